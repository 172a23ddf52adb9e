/*
 * Draws a block reference at a constant on-screen size no matter how far the camera zooms. Before
 * every draw pass, PreDraw pushes the matrices, measures how many world units one pixel spans at
 * the block's insertion point, and scales the block about that point by that amount times
 * ScaleFactor. It also widens the camera planes if the scaled box would be clipped, and narrows
 * the viewport range. PostDraw undoes each of these steps. Every draw, selection and silhouette
 * override brackets its base call with this pair, while frustum culling and shadow passes are
 * bypassed.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Util;
using ProtoBuf;

namespace MiteVex.LaserTools.Core.Entities
{
    public class ZoomInvariantBlockRef : BlockReference
    {
        /// <summary>
        /// Set by the constructor. Its Height feeds Project and UnProject, and its ScreenToPlane is
        /// called in PreDraw.
        /// </summary>
        public Design m { 
            get; 
            set; 
        }

        /// <summary>
        /// World position of the block's origin, recomputed on every PreDraw. It serves both as the
        /// scaling pivot and as the near-plane origin.
        /// </summary>
        private Point3D ObjectRealPosition;
        /// <summary>
        /// Set by AdjustCameraPlanes when it pushed a projection, so that PostDraw pops exactly
        /// that one and then clears the flag.
        /// </summary>
        private bool restoreMatrix;

        /// <summary>
        /// Multiplies the world-per-pixel measure. At 1.0, one block unit spans one pixel; at 2.0,
        /// it spans two.
        /// </summary>
        public double ScaleFactor { get; set; }
        public ZoomInvariantBlockRef(BlockReference copy, Design m) : base(copy, false) // copying the blockentities is NOT necessary!
        {
            this.m = m;
            ScaleFactor = 1.0;
        }

        public override bool IsInFrustum(FrustumParams data, Point3D center, double radius)
        {
            // The original BlockReference will do a cut-off test. This is wrong for our INVARIANT blockreferences!
            return true;
        }

        /// <summary>
        /// Only a LaserToolsCamera is handled. For any other camera, restoreMatrix is left as it
        /// was and the projection is untouched.
        /// </summary>
        protected void AdjustCameraPlanes(DrawParams data, Transformation transformation)
        {
            if (data.Viewport.Camera is LaserToolsCamera)
            {
                LaserToolsCamera camera = (LaserToolsCamera)data.Viewport.Camera;

                Point3D[] bboxcorners = Utility.GetBoundingBoxCorners(BoxMin, BoxMax);

                for (int i = 0; i < bboxcorners.Length; i++)
                {
                    // The corners are placed through the same scaling PreDraw applies, so the
                    // planes are fitted to the box as it will actually be drawn.
                    bboxcorners[i] = transformation * bboxcorners[i];
                }

                double near = double.MaxValue;
                double far = double.MinValue;

                Vector3D dir = camera.ViewNormal;

                for (int i = 0; i < bboxcorners.Length; i++)
                {
                    // The depth of each corner along the view normal. For example, a camera at
                    // (0,0,10), a corner at (0,0,2) and a normal of (0,0,1) give 8.
                    double dist = Vector3D.Dot(Vector3D.Subtract(camera.Location, bboxcorners[i]), dir);

                    if (dist < near) near = dist;
                    if (dist > far) far = dist;
                }

                // A projection is pushed only when some corner lies in front of the current near
                // plane or beyond the far plane. Otherwise the camera's own planes are kept.
                if (camera.Near > near || camera.Far < far)
                {
                    if (camera.ProjectionMode == projectionType.Orthographic)
                    {
                        // With negative depths in orthographic mode, the method returns without
                        // pushing anything and leaves restoreMatrix unchanged.
                        if (near < 0 || far < 0)
                        {
                            // This situation will never happen for perspective projections since the viewport is clipped by the Near plane.
                            return;
                        }
                    }

                    // The new projection spans exactly the block's nearest and farthest corner
                    // depths. PushProjection keeps the old one so PostDraw can restore it.
                    double[] projMatrixLocal = camera.GetProjectionMatrix(near, far, CameraEyePosType.Center);
                    restoreMatrix = true;
                    data.RenderContext.PushProjection();
                    data.RenderContext.SetProjectionMatrix(projMatrixLocal);
                }
                else
                {
                    restoreMatrix = false;
                }
            }
        }

        /// <summary>
        /// The current frame is used to determine the transformation that must be applied to keep the same size in screen space.
        /// </summary>
        protected double ComputePreciseScreenToWorld(DrawParams data)
        {
            // The origin transformed by Transformation gives the block's insertion point in world
            // coordinates.
            ObjectRealPosition = new Point3D();
            ObjectRealPosition.TransformBy(Transformation);

            IViewport viewPort = data.Viewport;

            // nz is the screen depth of the insertion point, which is the only projected value
            // used further on.
            viewPort.Project(m.Height, ObjectRealPosition.X, ObjectRealPosition.Y, ObjectRealPosition.Z, out double nx, out double ny, out double nz);

            // Two window points one pixel apart horizontally are unprojected at that depth. Their
            // world distance is the size of one pixel at the object. For example, if the result is
            // 0.02, a 50-unit block line is later scaled to 1 world unit, which is 50 pixels on
            // screen.
            Point3D[] pp = viewPort.UnProject(new Point3D[] {
                new Point3D(0, 0, nz),
                new Point3D(1, 0, nz)
            }, m.Height
        );
            return Point3D.Distance(pp[0], pp[1]);
        }
        protected override void Draw(DrawEntitiesParams myParams, WorkspaceDrawCallback drawCall)
        {
            // The planar-reflection pass is skipped entirely, so the block never appears in
            // reflections.
            if (myParams.DrawParams.PlanarReflections) return;

            PreDraw(myParams.DrawParams);

            // Drawing silhouettes, we need to update the modelViewProj matrix
            double[] silhoutteModelViewProjMatrix = null;
            DrawSilhouettesParams drawSilhouetteParams = null;
            // Silhouette drawing uses its own ModelViewProj. It is replaced with the current
            // model-view × projection, which PreDraw has just changed, so the silhouettes match
            // the scaled geometry. The original is put back after the base draw.
            if (myParams.DrawParams is DrawSilhouettesParams param)
            {
                drawSilhouetteParams = param;
                silhoutteModelViewProjMatrix = drawSilhouetteParams.ModelViewProj;
                drawSilhouetteParams.ModelViewProj = Utility.MultMatrixd(myParams.Workspace.RenderContext.CurrentModelViewMatrix(), myParams.Workspace.RenderContext.CurrentProjectionMatrix());
            }

            base.Draw(myParams, drawCall);

            PostDraw(myParams.DrawParams);

            if (myParams.DrawParams is DrawSilhouettesParams)
            {
                drawSilhouetteParams.ModelViewProj = silhoutteModelViewProjMatrix;
            }
        }

        protected override void DrawForSelection(DrawEntitiesParams myParams, WorkspaceDrawForSelectionCallback drawCall)
        {
            // Unlike Draw, this path has no planar-reflection check and no silhouette matrix swap.
            PreDraw(myParams.DrawParams);

            base.DrawForSelection(myParams, drawCall);

            PostDraw(myParams.DrawParams);
        }

        /// <summary>
        /// Restores the model/view/proj matrix`s that were changed for drawing the transformed blockreference entities.
        /// </summary>
        protected void PostDraw(DrawParams data)
        {
            // Pops the matrices pushed at the start of PreDraw. Each PreDraw must be followed by
            // exactly one PostDraw, or the render context stack grows.
            data.RenderContext.PopMatrices();
            // Gives the rest of the scene back the 0.001 to 1 range, after PreDraw narrowed the
            // block's pass to 0 to 0.001.
            data.RenderContext.SetViewport(data.Viewport.GetViewFrame(), 0.001f, 1f);

            // The projection is popped only if AdjustCameraPlanes pushed one in this pass.
            if (restoreMatrix)
            {
                data.RenderContext.PopProjection();
                restoreMatrix = false;
            }
        }

        protected void PreDraw(DrawParams data)
        {
            data.RenderContext.PushMatrices();

            // The pixel measure is scaled by ScaleFactor. For example, 0.02 world units per pixel
            // with a ScaleFactor of 3 gives a factor of 0.06.
            double adjustmentFactor = ScaleFactor;

            double currentFrameFactor = ComputePreciseScreenToWorld(data) * adjustmentFactor;

            var nearPlane = data.Viewport.Camera.NearPlane;
            nearPlane.Origin = ObjectRealPosition;

            m.ScreenToPlane(new System.Drawing.Point(50, 50), nearPlane, out Point3D p);

            // Scaling about the insertion point P keeps P fixed. With P=(10,0,0) and a factor of
            // 0.5, the point (12,0,0) becomes (2,0,0), then (1,0,0), then (11,0,0).
            Transformation tr = new Translation(ObjectRealPosition.X, ObjectRealPosition.Y, ObjectRealPosition.Z) *
                new Scaling(currentFrameFactor, currentFrameFactor, currentFrameFactor) *
                new Translation(-ObjectRealPosition.X, -ObjectRealPosition.Y, -ObjectRealPosition.Z);

            data.RenderContext.MultMatrixModelView(tr);

            // Must follow the scaling, because the planes are fitted to the transformed box.
            AdjustCameraPlanes(data, tr);

            // The block is drawn in the 0 to 0.001 range, separate from the 0.001 to 1 range that
            // PostDraw restores for everything else.
            data.RenderContext.SetViewport(data.Viewport.GetViewFrame(), 0f, 0.001f);
        }
        /// <summary>
        /// This override and each one below wraps its base pass in the same PreDraw/PostDraw pair,
        /// so every display and selection mode sees the same scaling and leaves the matrices
        /// restored.
        /// </summary>
        protected override void DrawForSelection(DrawForSelectionParams data)
        {
            PreDraw(data);

            base.DrawForSelection(data);

            PostDraw(data);
        }
        protected override void Draw(DrawParams data)
        {
            PreDraw(data);

            base.Draw(data);

            PostDraw(data);
        }
        protected override void DrawDirection(DrawParams data)
        {
            PreDraw(data);

            base.DrawDirection(data);

            PostDraw(data);
        }
        protected override void DrawEdges(DrawParams data)
        {
            PreDraw(data);

            base.DrawEdges(data);

            PostDraw(data);
        }
        protected override void DrawFast(DrawParams data)
        {
            PreDraw(data);

            base.DrawFast(data);

            PostDraw(data);
        }
        protected override void DrawFlat(DrawParams data)
        {
            PreDraw(data);

            base.DrawFlat(data);

            PostDraw(data);
        }
        protected override void DrawFlatFast(DrawParams data)
        {
            PreDraw(data);

            base.DrawFlatFast(data);

            PostDraw(data);
        }
        protected override void DrawFlatSelected(DrawParams drawParams)
        {
            PreDraw(drawParams);

            base.DrawFlatSelected(drawParams);

            PostDraw(drawParams);
        }
        protected override void DrawForSelectionEdges(DrawForSelectionParams data)
        {
            PreDraw(data);

            base.DrawForSelectionEdges(data);

            PostDraw(data);
        }
        protected override void DrawForSelectionFaces(DrawForSelectionParams data)
        {
            PreDraw(data);

            base.DrawForSelectionFaces(data);

            PostDraw(data);
        }
        protected override void DrawForSelectionVertices(DrawForSelectionParams data)
        {
            PreDraw(data);

            base.DrawForSelectionVertices(data);

            PostDraw(data);
        }
        protected override void DrawForSelectionWireframe(DrawForSelectionParams data)
        {
            PreDraw(data);

            base.DrawForSelectionWireframe(data);

            PostDraw(data);
        }
        protected override void DrawHiddenLines(DrawParams data)
        {
            PreDraw(data);

            base.DrawHiddenLines(data);

            PostDraw(data);
        }
        protected override void DrawHiddenLinesFast(DrawParams data)
        {
            PreDraw(data);

            base.DrawHiddenLinesFast(data);

            PostDraw(data);
        }
        /// <summary>
        /// The render-parameter passes are bracketed the same way as the DrawParams passes.
        /// </summary>
        protected override void DrawHiddenLinesMaterial(RenderParams data)
        {
            PreDraw(data);

            base.DrawHiddenLinesMaterial(data);

            PostDraw(data);
        }
        protected override void DrawHiddenLinesMaterialFast(RenderParams data)
        {
            PreDraw(data);

            base.DrawHiddenLinesMaterialFast(data);

            PostDraw(data);
        }
        protected override void DrawIsocurves(DrawParams data)
        {
            PreDraw(data);

            base.DrawIsocurves(data);

            PostDraw(data);
        }
        protected override void DrawIsocurvesForFlat(DrawParams data)
        {
            PreDraw(data);

            base.DrawIsocurvesForFlat(data);

            PostDraw(data);
        }
        protected override void DrawNormals(DrawParams data)
        {
            PreDraw(data);

            base.DrawNormals(data);

            PostDraw(data);
        }
        protected override void DrawSelected(DrawParams data)
        {
            PreDraw(data);

            base.DrawSelected(data);

            PostDraw(data);
        }
        protected override void DrawSelectedVertices(DrawParams data)
        {
            PreDraw(data);

            base.DrawSelectedVertices(data);

            PostDraw(data);
        }
        /// <summary>
        /// PreDraw and PostDraw bracket the base silhouette pass. The per-entity ModelViewProj swap
        /// is done only in the DrawEntitiesParams overload above.
        /// </summary>
        protected override void DrawSilhouettes(DrawSilhouettesParams data)
        {
            PreDraw(data);

            base.DrawSilhouettes(data);

            PostDraw(data);
        }
        protected override void DrawVertices(DrawParams data)
        {
            PreDraw(data);

            base.DrawVertices(data);

            PostDraw(data);
        }
        protected override void DrawWire(DrawParams data)
        {
            PreDraw(data);

            base.DrawWire(data);

            PostDraw(data);
        }
        protected override void DrawWireframe(DrawParams data)
        {
            PreDraw(data);

            base.DrawWireframe(data);

            PostDraw(data);
        }
        protected override void DrawWireframeSelected(DrawParams data)
        {
            PreDraw(data);

            base.DrawWireframeSelected(data);

            PostDraw(data);
        }

        /// <summary>
        /// Nothing is drawn for shadows, so the block casts none.
        /// </summary>
        protected override void DrawForShadow(RenderParams data)
        {
            //Minimal
        }
        /// <summary>
        /// Reports success without drawing any triangles into the shadow map.
        /// </summary>
        protected override bool DrawTrianglesForShadowMap(DrawEntitiesParams data)
        {
            // Minimal
            return true;
        }
    }
}
