/*
 * Merges coincident edges of one picked mesh within a tolerance, previewing the repaired mesh
 * while the original is hidden. The single selection step accepts any entity but vetoes
 * non-meshes, and its finish handler stores the picked mesh. UpdateRepair, or accepting while an
 * update is pending, restarts a MeshMergeEdgesWorkUnit. The unit converts the mesh to a g3 DMesh3,
 * runs MergeCoincidentEdges in a background thread and converts the result back. It then hides the
 * input and adds its result, and the command's completion handler removes any earlier preview so
 * that only the newest one is kept.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using gs;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Meshes
{
    public class MeshMergeEdges : AGeometry3DCommand
    {
        /// <summary>
        /// The current run. Each start cancels and replaces it.
        /// </summary>
        private MeshMergeEdgesWorkUnit m_WorkUnit;
        /// <summary>
        /// The picked mesh. It stays in the document until accept removes it.
        /// </summary>
        private Mesh m_SelectedMesh;
        /// <summary>
        /// Preview added by the last completed run. It is removed on cancel or when a newer result
        /// replaces it.
        /// </summary>
        private Mesh m_ResultMesh;

        public MeshMergeEdges()
            : base(true, true, false, typeof(MeshMergeEdges).Name, typeof(MeshMergeEdges).FullName, typeof(MeshMergeEdges).Name, string.Empty)
        {
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideMeshMergeEdges),
                UseCommandSideControl = true,
            };
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(SelectionModes.PointIdle, selectionFilterType.Single,  Resources.Resources.sSelectMesh),
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
            // Validation filters the items before the step can finish.
            SelectionSequence.OnValidateSelection += SelectionSequence_OnValidateSelection;

            RequiresUpdate = true;
        }
        
        public bool IsFinal { get; set; }
        /// <summary>
        /// Copied into each new unit, together with Tolerance, when a run starts.
        /// </summary>
        public bool OnlyUniquePairs { get; set; }
        public bool RequiresUpdate { get; set; }
        public double Tolerance { get; set; }

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void UpdateRepair()
        {
            // There is nothing to repair until a mesh has been picked.
            if (m_SelectedMesh is not null)
            {
                StartWorkUnit();
            }
        }

        private void Cleanup()
        {
        }

        private void ClearWorkUnit()
        {
            if (m_WorkUnit is not null)
            {
                // Unsubscribing before cancelling keeps the cancelled unit from reporting
                // completion.
                m_WorkUnit.OnWorkCompleted -= M_WorkUnit_OnWorkCompleted;
                m_WorkUnit.CancelAsync();
                m_WorkUnit = null;
            }
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            if (sender == m_WorkUnit)
            {
                if (m_WorkUnit.ResultMesh is not null)
                {
                    // A new result that differs from the stored one means the old preview is still
                    // in the viewport, so the old one is removed.
                    if (m_ResultMesh is not null && !ReferenceEquals(m_ResultMesh, m_WorkUnit.ResultMesh))
                    {
                        Viewport.Entities.Remove(m_ResultMesh);
                        Viewport.Invalidate();
                    }

                    m_ResultMesh = m_WorkUnit.ResultMesh;
                }

                // Cleared even when no result arrived, so the next accept removes the original
                // rather than starting another run.
                RequiresUpdate = false;
            }
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only the first step carries the mesh. Validation has already vetoed anything that is
            // not a mesh.
            if (SelectionSequence.CurrentStepIndex == 0 && e.Step.Selection[0].Item is Mesh)
            {
                m_SelectedMesh = e.Step.Selection[0].Item as Mesh;
            }
        }

        private void SelectionSequence_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            switch (SelectionSequence.CurrentStepIndex)
            {
                case 0:
                    {
                        foreach (var item in e.Items)
                        {
                            // Veto any selected items that aren't meshes.
                            if (item.Item is not Mesh)
                            {
                                // Vetoed items are dropped, so the step can only finish holding a
                                // mesh.
                                e.VetoItems.Add(item);
                            }
                        }

                        break;
                    }

                default:
                    break;
            }
        }

        private void StartWorkUnit()
        {
            // Any running unit is cancelled and unsubscribed first, so only the newest run can
            // report completion.
            ClearWorkUnit();
            // IsFinal is always false here, so WorkComplete only hides the input; OnAccept removes
            // it later.
            m_WorkUnit = new MeshMergeEdgesWorkUnit(this)
            {
                InputMesh = m_SelectedMesh,
                Tolerance = Tolerance,
                OnlyUniquePairs = OnlyUniquePairs,
                IsFinal = false
            };

            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.StartAsync();
        }

        protected override void OnAccept(ref bool veto)
        {
            if (RequiresUpdate)
            {
                // Accepting with no finished run vetoes the close and starts a run, so the user
                // must accept again once the preview appears.
                veto = true;
                UpdateRepair();
            }
            else
            {
                // Remove selected mesh (replaced with the repaired mesh
                Viewport.Entities.Remove(m_SelectedMesh);
                Viewport.Invalidate();
            }

            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            // Any running unit and any unfinished selection are cancelled before the preview is
            // rolled back.
            ClearWorkUnit();
            SelectionSequence.Cancel();

            if (m_ResultMesh is not null)
            {
                Viewport.Entities.Remove(m_ResultMesh);
                // The original was hidden when a preview was added, so it is shown again here.
                m_SelectedMesh.Visible = true;
                Viewport.Invalidate();
            }
        }

        protected override void OnStart()
        {
            SelectionSequence.Start();
        }
    }

    internal class MeshMergeEdgesWorkUnit : ACommandWorkUnit
    {
        public MeshMergeEdgesWorkUnit(MeshMergeEdges cmd) : base(cmd)
        {

        }

        public Mesh InputMesh { get; set; }
        public bool IsFinal { get; set; }
        public bool OnlyUniquePairs { get; set; }
        public Mesh ResultMesh { get; private set; }
        public double Tolerance { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // The mesh is converted into g3's DMesh3 form, in which the edge merge works.
                DMesh3 dMesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);

                MergeCoincidentEdges mergeEdges = new MergeCoincidentEdges(dMesh);
                // Edges are merged when they lie within this distance of each other.
                mergeEdges.MergeDistance = Tolerance;
                mergeEdges.OnlyUniquePairs = OnlyUniquePairs;


                // Starts false, so a run that ExecuteInThread reports as failed counts as
                // unsuccessful even if Apply returned true.
                bool success = false;

                // this can take a while...
                if (ExecuteInThread(worker, new Action(() =>
                {
                    success = mergeEdges.Apply();
                })) == false)
                {
                    success = false;
                }

                // Only a successful merge is converted back into a result mesh. Otherwise
                // ResultMesh stays null.
                if (success)
                {
                    ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(dMesh, true);
                }
                else
                {
                    // A cancelled run ends with no result and no error. Any other failure throws
                    // the merge-edges error.
                    if (worker.CancellationPending == false)
                    {
                        throw new Exception(Resources.Resources.sErrorMergeMeshEdges);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Stops the animation whether the merge completed, failed or threw.
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            // Without a result nothing changes, so a failed or cancelled run leaves the input
            // visible.
            if (ResultMesh is not null)
            {
                if (InputMesh is not null)
                {
                    if (IsFinal == true)
                    {
                        Viewport.Entities.Remove(InputMesh);
                    }
                    else
                    {
                        // Preview runs hide the input rather than removing it, so OnCancel can
                        // show it again.
                        InputMesh.Visible = false;
                    }
                }

                if (ResultMesh is not null)
                {
                    // The result takes the input's display settings before it joins the viewport.
                    MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                    Viewport.Entities.Add(ResultMesh);
                }
            }
        }
    }
}
