/*
 * Lets the user pick one mesh and remesh it with the CM2 mesher, showing each run as a preview
 * before the original is replaced. Picking the mesh stores it, and a clone of it becomes the
 * working mesh. UpdateRemesh and OnAccept then start a CM2RemeshWorkUnit on that working mesh in
 * the background. In WorkComplete the unit removes the previous preview and adds its own result to
 * the viewport. The command's completion handler then makes a clone of that result the next
 * working mesh, so each later update remeshes the last result rather than the original.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class CM2Remesh : AGeometry3DCommand
    {
        /// <summary>
        /// The unit started most recently. It is replaced on each start and set to null once its
        /// completion is handled or the command is cancelled.
        /// </summary>
        private CM2RemeshWorkUnit m_WorkUnit;
        /// <summary>
        /// Mesh the next run reads. It starts as a clone of the selected mesh and then becomes a
        /// clone of each completed result, so successive runs build on one another.
        /// </summary>
        private Mesh m_WorkingMesh;

        /// <summary>
        /// The mesh the user picked. It stays in the viewport, hidden while a preview is shown,
        /// until accept or a final run removes it.
        /// </summary>
        private Mesh m_SelectedMesh;
        /// <summary>
        /// Result entity that the last completed run added to the viewport. OnCancel removes it and
        /// shows the selected mesh again.
        /// </summary>
        private Mesh m_ResultMesh; // Temp Remesh result

        public CM2Remesh()
            : base(true, true, false, "Remesh", "MiteVex.LaserTools.Commands.Meshes.CM2Remesh", null, string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(MiteVex.LaserTools.UserControls.SideControls.SCMeshRemesh),
                UseCommandSideControl = true,
            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new Core.Selection.EntityByTypeSelection(typeof(Mesh), Core.SelectionModes.PointIdle, devDept.Eyeshot.selectionFilterType.Single,  "Mesh"),
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

            // Starts true, so accepting before any preview has run launches a final remesh. It is
            // cleared after every completed run.
            RequiresUpdate = true;
        }

        public int Interations { get; set; }
        public bool PreserveBoundaries { get; set; }
        public bool PreventNormalFlips { get; set; }
        public bool RequiresUpdate { get; set; }
        public double TargetEdgeLength { get; set; }
        public g3.Remesher.TargetProjectionMode TargetProjectionMode { get; set; }

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void UpdateRemesh()
        {
            // There is nothing to remesh until a mesh has been picked, because the working mesh is
            // only set in the selection handler.
            if (m_WorkingMesh is not null)
            {
                // Starts a preview run. Its result is tagged so that the next run's WorkComplete
                // can remove it.
                StartWorkUnit(false);
            }
        }

        private void ClearWorkUnit()
        {
            if (m_WorkUnit is not null)
            {
                // Unsubscribing before cancelling keeps a cancelled unit from reaching the
                // completion handler.
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            // Ignores completions from units that a later start has replaced, because their sender
            // no longer matches the current unit.
            if (m_WorkUnit == sender)
            {
                if (m_WorkUnit.ResultMesh is not null)
                {
                    m_ResultMesh = m_WorkUnit.ResultMesh;
                    // The clone keeps the displayed result separate from the mesh the next run
                    // reads and transforms.
                    m_WorkingMesh = m_ResultMesh.Clone() as Mesh;
                    // The original is hidden rather than removed, so OnCancel can bring it back.
                    m_SelectedMesh.Visible = false;
                    // The final run works on a clone, so the original is removed here, once its
                    // result exists.
                    if (m_WorkUnit.IsFinal)
                    {
                        Viewport.Entities.Remove(m_SelectedMesh);
                    }
                }

                // Drops the unit reference. RequiresUpdate is cleared even when no result came
                // back, so the next accept only removes the original.
                ClearWorkUnit();
                RequiresUpdate = false;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // The sequence has one step, and only a mesh in it is taken as the source.
            if (SelectionSequence.CurrentStepIndex == 0 && e.Step.Selection[0].Item is Mesh)
            {
                m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
                m_WorkingMesh = m_SelectedMesh.Clone() as Mesh;
            }
        }

        private void StartWorkUnit(bool isFinal)
        {
            // The unit copies the command's settings when it is created, so a change to them
            // applies only from the next start.
            m_WorkUnit = new CM2RemeshWorkUnit(this)
            {
                InputMesh = m_WorkingMesh,
                IsFinal = isFinal,
                RemoveOriginal = true,
                Iterations = Interations,
                TargetEdgeLength = TargetEdgeLength,
                PreserveBoundaries = PreserveBoundaries,
                ShowMessageBoxOnFailure = true
            };

            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            // If no run has completed since selection, accepting starts a final run. Otherwise the
            // preview already in the viewport is kept and the original is removed.
            if (RequiresUpdate)
            {
                if (m_WorkingMesh is not null)
                {
                    StartWorkUnit(true);
                }
            }
            else
            {
                // Remove selected mesh (replaced with the remeshed mesh
                Viewport.Entities.Remove(m_SelectedMesh);
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // The selected mesh was hidden only when a result arrived, so it is shown again only
            // in that case.
            if (m_ResultMesh is not null)
            {
                Viewport.Entities.Remove(m_ResultMesh);
                m_SelectedMesh.Visible = true;
            }

            ClearWorkUnit();
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }

    internal class CM2RemeshWorkUnit : ACommandWorkUnit
    {
        public CM2RemeshWorkUnit(CM2Remesh cmd) : base(cmd)
        {
            PreserveSharpEdges = false;
        }

        public Mesh InputMesh { get; set; }
        public bool IsFinal { get; set; }
        public int Iterations { get; set; }
        public bool PreserveBoundaries { get; set; }
        public bool PreserveSharpEdges { get; set; }
        public bool PreventNormalFlips { get; set; }
        public bool RemoveOriginal { get; set; }
        public Mesh ResultMesh { get; private set; }
        public double TargetEdgeLength { get; set; }
        public g3.Remesher.TargetProjectionMode TargetProjectionMode { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // The progress range is two steps more than the iteration count, so 3 iterations
                // give a range of 5.
                int iterations = Iterations + 2;

                UpdateProgress(0, iterations, "Preparation", worker);

                // The first four arguments are scaled from the target edge length. For a length of
                // 2.0 they are 0.2, 20, 2.0 and 0.2; the other arguments are fixed.
                ResultMesh = Core.Geometry.MeshOperations.RemeshWithCM2(InputMesh, TargetEdgeLength * 0.1,
                     TargetEdgeLength * 10,
                     TargetEdgeLength,
                     TargetEdgeLength * 0.1,
                     -0.01,
                     -0.01,
                     0.5,
                     0.5,
                     20,
                     1.0,
                     4,
                     2);

                // The result keeps the input's colour, applied per entity rather than inherited
                // from a layer.
                ResultMesh.Color = InputMesh.Color;
                ResultMesh.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            }
            catch
            {
                throw;
            }
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            // Only a final run removes its input. Preview runs leave the scene as it is, apart
            // from their own previews.
            if (InputMesh is not null && RemoveOriginal && IsFinal == true)
            {
                Viewport.Entities.Remove(InputMesh);
            }

            if (ResultMesh is not null)
            {
                // The result takes the input's display settings before it is added.
                Core.Util.MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);

                // Clear Results
                for (int i = Viewport.Entities.Count - 1; i >= 0; i--)
                {
                    // The loop walks the entity list backwards so that RemoveAt does not shift
                    // entries still to be visited. Every mesh tagged as a preview is removed, so
                    // only the newest preview stays in the viewport.
                    if (Viewport.Entities[i] is Mesh mesh)
                    {
                        if (mesh.EntityData is not null)
                        {
                            if (mesh.EntityData.ToString() == "ResultMeshIterativeSmooth")
                            {
                                Viewport.Entities.RemoveAt(i);
                            }
                        }
                    }
                }

                if (IsFinal == false)
                {
                    // Final results are left untagged, so no later run removes them.
                    ResultMesh.EntityData = "ResultMeshIterativeSmooth";
                }

                Viewport.Entities.Add(ResultMesh);
            }

            // Regenerates the root block so that the removals and the added mesh are drawn.
            Viewport.RootBlock.Entities.Regen();
        }
    }
}
