/*
 * Merges two picked meshes into one by building a new surface over the combined vertices of both.
 * The command collects a base mesh and an added mesh in two selection steps. UpdateMerge, or
 * accepting while an update is pending, starts a MeshMergeWorkUnit through the viewport. The unit
 * brings both meshes into world coordinates, regenerates them as FEM meshes, pools their vertices
 * into one point cloud and runs ball pivoting over it. When the work completes, the command's
 * handler removes both inputs from their feature or from the root block, adds the merged mesh to
 * the root block and clears both selections.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Triangulation;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshMerge : AGeometry3DCommand
    {
        /// <summary>
        /// Non-null while a merge is running. StartWorkUnit refuses to start another merge until
        /// the completion handler or a cancel clears it.
        /// </summary>
        private MeshMergeWorkUnit m_WorkUnit;

        public MeshMerge()
            : base(true, true, false, typeof(MeshMerge).Name, typeof(MeshMerge).FullName, typeof(MeshMerge).Name, string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshMerge),
                UseCommandSideControl = true,
            };
            // The first step picks the base mesh and the second picks the mesh added to it. Each
            // step keeps a single mesh.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.PointIdle, selectionFilterType.Single,  Resources.Resources.sSelectMesh + "1"),
                new EntityByTypeSelection(typeof(Mesh), SelectionModes.PointIdle, selectionFilterType.Single,  Resources.Resources.sSelectMesh + "2"),
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

            // Starts true, so accepting without a prior merge runs one. The completion handler
            // clears it whether the merge worked or not.
            RequiresUpdate = true;
        }

        public bool RequiresUpdate { get; set; }
        /// <summary>
        /// Passed to the work unit as Radius. There it sets the tolerance used to regenerate both
        /// FEM meshes.
        /// </summary>
        public double Tolerance { get; set; }

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void UpdateMerge()
        {
            // Has no guards of its own; StartWorkUnit makes the checks.
            StartWorkUnit();
        }


        private void Cleanup()
        {
        }

        private void ClearWorkUnit()
        {
            if (m_WorkUnit is not null)
            {
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // Only the current unit's completion is handled, so a unit that was cleared by a
            // cancel cannot swap entities afterwards.
            if (sender == m_WorkUnit)
            {
                try
                {
                    // Each input's parent stack is used to find the feature that owns it, because
                    // the mesh has to be removed from that feature's entity list rather than from
                    // the root block.
                    Core.Features.AFeature baseFeature = Viewport.Doc.GetFeatureForParentStack(m_WorkUnit.InputBaseMesh.Parents);
                    Core.Features.AFeature addFeature = Viewport.Doc.GetFeatureForParentStack(m_WorkUnit.InputAddMesh.Parents);

                    // These are the selected entities themselves, not the transformed clones the
                    // work unit may have merged, so the removals match what is in the document.
                    Mesh baseMesh = m_WorkUnit.InputBaseMesh.Item as Mesh;
                    Mesh addMesh = m_WorkUnit.InputAddMesh.Item as Mesh;

                    // Remove input meshes.
                    if (baseFeature is not null)
                    {
                        baseFeature.Entities.Remove(baseMesh);
                    }
                    else
                    {
                        Viewport.RootBlock.Entities.Remove(baseMesh);
                    }

                    if (addFeature is not null)
                    {
                        addFeature.Entities.Remove(addMesh);
                    }
                    else
                    {
                        Viewport.RootBlock.Entities.Remove(addMesh);
                    }

                    // Add merged mesh.
                    Viewport.RootBlock.Entities.Add(m_WorkUnit.ResultMesh);
                    // Clearing both selections makes a later UpdateMerge return early instead of
                    // merging meshes that have left the document.
                    SelectionSequence[0].Selection.Clear();
                    SelectionSequence[1].Selection.Clear();
                    Viewport.RootBlock.Entities.Regen();
                }
                catch
                {
                }
                finally
                {
                    // Runs whether the swap worked or threw. The command stops tracking this unit,
                    // and accepting no longer starts another merge.
                    RequiresUpdate = false;
                    m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                    m_WorkUnit = null;
                }
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
        }

        private void StartWorkUnit()
        {
            // Both steps need an item and no merge may already be running; otherwise the call does
            // nothing.
            if (SelectionSequence[0].Selection.Count == 0)
            {
                return;
            }

            if (SelectionSequence[1].Selection.Count == 0)
            {
                return;
            }

            if (m_WorkUnit is not null)
            {
                return;
            }

            // Only the first item of each step is used. The tolerance is copied now, so a later
            // change to it needs a new start.
            m_WorkUnit = new MeshMergeWorkUnit(this)
            {
                InputBaseMesh = SelectionSequence[0].Selection[0],
                InputAddMesh = SelectionSequence[1].Selection[0],
                Radius = Tolerance
            };


            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            // The unit is handed to the viewport's StartWork rather than started through its own
            // StartAsync.
            Viewport.StartWork(m_WorkUnit);
        }

        protected override void OnAccept(ref bool veto)
        {
            // Base handling runs first. If it vetoes, no merge starts.
            base.OnAccept(ref veto);

            if (veto)
            {
                return;
            }

            if (RequiresUpdate)
            {
                UpdateMerge();
            }

            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
            {
                return;
            }

            // A running merge is cancelled and the close is vetoed, so the user must cancel again
            // to leave. An unfinished selection is handled the same way; only when neither applies
            // does the cancel go through.
            if (m_WorkUnit is not null)
            {
                ClearWorkUnit();
                veto = true;
                return;
            }

            if (SelectionSequence.State == InteractionStates.Running)
            {
                SelectionSequence.Cancel();
                veto = true;
            }
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }

    internal class MeshMergeWorkUnit : ACommandWorkUnit
    {
        public MeshMergeWorkUnit(MeshMerge cmd) : base(cmd)
        {

        }

        public SelectedItem InputAddMesh { get; set; }
        public SelectedItem InputBaseMesh { get; set; }
        /// <summary>
        /// Work always sets this to true, so the radius-based BallPivoting constructor is not
        /// reached and Radius only affects the FEM regeneration.
        /// </summary>
        public bool IsAuto { get; set; }
        public bool IsFinal { get; set; }
        public double Radius { get; set; }
        public Mesh ResultMesh { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // Feature lookups decide whether a mesh must be moved into world space before
                // merging.
                Core.Features.AFeature baseFeature = Command.Viewport.Doc.GetFeatureForParentStack(InputBaseMesh.Parents);
                Core.Features.AFeature addFeature = Command.Viewport.Doc.GetFeatureForParentStack(InputAddMesh.Parents);

                Mesh baseMesh = InputBaseMesh.Item as Mesh;
                Mesh addMesh = InputAddMesh.Item as Mesh;

                // Get the global transformations of the meshes, as the merge transform would not take into account 
                // Feature parent transformations.
                if (baseFeature is not null)
                {
                    // A clone of the mesh is transformed, not the selected entity. A mesh with no
                    // owning feature is used as it is.
                    baseMesh = baseMesh.Clone() as Mesh;
                    baseMesh.TransformBy(baseFeature.GlobalTransform);
                }

                if (addFeature is not null)
                {
                    addMesh = addMesh.Clone() as Mesh;
                    addMesh.TransformBy(addFeature.GlobalTransform);
                }

                // Create the ball pivot mesher
                // Ideally this would use the actual meshes with out converting to FemMesh, however this 
                // creates a bug in the BallPivoting algo when using non-clustered meshes.
                FemMesh baseFem = baseMesh.ConvertToFemMesh(Material.Aluminium, false);
                FemMesh addFem = addMesh.ConvertToFemMesh(Material.Aluminium, false);

                // Regenerated at 0.75 of the radius, so a tolerance of 0.4 gives 0.3. The
                // regenerated vertices are what the point cloud receives.
                baseFem.Regen(new RegenParams(Radius * 0.75));
                addFem.Regen(new RegenParams(Radius * 0.75));

                // Vertices of both meshes go into one list, base mesh first, so ball pivoting
                // builds a single surface over both point sets.
                List<Point3D> pointCloudPoints = new List<Point3D>();
                pointCloudPoints.AddRange(baseFem.Vertices);
                pointCloudPoints.AddRange(addFem.Vertices);

                // The point cloud is converted to the fast form that BallPivoting takes.
                FastPointCloud pc = new PointCloud(pointCloudPoints).ConvertToFastPointCloud();

                IsAuto = true; // Override as the above bug pops up again when using manual mode.

                BallPivoting machine = null;

                if (IsAuto)
                {
                    machine = new BallPivoting(pc);
                }
                else
                {
                    machine = new BallPivoting(pc, Radius);
                }

                // Runs on the worker thread. The result takes its colour method and colour from
                // the application settings rather than from either input.
                machine.DoWork();
                ResultMesh = machine.Result;
                ResultMesh.ColorMethod = LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType;
                ResultMesh.Color = LaserToolsApp.Instance.Settings.CADSettings.MeshColor;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Stops the animation whether pivoting completed or threw. The rethrow passes the
                // failure on.
                StopContinuousAnimation(worker);
            }
        }

        /// <summary>
        /// Nothing is done here, because the command's completion handler swaps the entities.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
        }
    }
}
