/*
 * Splits one selected mesh into its disconnected pieces. Selecting a mesh stores it and raises
 * IsDirty; accepting starts a background work unit only while IsDirty is raised, and the end of
 * the unit lowers it again. The unit calls SplitDisjoint on the mesh and fails with a warning when
 * no pieces come back. On completion, when there are at least two pieces, they replace the input
 * in the viewport, each with the input's display properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    public class MeshSplitDisjoint : AGeometry3DCommand
    {
        public MeshSplitDisjoint() : base(
           true,
           true,
           false,
           typeof(MeshSplitDisjoint).Name,
           typeof(MeshSplitDisjoint).FullName,
           typeof(MeshSplitDisjoint).Name,
           string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshSplitDisjoint),
                UseCommandSideControl = true
            };

            SelectionSequence = new MiteVex.LaserTools.Core.Selection.SelectionSequence(new[]
           {
                // Select base mesh
                new EntityByTypeSelection(typeof(devDept.Eyeshot.Entities.Mesh), Core.SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Standard, Resources.Resources.sSelectMesh, 1)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
           
        }



        MeshSplitDisjointWorkUnit m_WorkUnit;
        devDept.Eyeshot.Entities.Mesh m_SelectedMesh;
        /// <summary>
        /// Raised by a new selection and lowered when a run ends, so accepting again without a new
        /// pick starts nothing.
        /// </summary>
        public bool IsDirty { get; set; }
        /// <summary>
        /// Set to the split command side control
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do
        }

        public void SplitDisjointMeshes()
        {
            if(!IsDirty)
            {
                return;
            }

            // Any earlier unit is cancelled before the new one is created.
            ClearWorkUnit();
            m_WorkUnit = new MeshSplitDisjointWorkUnit(this)
            {
                InputMesh = m_SelectedMesh
            };
            // Only the end event is handled here; the scene change is made by the work unit's own
            // WorkComplete.
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.StartAsync();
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
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }
        void M_WorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
           // IsDirty stays raised while a run is in progress, so accepting during a run cancels it
           // and starts another.
           IsDirty = false;
            m_WorkUnit.OnWorkEnded -= M_WorkUnit_OnWorkEnded;
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only a Mesh picked in the single step is stored; any other item leaves the previous
            // pick and IsDirty as they were.
            if(SelectionSequence.CurrentStepIndex == 0 && e.Step.Selection[0].Item is Mesh mesh)
            {
                m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                IsDirty= true;
            }
        }
        /// <summary>
        /// Called by the base <see cref="CommandLibrary"/> when the user chooses to accept the command
        /// </summary>
        /// <param name="veto"></param>
        protected override void OnAccept(ref bool veto)
        {
            // Without a pick there is nothing to split; Cleanup runs either way.
            if (m_SelectedMesh != null)
            {
                SplitDisjointMeshes();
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
    class MeshSplitDisjointWorkUnit : ACommandWorkUnit
    {
        public MeshSplitDisjointWorkUnit(MeshSplitDisjoint cmd) : base(cmd)
        {

        }
        public Mesh InputMesh { get; set; }
        public Mesh[] ResultMeshes { get; private set; }
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                // The emptiness check runs only when ExecuteInThread returns true; a null or empty
                // array fails the run with the no-disjoints warning.
                if (ExecuteInThread(worker, () =>
                {
                      ResultMeshes = InputMesh.SplitDisjoint();

                }))
                {
                    if (ResultMeshes == null || ResultMeshes.Length == 0)
                    {
                        throw new Exception(Resources.Resources.sWarningSplitDisjointNoDisjoints);
                    }

                   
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
            if(ResultMeshes != null)
            {
                // With one piece the input is left in place and only the view is refreshed; two or
                // more pieces replace the input.
                if (ResultMeshes.Length > 1)
                {
                    // Replace the input mesh with the results.
                    if (InputMesh != null)
                    {
                        Viewport.Entities.Remove(InputMesh);
                    }
                    // Add results
                    foreach (var m in ResultMeshes)
                    {
                        // Each piece copies the input's display properties, so the split pieces
                        // look like the original.
                        MeshUtil.CloneMeshDisplayProperties(InputMesh, m);
                    }

                    Viewport.Entities.AddRange(ResultMeshes);
                }

                // The scene is regenerated and redrawn whenever results exist, even when a single
                // piece changed nothing.
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }
    }
}
