/*
 * Reverses the surface normals of one or more picked solid bodies. Each finished selection step
 * adds newly picked Breps, skipping duplicates, to a shared list. The first accept while a
 * selection step is active only confirms that step. A later accept passes the list to a
 * FlipNormalsWorkUnit, which flips each body on a background worker and marks it for regeneration.
 * The viewport entities are regenerated when the work completes. ClearWorkUnit cancels any
 * previous unit before a new one starts, so the command holds at most one work unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class FlipNormal : AGeometry3DCommand
    {
        private FlipNormalsWorkUnit m_WorkUnit;
        /// <summary>
        /// Accumulates every picked body across selection steps. The work unit receives this same
        /// list instance as its Breps.
        /// </summary>
        private List<Brep> m_SelectedBreps = null;

        public FlipNormal()
            : base(true, true, false, typeof(FlipNormal).Name, typeof(FlipNormal).FullName, typeof(FlipNormal).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(AppCore.UserControls.SideControls.UserControlSideBasicCommand)
            };

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Brep), SelectionModes.PickEntity, devDept.Eyeshot.selectionFilterType.Entity, MiteVex.LaserTools.Resources.Resources.sSelectBrep)
            });

            m_SelectedBreps = new List<Brep>();

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }

            {
                Viewport.SelectionMgr.ClearSelection(false, true);
            }
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <summary>
        /// Requests cancellation of a running unit and drops the reference, so StartWorkUnit never
        /// leaves two units alive.
        /// </summary>
        private void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            foreach (var sel in e.Step.Selection)
            {
                if (sel.Item is Brep)
                {
                    var b = sel.Item as Brep;
                    // The duplicate check matters because flipping a body twice would restore its
                    // original normals.
                    if (!m_SelectedBreps.Contains(b)) { m_SelectedBreps.Add(b); }
                }
            }
        }

        private void StartWorkUnit()
        {
            ClearWorkUnit();

            m_WorkUnit = new FlipNormalsWorkUnit(this)
            {
                Breps = m_SelectedBreps
            };

            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            // Acceptance has two phases. While the selection step is active, accept confirms the
            // picks and vetoes closing the command. Once the step is no longer active, accept
            // starts the flip.
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.Active)
            {
                try
                {
                    SelectionSequence.CurrentStep.Accept();
                }
                catch (Exception ex)
                {
                    // A failed step acceptance is only logged; the veto below still keeps the
                    // command open.
                    Serilog.Log.Debug($"Could not accept selection step.\r\n{ex.Message}\r\n\r\n{ex.StackTrace}");
                }
                veto = true;
            }
            else
            {
                if (m_SelectedBreps != null)
                    StartWorkUnit(); 
            }

            // Cleanup runs in both branches, including the vetoed one, so preview entities and the
            // viewport selection are cleared after every accept.
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                base.Cancel(false);
                return;
            }
            SelectionSequence.Start();
        }

    }

    public class FlipNormalsWorkUnit : ACommandWorkUnit
    {
        public FlipNormalsWorkUnit(FlipNormal cmd)
            : base(cmd)
        {
        }

        public List<Brep> Breps { get; set; }

        /// <summary>
        /// Runs on a BackgroundWorker thread. A null list ends the work immediately, and an
        /// exception is rethrown unchanged.
        /// </summary>
        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(MiteVex.LaserTools.Resources.Resources.sWorkUnitWorking, worker);
                if (Breps is null)
                {
                    return;
                }

                foreach (var brep in Breps)
                {
                    // Cancellation is checked only between bodies, so a cancel can leave the
                    // earlier bodies flipped and the rest untouched.
                    if (worker.CancellationPending) { break; }
                    brep.FlipNormal();
                    // Only marks each body for regeneration; the regen itself happens in
                    // WorkComplete.
                    brep.RegenMode = regenType.RegenAndCompile;
                }
            }
            catch
            {
                throw;
            }
        }
        protected override void WorkComplete(Workspace environment)
        {
            // Regenerates all root-block entities in one pass, which picks up the RegenAndCompile
            // flag set on each flipped body.
            Viewport.RootBlock.Entities.Regen();
        }
    }
}
