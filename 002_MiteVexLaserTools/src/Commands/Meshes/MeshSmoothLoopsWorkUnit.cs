/*
 * Background unit that smooths the edge loops checked in a node list. DoWork converts the input
 * mesh to a DMesh3. For each checked node it runs g3 MeshLoopSmooth with the given alpha and round
 * count, and each successful result feeds into the next loop. WorkCompleted converts the result
 * back, copies the input's display properties and replaces the input entity in the workspace. An
 * exception from DoWork is stored in Exception and rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Meshes
{
    internal class MeshSmoothLoopsWorkUnit : WorkUnit
    {
        #region Ctor

        public MeshSmoothLoopsWorkUnit()
        {
        }

        #endregion Ctor

        #region Properties

        public AGeometry3DCommand Command { get; set; }

        public Exception Exception { get; protected set; }

        public Mesh InputMesh { get; set; }

        /// <summary>
        /// Gates WorkCompleted: when false, the workspace is left as it was.
        /// </summary>
        public bool IsChanged { get; set; }

        public Color MeshColor { get; set; }

        public Mesh ResultMesh { get; private set; }

        public BindingList<MeshSmoothLoopNode> SelectedNodes { get; set; }

        public double SmoothAlpha { get; set; }

        public int SmoothIterations { get; set; }

        /// <summary>
        /// Working copy that each successful smoothing pass replaces.
        /// </summary>
        private g3.DMesh3 Dmesh { get; set; }

        #endregion Properties

        #region Methods

        public override void DoWork(
            System.ComponentModel.BackgroundWorker worker,
            DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                DocumentModel doc = Command.Viewport;
                // Shows the progress bar's cancel button as an action button with a tooltip. The
                // UI elements are then recompiled to apply those settings.
                doc.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.Action;
                doc.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
                doc.ProgressBar.CancelButton.Visible = true;
                doc.CompileUserInterfaceElements();
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                Dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);

                if (InputMesh != null)
                {
                    int numOfSelectedLoops = 0;
                    // Nodes are processed in list order, and unchecked nodes are skipped.
                    foreach (MeshSmoothLoopNode node in SelectedNodes)
                    {
                        // Cancellation is checked once per node, so a smoothing pass that has
                        // started is not interrupted. On cancel the method returns with Cancel set
                        // on the event args.
                        if (worker.CancellationPending)
                        {
                            doWorkEventArgs.Cancel = true;
                            return;
                        }

                        if (!node.IsNodeChecked)
                        {
                            continue;
                        }

                        try
                        {
                            // Perform the work...
                            MeshLoopSmooth loopSmooth = new MeshLoopSmooth(Dmesh, node.EdgeLoop);
                            loopSmooth.Alpha = SmoothAlpha;
                            loopSmooth.Rounds = SmoothIterations;
                            // Only a successful Smooth replaces the mesh and sets IsChanged. A
                            // failed loop leaves the working mesh as it was.
                            if (loopSmooth.Smooth())
                            {
                                Dmesh = loopSmooth.Mesh;
                                IsChanged = true;
                            }
                            
                            numOfSelectedLoops++;
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(Resources.Resources.sNoValidMesh);
                }
                return;
            }
            catch (Exception ex)
            {
                // Kept so the failure can be inspected after the worker ends. The rethrow still
                // reports the work as failed.
                Exception = ex;
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        public override void WorkCancelled(object environment)
        {
            base.WorkCancelled(environment);
        }

        /// <summary>
        /// Runs with the workspace as environment and swaps meshes only if at least one loop was
        /// smoothed.
        /// </summary>
        public override void WorkCompleted(object environment)
        {
            if (IsChanged)
            {
                Workspace w = environment as Workspace;

                ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(Dmesh, true);
                if (InputMesh != null)
                {
                    // The original mesh is removed before the result is added, so only one of them
                    // stays in the scene.
                    w.Entities.Remove(InputMesh);
                }
                if (ResultMesh != null)
                {
                    // Copies the input's display properties onto the result; no color is set here.
                    MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                    w.Entities.Add(ResultMesh);
                }
                // Regenerates the root block's entities and then repaints, so the swapped mesh is
                // rebuilt and drawn.
                w.RootBlock.Entities.Regen();
                w.Invalidate();
            }
        }

        public override void WorkFailed(object environment)
        {
            base.WorkFailed(environment);
        }

        #endregion Methods
    }
}
