/*
 * Command that aligns a work entity onto a target entity through ICP registration. Two selection
 * steps pick the work object and then the target, each a point cloud, fast point cloud, mesh or
 * Brep. StartRegistration hands both entities and their tolerances to a background work unit and
 * follows it through its events. The events record a result text and raise RegistrationFinished
 * once the unit ends. A clone of the work entity, taken when its selection is accepted, lets a
 * cancel put back the entity as it was before registration moved it.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands.Transform
{
    public class ICPRegistration : ACommand
    {
        /// <summary>
        /// Passed to the work unit as the conversion tolerance used when the target is a Brep.
        /// </summary>
        public double TargetEntityTol { get; set; } = 0.1;
        public double WorkEntityTol { get; set; } = 0.1;
        /// <summary>
        /// Text for display: the work unit's result message, or "Cancelled".
        /// </summary>
        public string RegistrationResult { get; private set; }

        public override CommandUIControl UIProvider { get; protected set; }

        public event EventHandler RegistrationFinished;

        /// <summary>
        /// Non-null only while a registration is running; it blocks a second start until the ended
        /// handler clears it.
        /// </summary>
        private ICPRegistrationWorkUnit m_WorkUnit;
        /// <summary>
        /// Snapshot of the work entity from when its selection was accepted, used by OnCancel to
        /// restore it.
        /// </summary>
        private Entity m_OriginalWorkEntity;
        private SelectedItem m_WorkEntitySelection;
        public ICPRegistration() : base(true, true, false, typeof(ICPRegistration).Name, typeof(ICPRegistration).FullName, typeof(ICPRegistration).Name, string.Empty)
        {
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                new EntityByTypeSelection(new List<Type>{ typeof(PointCloud), typeof(FastPointCloud), typeof(Mesh), typeof(Brep)},
                    SelectionModes.ReplaceSelection, selectionFilterType.Entity,
                    "Select work object"),
                new EntityByTypeSelection(new List<Type>{ typeof(PointCloud), typeof(FastPointCloud), typeof(Mesh), typeof(Brep) },
                    SelectionModes.ReplaceSelection, selectionFilterType.Entity,
                    "Select target object"),
            });

            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControls.SideControls.SCICPRegistration)
            };

            // Only the work step is watched, because only the work entity is changed by the
            // registration and needs restoring.
            SelectionSequence[0].OnAccept += WorkEntity_OnAccept;
        }

        public void StartRegistration()
        {
            // Both the work and the target selection must hold an entity; only the first item of
            // each is used.
            if (SelectionSequence[0].Selection.Count < 1 || SelectionSequence[1].Selection.Count < 1)
                return;

            if (m_WorkUnit != null)
                return;

            m_WorkUnit = new ICPRegistrationWorkUnit(Viewport)
            {
                WorkEntity = ((SelectedItemBase)SelectionSequence[0].Selection[0]).Item as Entity,
                TargetEntity = ((SelectedItemBase)SelectionSequence[1].Selection[0]).Item as Entity,
                TargetEntityTol = this.TargetEntityTol,
                WorkEntityTol = this.WorkEntityTol
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled += M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
        }

        private void M_WorkUnit_OnWorkCancelled(object sender, devDept.WorkUnitEventArgs e)
        {
            RegistrationResult = "Cancelled";
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // Reads m_WorkUnit, so it depends on this event coming before OnWorkEnded, which
            // clears the field.
            RegistrationResult = m_WorkUnit.ResultMessage;
        }

        private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            // Unhooks every handler and drops the unit, so StartRegistration can run again with a
            // fresh one.
            m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.OnWorkFailed -= M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCancelled -= M_WorkUnit_OnWorkCancelled;
            m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
            m_WorkUnit = null;
            RegistrationFinished?.Invoke(this, EventArgs.Empty);
        }

        private void M_WorkUnit_OnWorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            RegistrationResult = m_WorkUnit.ResultMessage;
        }

        protected override void OnStart()
        {
            base.OnStart();
            SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            // Swaps the clone back into the selected item's place, which undoes any transform a
            // registration applied to the work entity during this command.
            if (m_OriginalWorkEntity != null && m_WorkEntitySelection != null)
            {
                m_WorkEntitySelection.Replace(m_OriginalWorkEntity, Viewport.Document);
            }
        }

        private void WorkEntity_OnAccept(object sender, EventArgs e)
        {
            // Taken again on each accept of the work step, so the snapshot tracks the most
            // recently chosen work entity.
            m_WorkEntitySelection = SelectionSequence[0].Selection.First();
            m_OriginalWorkEntity = (((SelectedItemBase)m_WorkEntitySelection).Item as Entity)?.Clone() as Entity;
        }
    }
}
