/*
 * Background job that fills chosen boundary loops of one mesh. DoWork shows the progress bar's
 * cancel button, converts InputMesh to a DMesh3 and walks SelectedNodes in order. Each checked
 * node may first have its loop smoothed and is then filled with either a smoothed fill or a simple
 * fill, all on the same DMesh3, so later fills see earlier ones. WorkCompleted acts only if some
 * fill happened: it converts the edited DMesh3 back and swaps it in for the input mesh. Command
 * must be set before DoWork, and SelectedNodes too whenever InputMesh is set.
 */
using DevExpress.XtraEditors;
using devDept;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.ComponentModel;
using System.Drawing;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Commands.Meshes
{
    internal class MeshCloseLoopsWorkUnit : WorkUnit
    {
        public AGeometry3DCommand Command { get; set; }

        /// <summary>
        /// Holds the error that ended DoWork; it is set just before the error is rethrown.
        /// </summary>
        public Exception Exception { get; protected set; }

        public Mesh InputMesh { get; set; }

        /// <summary>
        /// Becomes true after any fill, and gates all of WorkCompleted.
        /// </summary>
        public bool IsChanged { get; set; }

        public Color MeshColor { get; set; }

        public Mesh ResultMesh { get; private set; }

        public BindingList<MeshLoopNode> SelectedNodes { get; set; }

        /// <summary>
        /// Working mesh shared between DoWork and WorkCompleted; a successful loop smoothing
        /// replaces it with the smoothed mesh.
        /// </summary>
        private DMesh3 Dmesh { get; set; }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // Turn on progress bar Cancel button during operation.
                Workspace workspace = Command.Viewport;
                workspace.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.PushButton;
                workspace.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
                workspace.ProgressBar.CancelButton.Visible = true;
                // Called after the cancel-button changes so that they show up.
                workspace.CompileUserInterfaceElements();

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                if (InputMesh != null)
                {
                    Dmesh = EyeshotGeometry3.EyeshotMeshToDMesh3(InputMesh, true, true);
                    int count = 0;
                    foreach (MeshLoopNode node in SelectedNodes)
                    {
                        if (node.IsNodeChecked)
                        {
                            try
                            {
                                EdgeLoop loop = node.EdgeLoop;
                                // When smoothing succeeds, both the loop and the mesh are replaced
                                // by the smoothed versions, so the fill below works on the
                                // smoothed boundary. When it fails, the original loop and mesh are
                                // filled.
                                if (node.EdgeLoopSmooth)
                                {
                                    MeshLoopSmooth meshLoop = new MeshLoopSmooth(Dmesh, loop);
                                    if (meshLoop.Smooth())
                                    {
                                        loop = meshLoop.Loop;
                                        Dmesh = meshLoop.Mesh;
                                    }
                                }
                                if (node.CloseSmooth)
                                {
                                    try
                                    {
                                        SmoothedHoleFill filler = new SmoothedHoleFill(Dmesh, loop);
                                        filler.ConstrainToHoleInterior = node.Constraint2Hole;
                                        filler.Apply();
                                        IsChanged = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw;
                                    }
                                }
                                else
                                {
                                    // Each fill edits Dmesh in place, so a checked node with both
                                    // smoothing options off still changes the mesh and sets
                                    // IsChanged.
                                    SimpleHoleFiller filler = new SimpleHoleFiller(Dmesh, loop);
                                    filler.Fill();
                                    IsChanged = true;
                                }
                            }
                            catch
                            {
                                throw;
                            }
                            count++;
                        }
                    }
                }
                else
                {
                    // With no input mesh, a message is shown and IsChanged stays false, so
                    // WorkCompleted does nothing.
                    XtraMessageBox.Show(Resources.Resources.sNoValidMesh);
                }
            }
            catch (Exception ex)
            {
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

        public override void WorkCompleted(object environment)
        {
            if (IsChanged)
            {
                Workspace workspace = environment as Workspace;
                // The conversion happens here, after all fills, so the result contains every loop
                // closed in DoWork.
                ResultMesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(Dmesh, true);
                if (InputMesh != null)
                {
                    workspace.Entities.Remove(InputMesh);
                }
                if (ResultMesh != null)
                {
                    MeshUtil.CloneMeshDisplayProperties(InputMesh, ResultMesh);
                    workspace.Entities.Add(ResultMesh);
                }
                // Regen rebuilds the entity graphics so the newly added mesh can be drawn before
                // the invalidate.
                workspace.RootBlock.Entities.Regen();
                workspace.Invalidate();
            }
        }

        public override void WorkFailed(object environment)
        {
            base.WorkFailed(environment);
        }
    }
}
