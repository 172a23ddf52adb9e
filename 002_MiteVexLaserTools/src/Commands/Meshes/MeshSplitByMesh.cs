/*
 * Splits a selected target mesh along a second, cutting mesh. The user picks the target and then
 * the cutter, and the step handler stores each pick only when it is a Mesh. Accepting starts a
 * background work unit that converts both meshes to g3 DMesh3, cuts the target with MeshMeshCut
 * and converts the target back to an Eyeshot mesh with the original color. When the work
 * completes, the result replaces the target in the viewport and RequiresUpdate is cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshSplitByMesh : AGeometry3DCommand
    {
        public MeshSplitByMesh() : base(
           true,
           true,
           false,
           typeof(MeshSplitByMesh).Name,
           typeof(MeshSplitByMesh).FullName,
           typeof(MeshSplitByMesh).Name,
           string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshSplitByMesh),
                UseCommandSideControl = true
            };

            SelectionSequence = new MiteVex.LaserTools.Core.Selection.SelectionSequence(new[]
           {
                // Select base mesh, then tool mesh, confirm
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Mesh), Core.SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Standard, Resources.Resources.sSelectMesh, 1),
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Entity), Core.SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Standard, Resources.Resources.sSelectMesh, 1)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

            // Starts raised so the first accept runs the split; the completion handler lowers it.
            RequiresUpdate = true;
           
        }

        MeshSplitByMeshWorkUnit m_WorkUnit;
        devDept.Eyeshot.Entities.Mesh m_SelectedMesh;
        devDept.Eyeshot.Entities.Mesh m_SelectedCutMesh;

        public bool RequiresUpdate { get; set; }

        /// <summary>
        /// Set to the split command side control
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do
        }

        public void UpdateSplit()
        {
            // Both the target mesh and the cut mesh must be set before the work unit starts.
            if (m_SelectedMesh != null && m_SelectedCutMesh != null)
            {
                StartWorkUnit();
            }
        }

        /// <summary>
        /// Called to clear resources when the command is finished
        /// </summary>
        private void Cleanup()
        {

        }
        void ClearWorkUnit()
        {
            if (m_WorkUnit != null)
            {
                // Detaching before cancelling keeps a cancelled unit from clearing RequiresUpdate.
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }
        void M_WorkUnit_OnWorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            // Only the current unit's completion counts; a replaced unit's sender no longer equals
            // m_WorkUnit.
            if (sender == m_WorkUnit)
            {
                RequiresUpdate = false;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // The current step index decides which field the finished step fills: 0 fills the
            // target and 1 fills the cutter.
            switch (SelectionSequence.CurrentStepIndex)
            {
                case 0:
                    if (e.Step.Selection[0].Item is Mesh mesh)
                        m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                    break;
                case 1:
                    if (e.Step.Selection[0].Item is Mesh cutMesh)
                        m_SelectedCutMesh = e.Step.Selection[0].Item as Mesh;
                    break;
            }
        }
        void StartWorkUnit()
        {
            // Any earlier run is cancelled so only one unit is active; the meshes are handed to
            // the unit by reference.
            ClearWorkUnit();
            m_WorkUnit = new MeshSplitByMeshWorkUnit(this)
            {
                InputMesh = m_SelectedMesh,
                InputCutMesh = m_SelectedCutMesh,
            };
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// Called by the base <see cref="CommandLibrary"/> when the user chooses to accept the command
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnAccept(ref bool veto)
        {
            // With an update pending, accept only starts the split; the result is put into the
            // scene later by the work unit's WorkComplete.
            if (RequiresUpdate)
            {
                UpdateSplit();
            }
            else
            {
                Viewport.Entities.Remove(m_SelectedMesh);
                Viewport.Invalidate();
            }
            Cleanup();

        }

        /// <summary>
        /// Called by the base <see cref="CommandLibrary"/> when the use chooses to cancel the command
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnCancel(ref bool veto)
        {
            SelectionSequence.Cancel();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }
    class MeshSplitByMeshWorkUnit : ACommandWorkUnit
    {
        public MeshSplitByMeshWorkUnit(MeshSplitByMesh cmd) : base(cmd)
        {

        }
        public Mesh InputMesh { get; set; }
        public Mesh InputCutMesh { get; set; }

        public Mesh ResultMesh { get; private set; }
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);


                // The cut works on g3 DMesh3 versions of both meshes, so the Eyeshot entities stay
                // as they are until WorkComplete swaps them.
                DMesh3 meshA = InputMesh.EyeshotMeshToDMesh3(true, true);
                DMesh3 meshB = InputCutMesh.EyeshotMeshToDMesh3(true, true);

                MeshMeshCut mmc = new MeshMeshCut()
                {
                    Target = meshA,
                    CutMesh = meshB
                };


                // The result mesh is built only when ExecuteInThread returns true; otherwise
                // ResultMesh stays null and WorkComplete changes nothing.
                if (ExecuteInThread(worker, () =>
                {
                    // find mesh intersections
                    mmc.Compute();

                    // remove all intersected triangles from each mesh
                    mmc.RemoveContained();

                    //append the loops of intersection edges that were created below from each mesh, to the corresponding other meshgs
                    //you can do this more than once if there is leftover space between the meshgs where you want the stitching
                    mmc.AppendSegments(0.1);
                }))
                {
                    // Only the target is converted back, and the cutter's DMesh3 is discarded;
                    // color method and color come from the input so the result looks like it.
                    ResultMesh = mmc.Target.DMesh3ToEyeshotMesh(true);
                    ResultMesh.ColorMethod = InputMesh.ColorMethod;
                    ResultMesh.Color = InputMesh.Color;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

       
        protected override void WorkComplete(Workspace environment)
        {
            
            // A null result leaves the scene as it is; otherwise the input is swapped for the
            // result and the scene is redrawn.
            if (ResultMesh != null)
            {
                Viewport.Entities.Remove(InputMesh);
                Viewport.Entities.Add(ResultMesh);
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }
    }
}
