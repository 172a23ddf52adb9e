/*
 * Lets the user pick one or more meshes and reverses their normals in a background work unit. Each
 * finished selection step adds its meshes to m_SelectedMeshes, skipping duplicates. Accept is
 * two-phase. While the selection step is still being edited, accept confirms that step and vetoes
 * closing. A later accept hands the collected list to FlipMeshNormalsWorkUnit, which flips each
 * mesh and regenerates the root block entities once it is done. Cleanup runs after either accept
 * branch and after cancel.
 */
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using System.ComponentModel;
using devDept.Eyeshot;
using MiteVex.LaserTools.Resources;
using Serilog;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class FlipMeshNormal : AGeometry3DCommand
    {
        /// <summary>
        /// Holds at most one running unit, because StartWorkUnit cancels any previous one before
        /// creating the next.
        /// </summary>
        private FlipMeshNormalsWorkUnit m_WorkUnit;
        private List<Mesh> m_SelectedMeshes;

        public FlipMeshNormal()
            : base(true, true, false,
                  typeof(FlipMeshNormal).Name,
                  typeof(FlipMeshNormal).FullName,
                  typeof(FlipMeshNormal).Name,
                  string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideBasicCommand)
            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.MULTIPLE_ENTITIES, selectionFilterType.Entity, Resources.Resources.sSelectMesh)
            });
            m_SelectedMeshes = new List<Mesh>();

            // Without this handler nothing would fill m_SelectedMeshes, and accept would flip no
            // mesh.
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }



        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Typed points are ignored; the command works only from the mesh selection.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {

        }
        /// <summary>
        /// Setting the selection mode to NONE stops further picking in the viewport once the
        /// command has accepted or cancelled.
        /// </summary>
        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (Entity entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.NONE;
        }

        /// <summary>
        /// Cancellation is only requested, not awaited; the old unit may still be finishing when
        /// the reference is dropped.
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
            foreach (devDept.Eyeshot.SelectedItem item in e.Step.Selection)
            {
                // Non-mesh items in the step are skipped, and the Contains check keeps a mesh that
                // is picked twice from being flipped twice.
                if (item.Item is Mesh)
                {
                    Mesh mesh = item.Item as Mesh;

                    if (!m_SelectedMeshes.Contains(mesh))
                        m_SelectedMeshes.Add(mesh);
                }
            }
        }

        private void StartWorkUnit()
        {
            ClearWorkUnit();

            // The list is handed over by reference, so the work unit iterates the same list object
            // the command keeps.
            m_WorkUnit = new FlipMeshNormalsWorkUnit(this)
            {
                Meshes = m_SelectedMeshes
            };
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.SS_EDIT)
            {
                try
                {
                    SelectionSequence.CurrentStep.Accept();
                }
                catch (Exception ex)
                {
                    Log.Debug("Could not accept selection step.\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace);
                }
                // The veto keeps the command open so the user can accept again to run the flip.
                veto = true;
            }
            else
            {
                // The list is created in the constructor and not reassigned here, so this runs
                // even with no meshes; the work unit then loops zero times.
                if (m_SelectedMeshes != null)
                    StartWorkUnit();

            }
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
            // Without a visible viewport nothing can be selected, so the command cancels itself at
            // once.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            SelectionSequence.Start();

        }
        




    }




    public class FlipMeshNormalsWorkUnit : ACommandWorkUnit
    {

        public FlipMeshNormalsWorkUnit(FlipMeshNormal cmd)
            : base(cmd)
        {

        }

        public List<Mesh> Meshes { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                //prevent (further) errors, if no meshes were set.
                if (Meshes == null) return;

                // Cancellation is checked before each mesh, so meshes flipped before a cancel stay
                // flipped.
                foreach (Mesh mesh in Meshes)
                {
                    if (worker.CancellationPending)
                        break;

                    mesh.FlipNormal();
                    // Marks the mesh for compile-only regeneration, which WorkComplete then
                    // triggers through the root block Regen.
                    mesh.RegenMode = regenType.CompileOnly;

                }

            }
            catch
            {
                // Rethrowing lets the error reach the caller while finally still stops the
                // animation.
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            Viewport.RootBlock.Entities.Regen();
        }

    }
}
