/*
 * Runs a Boolean on solid Breps through a two-step selection: the first step records one base body
 * and the second collects tool bodies, both gathered in SelectionSequence_OnStepFinish. Accepting
 * with no step active passes these to a BooleanWorkUnit that runs in the background, along with
 * the mode, color and topology flags from the public properties. When the unit completes, its
 * result array is kept in m_LastResult, and the unit and preview entities are cleared. Cancel
 * after a result removes the result bodies from the viewport and puts the base and tool bodies
 * back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using System.Drawing;
using devDept.Graphics;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using DevExpress;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Selection;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.UserControls.SideControls;
using Curve = devDept.Eyeshot.Entities.Curve;
using UserControlBaseUICommand = MiteVex.LaserTools.Core.UI.CommandUI.UserControlBaseUICommand;

namespace MiteVex.LaserTools.Commands.BrepOperations
{
    public class Boolean : AGeometry3DCommand
    {



        #region Fields

        /// <summary>
        /// The only unit whose completion is handled; StartWorkUnit replaces it and ClearWorkUnit
        /// sets it to null.
        /// </summary>
        private BooleanWorkUnit m_WorkUnit;
        private Brep m_BodyBase;
        private List<Brep> m_ToolBodies;

        /// <summary>
        /// Bodies added by the last completed unit; OnCancel removes them and restores the inputs
        /// only when this is non-null.
        /// </summary>
        private Brep[] m_LastResult;

        #endregion

        #region Methods & Properties & Events

        public Boolean() : base(true, true, false, "Boolean union", typeof(Boolean).FullName, null, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideBoolean),
                UseCommandSideControl = true,
                Command = this
            };

            // Step order matters: SelectionSequence_OnStepFinish treats step index 0 as the base
            // body and index 1 as the tool bodies.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                 new EntityByTypeSelection(typeof(Brep), SelectionModes.Pickbox, selectionFilterType.Entity, Resources.Resources.sSelectBrep, 1),
                 new EntityByTypeSelection(typeof(Brep), SelectionModes.Pickbox, selectionFilterType.Entity, Resources.Resources.sSelectBrep, 0)
             });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            SelectionSequence.OnStepStart += SelectionSequence_OnStepStart;
        }


        /// <summary>
        /// Passed to BooleanWorkUnit, where 0 selects union, 1 difference and any other value
        /// intersection.
        /// </summary>
        public int BooleanMode { get; set; }

        public Color BrepTargetColor { get; set; }

        public double EdgeRebuildTolerance { get; set; }

        public bool FixTopology { get; set; }

        public bool IsDirty { get; private set; }
        public bool RegenEdges { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }


        public override void Add3DPoint(double x, double y, double z)
        {

        }

        public void ApplyBoolean()
        {

            // Accepting a pending step first fires OnStepFinish, so its picks are stored before
            // the inputs are checked.
            if (SelectionSequence.CurrentStep != null)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            // Without a base body or at least one tool body, nothing is started and no message is
            // shown.
            if (m_BodyBase == null || m_ToolBodies == null || m_ToolBodies.Count == 0)
            {
                return;
            }

            StartWorkUnit();
        }

        private void Cleanup()
        {
            // Also cancels a running unit, so a Cleanup during work discards that unit's result.
            ClearWorkUnit();

            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }

                m_PreviewEntities.Clear();
            }

            Viewport.CursorVisible = true;
        }

        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                // Unsubscribing before cancelling keeps a cancelled unit's completion from
                // reaching the handler.
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // Completions from units that were replaced in the meantime are ignored.
            if (sender == m_WorkUnit)
            {
                IsDirty = false;
                // Must be read before Cleanup, because ClearWorkUnit sets m_WorkUnit to null.
                m_LastResult = (m_WorkUnit.Result);
                Cleanup();
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // An empty step leaves IsDirty and the stored bodies unchanged.
            if (e.Step.Selection.Count == 0)
                return;

            switch (SelectionSequence.CurrentStepIndex)
            {
                case 0:
                    if (e.Step.Selection[0].Item is Brep)
                        m_BodyBase = e.Step.Selection[0].Item as Brep;
                    break;
                case 1:

                    // Tool bodies are appended, so finishing this step again adds the same bodies
                    // a second time; the list itself is created in OnStart.
                    foreach (var item in e.Step.Selection)
                    {
                        if (item.Item is Brep)
                        {
                            IsDirty = true;
                            m_ToolBodies.Add(item.Item as Brep);
                        }
                    }

                    break;
            }

            IsDirty = true;
        }

        private void SelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
        }

        private void StartWorkUnit()
        {
            ClearWorkUnit();

            m_WorkUnit = new BooleanWorkUnit(this)
            {
                InputBrepBody = m_BodyBase,
                InputBrepBodies = m_ToolBodies,
                RegenEdges = RegenEdges,
                FixTopology = FixTopology,
                BrepTargetColor = BrepTargetColor,
                BooleanMode = BooleanMode,
                ActiveCommand = this,
            };

            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {



            // While a step is active, accept only completes that step and vetoes, so the command
            // stays open for the next step or the Boolean.
            if (SelectionSequence.CurrentStep != null)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }



            // Only a completed unit clears IsDirty, so a second accept after a result cleans up
            // instead of running again.
            if (IsDirty)
            {
                ApplyBoolean();
            }
            else
            {
                Cleanup();
            }

        }

        protected override void OnCancel(ref bool veto)
        {

            Cleanup();

            // The undo runs only when a result exists; otherwise this command has not changed the
            // viewport's bodies.
            if (m_LastResult != null)
            {
                foreach (var item in m_LastResult)
                {
                    Viewport.Entities.Remove(item);
                }

                if (m_ToolBodies != null)
                {
                    foreach (var item in m_ToolBodies)
                    {
                        Viewport.Entities.Add(item);
                    }
                }

                if (m_BodyBase != null)
                {
                    Viewport.Entities.Add(m_BodyBase);
                }
            }

        }

        protected override void OnStart()
        {
            if ((Viewport == null) || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // A new list per start keeps tool bodies from an earlier run out of this one; it must
            // exist before the second step finishes.
            m_ToolBodies = new List<Brep>();
            IsDirty = true;
            SelectionSequence.Start();
        }





        #endregion
    }
}
