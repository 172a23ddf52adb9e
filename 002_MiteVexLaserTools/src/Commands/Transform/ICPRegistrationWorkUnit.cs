/*
 * Runs ICP rigid registration on a background worker with VTK and shows progress live in the
 * viewport. Each input is converted to a VTK data set; the work entity's converted copy goes into
 * a temporary block whose reference is moved to each new ICP estimate. The ICP pass is repeated
 * with a rising iteration cap until two successive results agree within tight limits, or until the
 * worker is cancelled. WorkComplete removes the preview, shows the work entity again and, by
 * default, applies the final transform to it. Viewport changes from the worker go through the UI
 * context.
 */
using Kitware.VTK;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Transform
{
    class ICPRegistrationWorkUnit : AWorkUnitEx
    {
        private Entity m_PreviewEntity;
        private Block m_TempPreviewBlock;
        private BlockReference m_TempPreviewBlockRef;
        /// <summary>
        /// Set and read only on the UI thread, both in the posted preview callback and in
        /// KillPreview.
        /// </summary>
        bool m_PreviewCreated = false;

        /// <summary>
        /// When false, the result is only stored in ResultTransform and the work entity stays where
        /// it is.
        /// </summary>
        public bool AutoApplyResult { get; set; } = true;

        public ICPRegistrationWorkUnit(DocumentModel mdl) : base(mdl) { }

        public string ResultMessage { get; private set; }

        public Frame ResultTransform { get; private set; }
        public Entity TargetEntity { get; set; }
        public Entity WorkEntity { get; set; }

        public double TargetEntityTol { get; set; }
        public double WorkEntityTol { get; set; }

        /// <summary>
        /// True only if both frames exist, their origins lie within translationTol, and each pair
        /// of axes gives a product of at least cos(angleTolDeg). With 0.01° that bound is about
        /// 0.99999998. A null frame always counts as different, so the loop in Work runs at least
        /// twice.
        /// </summary>
        bool CompareFrames(Frame a, Frame b, double translationTol, double angleTolDeg)
        {
            if (a == null || b == null)
                return false;

            if (a.Root.DistanceTo(b.Root) > translationTol)
                return false;

            double cosTol = Math.Cos(angleTolDeg / 180 * Math.PI);

            if (a.X * b.X < cosTol || a.Y * b.Y < cosTol || a.Z * b.Z < cosTol)
                return false;

            return true;
        }

        void KillPreview()
        {
            if (!m_PreviewCreated)
                return;

            Viewport.Entities.Remove(m_TempPreviewBlockRef);
            Viewport.Blocks.Remove(m_TempPreviewBlock);
            m_PreviewCreated = false;
        }

        void UpdatePreview(Frame f)
        {
            // Work runs on a background thread, so the viewport is touched only in a callback
            // posted to the UI context.
            Viewport.UIContext.Post(
                d =>
                {
                    // The first update adds the block and its reference and hides the real work
                    // entity, so only the moving copy is seen.
                    if (!m_PreviewCreated)
                    {
                        Viewport.Blocks.Add(m_TempPreviewBlock);
                        Viewport.Entities.Add(m_TempPreviewBlockRef);
                        this.WorkEntity.Visible = false;
                        m_PreviewCreated = true;
                    }                    
                    this.m_TempPreviewBlockRef.Transformation = f.GetTransform();
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                },
                null);            
        }

        /// <summary>
        /// Returns a display copy of the input and, through vtkData, the VTK data set used by ICP.
        /// A Brep is meshed with settings derived from the tolerance. A mesh or point cloud is
        /// cloned for display, while the VTK data is built from the original. Any other entity type
        /// throws, which Work catches and reports as a failure.
        /// </summary>
        static Entity ConvertInputEntity(Entity input, double tolerance, out  vtkDataSet vtkData)
        {
            vtkData = null;

            if (input is Brep brep)
            {
                var mesh = brep.ConvertToCM2Mesh(tolerance * 1000, 0 - tolerance, 0.1, -0.001, 0.5, ChordalShapeControl.Both, 1, 0, true);
                vtkData = EyeshotVTK.ToVTKMesh(mesh);
                return mesh;
            }
            else if (input is Mesh mesh)
            {
                var clone = mesh.Clone() as Mesh;
                vtkData = EyeshotVTK.ToVTKMesh(mesh);
                return clone;
            }
            else if (input is PointCloud pc)
            {
                var clone = pc.Clone() as PointCloud;
                vtkData = EyeshotVTK.ToVTKPointCloud(pc);
                return clone;
            }
            else if (input is FastPointCloud fpc)
            {
                var converted = fpc.ConvertToPointCloud();
                vtkData = EyeshotVTK.ToVTKPointCloud(converted);
                return converted;
            }
            else
            {
                throw new ArgumentException("ICP Registration currently only supports BRep, Mesh and PointCloud objects");
            }
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // Stored so the finally block can restore the progress bar, which hides its percent
            // text while the loop's cycling progress values are shown.
            bool showPercentText = LaserToolsApp.Instance.ActiveViewport.ProgressBar.ShowPercentText;
            try
            {
                    int progress = 0;

                LaserToolsApp.Instance.ActiveViewport.ProgressBar.ShowPercentText = false;

                UpdateProgress(0, 100, Resources.Resources.sWorkUnitWorking, worker, false);

                // convert input data to vtk polydata
                m_PreviewEntity = ConvertInputEntity(this.WorkEntity, WorkEntityTol, out vtkDataSet sourcePolyData);
                // The converted target entity is not needed, only its VTK data.
                ConvertInputEntity(this.TargetEntity, TargetEntityTol, out vtkDataSet targetPolyData);

                m_PreviewEntity.Visible = true;

                // A fresh GUID gives the temporary block a name that cannot collide with existing
                // blocks.
                m_TempPreviewBlock = new Block(Guid.NewGuid().ToString());
                m_TempPreviewBlock.Entities.Add(m_PreviewEntity);
                m_TempPreviewBlockRef = new BlockReference(m_TempPreviewBlock.Name);

                vtkIterativeClosestPointTransform icp = new vtkIterativeClosestPointTransform();
                icp.SetSource(sourcePolyData);
                icp.SetTarget(targetPolyData);
                icp.CheckMeanDistanceOn();

                // Rigid-body mode limits the result to rotation and translation, with no scaling.
                icp.GetLandmarkTransform().SetModeToRigidBody();

                UpdateProgress(0, 100, Resources.Resources.sWorkUnitWorking, worker, false);

                int i = 1;
                Frame oldFrame = null, newFrame = null;
                do
                {
                    // Raises the cap by 20 on each pass: 20, then 40, 60 and so on, until two
                    // results agree.
                    icp.SetMaximumNumberOfIterations(20 * i++);
                    icp.Update();
                    vtkMatrix4x4 result = icp.GetMatrix();
                    oldFrame = newFrame;
                    newFrame = EyeshotVTK.ToFrame(result);

                    // Progress is advanced twice per pass, so the reported values are 1, 3, 5, …
                    // 99, then 1 again; it shows activity, not completion.
                    progress = (progress + 1) % 100;
                    UpdateProgress(progress, 100, Resources.Resources.sWorkUnitWorking, worker, false);
                    UpdatePreview(newFrame);

                    progress++;

                } while (!worker.CancellationPending && !CompareFrames(oldFrame, newFrame, 0.001, 0.01));

                this.ResultTransform = newFrame;

                this.ResultMessage = string.Join(Environment.NewLine,
                                        new string[] {
                                            "Result:",
                                            ResultTransform.Root.ToString(),
                                            ResultTransform.X.ToString(),
                                            ResultTransform.Y.ToString(),
                                            ResultTransform.Z.ToString(),
                                        });
                UpdateProgressTo100(Resources.Resources.sWorkUnitWorking, worker);
            }
            catch (Exception e)
            {
                // On failure ResultTransform stays null, so WorkComplete leaves the work entity
                // unmoved.
                ResultMessage = "Failed:" + Environment.NewLine + e.Message;
            }
            finally
            {
                LaserToolsApp.Instance.ActiveViewport.ProgressBar.ShowPercentText = showPercentText;
            }
        }

        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);
            KillPreview();

            WorkEntity.Visible = true;

            // Applies the final transform to the selected entity itself; ICPRegistration can undo
            // this on cancel with its saved clone.
            if (AutoApplyResult && this.ResultTransform != null)
                WorkEntity.TransformBy(this.ResultTransform.GetTransform());

            environment.Entities.Regen();
            environment.Invalidate();
        }
    }
}
