/*
 * Implements an interactive 3D transform gizmo on an origin symbol: translation axes, rotation
 * handles and rotation rings that the user drags with the left mouse button to move or rotate a
 * Frame. OnDrag looks at which handle is picked and turns the last and current mouse points into a
 * distance along a frame axis or an angle about it. That amount builds up in m_SnappedDelta until
 * the snap rule lets it through, then m_Frame and Transformation are updated and MouseDrag is
 * raised. Feedback meshes and the origin label text are rebuilt through the SynchronizationContext
 * and kept in the model's TempEntities; OnMouseUp clears the running totals and hides them. Handle
 * meshes sit in Entities at fixed offsets, so BuildAndRegisterMeshes has to run before any handle
 * or visibility property is touched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Symbols;

using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using Serilog;
using g3;
using Label = devDept.Eyeshot.Control.Labels.Label;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Core.Manipulators
{
    //===========================================================================================================
    public class ManipulatorBase : OriginSymbolBase
    {
        //===========================================================================================================
        public enum ActionAxis
        {
            /// <summary>
            /// Passed in ManipulatorEventArgs so subscribers know which frame axis a translation or
            /// rotation acted on.
            /// </summary>
            X = 0,
            Y = 1,
            Z = 2
        }

        //===========================================================================================================
        public enum DragAction
        {
            /// <summary>
            /// Tells MouseDrag subscribers whether the reported amount is a distance along the axis
            /// or an angle in radians about it.
            /// </summary>
            Translate = 0,
            Rotate = 1
        }

        //======================================================================
        protected devDept.Geometry.Point3D m_LastDragPointWorld;
        protected devDept.Geometry.Segment2D m_CurrentScreenExtents;
        protected double m_OverallDragAngle;
        protected double m_OverallDragAngleY;
        protected double m_OverallDragAngleZ;
        protected double m_RotDeltaX;
        protected double m_RotDeltaY;
        /// <summary>
        /// Running total shared by translation and rotation drags. It keeps growing across OnDrag
        /// calls until the snap threshold lets a step through, and OnDrag resets it to zero after
        /// each applied step.
        /// </summary>
        protected double m_SnappedDelta;
        protected double m_DragDistance;
        /// <summary>
        /// Context that receives posted indicator and label updates, so that mesh and label
        /// regeneration run on the thread this context belongs to rather than inside the mouse
        /// handler.
        /// </summary>
        protected SynchronizationContext m_UIContext;
        protected bool m_TranslateX;
        protected bool m_TranslateY;
        protected bool m_TranslateZ;
        protected bool m_RotateX;
        protected bool m_RotateY;
        protected bool m_RotateZ;
        /// <summary>
        /// Set by OnDrag from ValidateDragAxis right before ComputeDragAngle reads them. When true,
        /// CalculateDragDelta measures mouse travel along m_AlternativeDragAxis instead of
        /// projecting onto the rotation plane.
        /// </summary>
        protected bool m_UseAlternativeDragAxis;
        protected Vector2D m_AlternativeDragAxis;

        //===========================================================================================================
        public double ManipulatorSize { get; set; } = 10.0;
        /// <summary>
        /// Together with MaxAngle, this bounds OverallDragAngle in ComputeDragAngle. A step that
        /// would leave the range is dropped whole, not trimmed to the limit.
        /// </summary>
        public double MinAngle { get; set; } = -Math.PI;
        public double MaxAngle { get; set; } = Math.PI;
        public bool ClampOverallAngle { get; set; } = true;

        //======================================================================
        public ManipulatorBase(SynchronizationContext context, DocumentModel mdl, Frame frame, string name, double size = 10,
            bool lighting = true,
            bool translateX = true, bool translateY = true, bool translateZ = true,
            bool rotationX = true, bool rotationY = true, bool rotationZ = true)
            : base(frame, mdl, (int)size, false, false, false)
        {
            // Stored first because the DragDistance setter and OnDrag post work to this context.
            m_UIContext = context;
            Frame = frame;
            ManipulatorSize = size;
            Lighting = lighting;
            EdgeColor = Color.Black;
            SnapActive = true;
            // The default snap is 20 degrees, about 0.349 rad. ComputeDragDistance compares
            // translations against the same value.
            SnapValue = Utility.DegToRad(20);
            // The meshes must exist before the TranslateX to RotateZ setters below run, because
            // those setters dereference the axis and handle meshes. Because the method is virtual,
            // an override runs before a derived constructor body.
            BuildAndRegisterMeshes();
            LabelAxisX = string.Empty;
            LabelAxisY = string.Empty;
            LabelAxisZ = string.Empty;
            LabelOrigin = name;
            TranslateX = translateX;
            TranslateY = translateY;
            TranslateZ = translateZ;
            RotateX = rotationX;
            RotateY = rotationY;
            RotateZ = rotationZ;
            RotationRingXVisible = RotateX;
            RotationRingYVisible = RotateY;
            RotationRingZVisible = RotateZ;

            // BuildAndRegisterMeshes hides Entities[0] while it adds the handles; it is shown
            // again once everything is registered.
            Entities[0].Visible = true;
            // Subscribes this symbol to the model's input events; Dispose undoes this with
            // UnRegisterEvents.
            RegisterEvents(mdl, this);
        }

        //======================================================================
        public override void Dispose()
        {
            // The indicators live in the model's TempEntities, not in this symbol's Entities, so
            // they are removed explicitly before events are unregistered and the base is disposed.
            if (DragAngleIndicator != null)
            {
                m_Model.TempEntities.Remove(DragAngleIndicator);
            }
            if (DragDistanceIndicator != null)
            {
                m_Model.TempEntities.Remove(DragDistanceIndicator);
            }
            UnRegisterEvents(m_Model, this);
            base.Dispose();
        }

        #region Subscriber Properties
        //======================================================================
        public bool HasDownSubscribers
        {
            // These four properties are true when at least one handler is attached to the matching
            // event.
            get { return MouseDown != null; }
        }

        //======================================================================
        public bool HasDragSubscribers
        {
            get { return MouseDrag != null; }
        }

        //======================================================================
        public bool HasMovedSubscribers
        {
            get { return MouseMoved != null; }
        }

        //======================================================================
        public bool HasUpSubscribers
        {
            get { return MouseUp != null; }
        }

        //======================================================================
        public bool TranslateX
        {
            get { return m_TranslateX; }
            set
            {
                // Visibility and pickability change together, so a disabled axis is neither drawn
                // nor offered for picking and DraggingXAxis stays false for it. TranslateY and
                // TranslateZ follow the same rule.
                m_TranslateX = value;
                XAxis.Visible = value;
                XAxis.Pickable = value;
            }
        }

        //======================================================================
        public bool TranslateY
        {
            get { return m_TranslateY; }
            set
            {
                m_TranslateY = value;
                YAxis.Visible = value;
                YAxis.Pickable = value;
            }
        }

        //======================================================================
        public bool TranslateZ
        {
            get { return m_TranslateZ; }
            set
            {
                m_TranslateZ = value;
                ZAxis.Visible = value;
                ZAxis.Pickable = value;
            }
        }

        //======================================================================
        public bool RotateX
        {
            get { return m_RotateX; }
            set
            {
                // Like the translate setters, this toggles only the handle; the ring has its own
                // RotationRingXVisible switch.
                m_RotateX = value;
                RotateXHandle.Visible = value;
                RotateXHandle.Pickable = value;
            }
        }

        //======================================================================
        public bool RotateY
        {
            get { return m_RotateY; }
            set
            {
                m_RotateY = value;
                RotateYHandle.Visible = value;
                RotateYHandle.Pickable = value;
            }
        }

        //======================================================================
        public bool RotateZ
        {
            get { return m_RotateZ; }
            set
            {
                m_RotateZ = value;
                RotateZHandle.Visible = value;
                RotateZHandle.Pickable = value;
            }
        }

        //======================================================================
        public bool Dragging
        {
            // Hides base.Dragging. The base drag state counts here only while one of the six
            // handles is the picked entity, so picking any other part of the symbol starts no drag
            // in OnDrag.
            get { return base.Dragging && (DraggingXAxis || DraggingYAxis || DraggingZAxis || DraggingXRotation || DraggingYRotation || DraggingZRotation); }
        }

        //======================================================================
        public bool DraggingXAxis
        {
            // Compared by reference against the handle mesh, so replacing XAxis through its setter
            // changes which entity counts as this handle.
            get { return PickedEntity != null && PickedEntity == XAxis; }
        }

        //======================================================================
        public bool DraggingYAxis
        {
            get { return PickedEntity != null && PickedEntity == YAxis; }
        }

        //======================================================================
        public bool DraggingZAxis
        {
            get { return PickedEntity != null && PickedEntity == ZAxis; }
        }

        //======================================================================
        public bool DraggingXRotation
        {
            get { return PickedEntity != null && PickedEntity == RotateXHandle; }
        }

        //======================================================================
        public bool DraggingYRotation
        {
            get { return PickedEntity != null && PickedEntity == RotateYHandle; }
        }

        //======================================================================
        public bool DraggingZRotation
        {
            get { return PickedEntity != null && PickedEntity == RotateZHandle; }
        }

        //======================================================================
        public bool RotationRingXVisible
        {
            // A plain pass-through to the ring mesh, independent of RotateX, which controls only
            // the handle.
            get { return RotationRingX.Visible; }
            set { RotationRingX.Visible = value; }
        }

        //======================================================================
        public bool RotationRingYVisible
        {
            get { return RotationRingY.Visible; }
            set { RotationRingY.Visible = value; }
        }

        //======================================================================
        public bool RotationRingZVisible
        {
            get { return RotationRingZ.Visible; }
            set { RotationRingZ.Visible = value; }
        }

        //======================================================================
        public Color RotationRingXColor
        {
            get { return RotationRingX.Color; }
            set { RotationRingX.Color = value; }
        }

        //======================================================================
        public Color RotationRingYColor
        {
            get { return RotationRingY.Color; }
            set { RotationRingY.Color = value; }
        }

        //======================================================================
        public Color RotationRingZColor
        {
            get { return RotationRingZ.Color; }
            set { RotationRingZ.Color = value; }
        }
        #endregion
        #region Entities Properties

        //======================================================================
        public OriginSymbolMesh RotationRingX
        {
            // The X ring goes through GetAxisMesh and SetAxisMesh with the ring offset, while Y
            // and Z index Entities directly at offset plus 1 and plus 2.
            get { return GetAxisMesh(CoordinateSystemAxis.X, ROTATION_RINGS_OFFSET); }
            set { SetAxisMesh(value, CoordinateSystemAxis.X, ROTATION_RINGS_OFFSET); }
        }

        //======================================================================
        public OriginSymbolMesh RotationRingY
        {
            get { return Entities[1 + ROTATION_RINGS_OFFSET] as OriginSymbolMesh; }
            set { Entities[1 + ROTATION_RINGS_OFFSET] = value; }
        }

        //======================================================================
        public OriginSymbolMesh RotationRingZ
        {
            get { return Entities[2 + ROTATION_RINGS_OFFSET] as OriginSymbolMesh; }
            set { Entities[2 + ROTATION_RINGS_OFFSET] = value; }
        }

        //======================================================================
        public OriginSymbolMesh RotateXHandle
        {
            // The X, Y and Z handles occupy Entities[7], [8] and [9] and the rings [10] to [12].
            // This indexing finds the meshes only if Entities holds exactly seven items before
            // BuildAndRegisterMeshes starts adding.
            get { return Entities[ROTATION_AXES_OFFSET] as OriginSymbolMesh; }
            set { Entities[ROTATION_AXES_OFFSET] = value; }
        }

        //======================================================================
        public OriginSymbolMesh RotateYHandle
        {
            get { return Entities[1 + ROTATION_AXES_OFFSET] as OriginSymbolMesh; }
            set { Entities[1 + ROTATION_AXES_OFFSET] = value; }
        }

        //======================================================================
        public OriginSymbolMesh RotateZHandle
        {
            get { return Entities[2 + ROTATION_AXES_OFFSET] as OriginSymbolMesh; }
            set { Entities[2 + ROTATION_AXES_OFFSET] = value; }
        }

        #endregion
        #region Entity Names

        //======================================================================
        public double OverallDragAngle
        {
            get { return m_OverallDragAngle; }
            protected set
            {
                m_OverallDragAngle = value;
            }
        }

        //======================================================================
        public double DragDistance
        {
            get { return m_DragDistance; }
            protected set
            {
                m_DragDistance = value;
                // Every assignment, including the reset to 0 in OnMouseUp, queues a redraw of the
                // distance indicator; OverallDragAngle has no such side effect, and OnDrag posts
                // the angle update itself.
                m_UIContext.Post(o => UpdateDragDistanceInidicator(), null);
            }
        }

        //======================================================================
        protected Mesh DragAngleIndicator { get; set; }
        //======================================================================
        protected Mesh DragDistanceIndicator { get; set; }

        #endregion
        #region Drawing and align methods

        //======================================================================
        protected override void DrawInternal(DrawSceneParams data)
        {
            base.DrawInternal(data);
        }

        //======================================================================
        public void DrawLabelsOverlay(RenderContextBase renderContext)
        {

            double width = Size;
            double height = Size;

            if (osLabelOrigin.Alignment == ContentAlignment.TopLeft)
            {
                width = Size;
                height = Size;
            }
        }
        //======================================================================
        public double[] MultMatrices(double[] matVals)
        {
            if (Transformation != null)
            {
                // Combines the manipulator's own column-major transformation with the given
                // matrix; with no Transformation the input is returned unchanged.
                matVals = Utility.MultMatrixd(Transformation.MatrixAsVectorByColumn, matVals);
            }
            return matVals;
        }
        //======================================================================
        public void UpdateLabelPositions(Transformation trans, Label label, RenderContextBase renderContext, Camera cam, int[] viewFrame)
        {
            // The chain is skipped until projMatrix exists. Otherwise camera model-view and
            // projection are combined, then this symbol's transformation, then the optional extra
            // transform, giving the matrix the label uses to place itself on screen.
            if (projMatrix != null)
            {
                double[] currentsarproj = Utility.MultMatrixd(cam.ModelViewMatrix, projMatrix);
                double[] wcstoscreenmatrix = MultMatrices(currentsarproj);
                if (trans != null)
                {
                    wcstoscreenmatrix = Utility.MultMatrixd(trans.MatrixAsVectorByColumn, wcstoscreenmatrix);
                }
                label.UpdatePos(renderContext, wcstoscreenmatrix, viewFrame);

            }
        }

        //======================================================================
        public virtual void UpdateLabels(DrawSceneParams drawSceneParams)
        { }

        //======================================================================
        protected void UpdateDragAngleInidicator()
        {
            try
            {
                if (DragAngleIndicator != null)
                {
                    // The old indicator is always taken out first, so TempEntities holds at most
                    // one angle indicator from this manipulator.
                    m_Model.TempEntities.Remove(DragAngleIndicator);
                }
                // Angles below 0.00175 rad in magnitude leave no indicator; this is what removes
                // it after OnMouseUp zeroes the angle.
                if (Math.Abs(OverallDragAngle) < 0.00175)
                {
                    return;
                }
                if (DraggingXRotation)
                {
                    DragAngleIndicator = OriginSymbolMesh.BuildDragAngleInidicatorX(OverallDragAngle, Size);
                    // Text is in degrees rounded to three decimals; for example 0.349066 rad
                    // becomes "20°".
                    osLabelOrigin.Text = $"{Math.Round(Utility.RadToDeg(OverallDragAngle),3)}°";
                    UpdateLabelText(osLabelOrigin);
                }
                else if (DraggingYRotation)
                {
                    DragAngleIndicator = OriginSymbolMesh.BuildDragAngleInidicatorY(OverallDragAngle, Size);
                    osLabelOrigin.Text = $"{Math.Round(Utility.RadToDeg(OverallDragAngle), 3)}°";
                    UpdateLabelText(osLabelOrigin);
                }
                else if (DraggingZRotation)
                {
                    DragAngleIndicator = OriginSymbolMesh.BuildDragAngleInidicatorZ(OverallDragAngle, Size);
                    osLabelOrigin.Text = $"{Math.Round(Utility.RadToDeg(OverallDragAngle), 3)}°";
                    UpdateLabelText(osLabelOrigin);
                }
                // Covers the case where no indicator has been built yet, for example when no
                // rotation handle is picked on the first call.
                if (DragAngleIndicator == null)
                {
                    return;
                }
                // The indicator is built in the manipulator's local axes and then moved into its
                // world placement with the full transformation.
                DragAngleIndicator.TransformBy(GetFullTransformation());
                DragAngleIndicator.Visible = true;
                m_Model.TempEntities.Add(DragAngleIndicator);
                ParentViewport.Invalidate();
            }
            catch (Exception ex)
            {
                // This runs from a posted callback, so exceptions are logged here instead of
                // propagating into the synchronization context.
                Log.Error(ex, "Could not update AngleIndicator.");
            }
        }
        //======================================================================
        protected void UpdateLabelText(Label label)
        {
            RenderContextBase renderContext = m_Model.RenderContext;
            label.RegenMode = regenType.RegenAndCompile;
            // The render context is made current before Regen because label regeneration compiles
            // graphics resources in that context.
            renderContext.MakeCurrent();
            // The label scale is divided by the current scaling level height so the text keeps a
            // steady apparent size when that scaling changes.
            label.Regen(renderContext, LabelScale / GetScalingLevel().Height);

        }
        //======================================================================
        protected void UpdateDragDistanceInidicator()
        {
            try
            {
                if (DragDistanceIndicator != null)
                {
                    m_Model.TempEntities.Remove(DragDistanceIndicator);
                    // Hidden as well as removed, because the same mesh object stays referenced by
                    // the property until it is replaced.
                    DragDistanceIndicator.Visible = false;
                }
                // Fetched once here for its scale factors; the indicator is later transformed by a
                // fresh call to the same method.
                Transformation transformation = GetFullTransformation();
                if (Math.Abs(DragDistance) > 0.00175)
                {
                    if (DraggingXAxis)
                    {
                        // The length is divided by the axis scale factor because the mesh is later
                        // transformed by the scaled full transformation. For example, a
                        // DragDistance of 5 with ScaleFactorX 2 builds a mesh of length -2.5 that
                        // ends up spanning 5 world units.
                        DragDistanceIndicator = OriginSymbolMesh.BuildDragDistanceIndicator(Vector3D.AxisX, -DragDistance * (transformation.HasScaling ? 1 / transformation.ScaleFactorX : 1));
                        // The label always shows the running total of this drag in millimetres,
                        // rounded to three decimals.
                        osLabelOrigin.Text = $"X: {Math.Round(DragDistance, 3)} mm";
                        UpdateLabelText(osLabelOrigin);
                    }
                    else if (DraggingYAxis)
                    {
                        DragDistanceIndicator = OriginSymbolMesh.BuildDragDistanceIndicator(Vector3D.AxisY, -DragDistance * (transformation.HasScaling ? 1 / transformation.ScaleFactorY : 1));
                        osLabelOrigin.Text = $"Y: {Math.Round(DragDistance, 3)} mm";
                        UpdateLabelText(osLabelOrigin);
                    }
                    else if (DraggingZAxis)
                    {
                        DragDistanceIndicator = OriginSymbolMesh.BuildDragDistanceIndicator(Vector3D.AxisZ, -DragDistance * (transformation.HasScaling ? 1 / transformation.ScaleFactorZ : 1));
                        osLabelOrigin.Text = $"Z: {Math.Round(DragDistance, 3)} mm";
                        UpdateLabelText(osLabelOrigin);
                    }
                    if (DragDistanceIndicator == null)
                    {
                        return;
                    }
                    DragDistanceIndicator.TransformBy(GetFullTransformation());
                    DragDistanceIndicator.Visible = true;
                    m_Model.TempEntities.Add(DragDistanceIndicator);
                }
                // Invalidation happens even when the distance is below threshold, so a
                // just-removed indicator disappears from the screen.
                ParentViewport.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not update AngleIndicator.");
            }
        }
        #endregion

        #region Event Handlers
        public bool MouseWasMoved { get; protected set; }
        public double SnapValue { get; set; }
        public bool SnapActive { get; set; }

        //======================================================================
        public event ManipulatorEventHandler MouseDown;
        //======================================================================
        public event ManipulatorEventHandler MouseDrag;
        //======================================================================
        public event ManipulatorEventHandler MouseMoved;
        //======================================================================
        public event ManipulatorEventHandler MouseUp;
        //======================================================================
        protected override bool OnMouseUp(MouseEventArgs e, Viewport viewport)
        {
            // Only the left button ends a manipulation; other buttons return false and leave the
            // drag state untouched.
            if (e.Button != MouseButtons.Left)
            {
                return false;
            }
            base.Dragging = false;
            OverallDragAngle = 0;
            // Assigning zero posts UpdateDragDistanceInidicator, which removes the old indicator
            // and, since the distance is now zero, adds none back.
            DragDistance = 0;
            if (DragAngleIndicator != null)
            {
                DragAngleIndicator.Visible = false;
            }
            if (DragDistanceIndicator != null)
            {
                DragDistanceIndicator.Visible = false;
            }

            if (viewport != null)
            {
                viewport.Invalidate();
            }

            // MouseUp always carries Translate, X and 0 as its arguments, whichever handle was
            // dragged; subscribers should read Frame, not the action fields.
            MouseUp?.Invoke(this, new ManipulatorEventArgs(Frame, DragAction.Translate, ActionAxis.X, 0));
            return base.OnMouseUp(e, viewport);
        }

        //======================================================================
        protected bool ValidateDragAxis(Viewport viewport, out Vector2D alternativeDragAxis, double angleThresholdGrad = 15)
        {
            // Starts as null so that callers see null whenever no handle is being dragged or the
            // camera lookup fails.
            alternativeDragAxis = null;
            bool result = false;
            try
            {
                if (DraggingXAxis || DraggingYAxis || DraggingZAxis ||
                    DraggingXRotation || DraggingYRotation || DraggingZRotation)
                {
                    // The camera's own axes are used: camZ is its viewing direction and camY its
                    // screen-up direction.
                    viewport.Camera.GetFrame(out Point3D camOrigin, out Vector3D camX, out Vector3D camY, out Vector3D camZ);
                    Frame camFrame = new Frame(camOrigin, camX, camY, camZ, true);

                    if (DraggingXAxis)
                    {
                        // For a translation axis the result is true when the view direction lies
                        // within the threshold of the axis, meaning the axis appears almost as a
                        // point on screen. The fallback direction is then the camera's up vector.
                        result = camFrame.Z.AngleTo(Frame.X) < Utility.DegToRad(angleThresholdGrad);
                        alternativeDragAxis = camFrame.Y;
                    }
                    else if (DraggingYAxis)
                    {
                        result = camFrame.Z.AngleTo(Frame.Y) < Utility.DegToRad(angleThresholdGrad);
                        alternativeDragAxis = camFrame.Y;
                    }
                    else if (DraggingZAxis)
                    {
                        result = camFrame.Z.AngleTo(Frame.Z) < Utility.DegToRad(angleThresholdGrad);
                        alternativeDragAxis = camFrame.Y;
                    }
                    else if (DraggingXRotation)
                    {
                        // Each rotation passes its own axis plus the next axis in cyclic order as
                        // the secondary axis: X with Y, Y with Z, Z with X.
                        return ComputeAlternativeDragAxis(angleThresholdGrad, camFrame, Frame.X, Frame.Y, out alternativeDragAxis);
                    }
                    else if (DraggingYRotation)
                    {
                        return ComputeAlternativeDragAxis(angleThresholdGrad, camFrame, Frame.Y, Frame.Z, out alternativeDragAxis);
                    }
                    else if (DraggingZRotation)
                    {
                        return ComputeAlternativeDragAxis(angleThresholdGrad, camFrame, Frame.Z, Frame.X, out alternativeDragAxis);
                    }
                }
            }
            catch (Exception)
            {
                // On failure the caller falls back to the plane-projection path in
                // CalculateDragDelta.
                return false;
            }
            return result;
        }
        //======================================================================
        private bool ComputeAlternativeDragAxis(double angleThresholdGrad, Frame camFrame, Vector3D primaryAxis, Vector3D secondaryAxis,  out Vector2D alternativeDragAxis)
        {
            // This is the distance of the view angle from 90 degrees to the rotation axis. It is
            // small when the ring is seen edge-on; for example, looking straight along Frame.Y
            // while rotating about X gives 90 degrees and a difference of 0.
            double camVzPrimaryAngleDiff = Math.Abs(Math.Abs(camFrame.Z.AngleTo(primaryAxis)) - ((Math.PI / 2)));
            double primaryAxisCamDot = camFrame.X * primaryAxis;
            double camAxisScDot = camFrame.Z * secondaryAxis;
            double acos = Math.Acos(primaryAxisCamDot);
            double camAxisAcos = Math.Acos(camAxisScDot);
            // The fallback direction is the screen image of the unit vector primaryAxis x camZ
            // drawn from the frame origin, which points along the edge-on ring as it appears on
            // screen.
            Point3D zDirStart = ParentViewport.WorldToScreen(Frame.Root);
            Vector3D zDirInterim = primaryAxis.Cross(camFrame.Z);
            zDirInterim.Normalize();
            Vector3D zDirEnd = ParentViewport.WorldToScreen(Frame.Root + zDirInterim.AsPoint).AsVector;
            zDirEnd -= zDirStart.AsVector;
            zDirEnd.Normalize();
            // The direction is flipped when the camera's X axis is within 45 degrees of the
            // rotation axis or more than 135 degrees from it. For example, a camX exactly along
            // the axis gives acos 0, and that flips the direction.
            if (acos > Math.PI / 2 * 1.5 || acos < Math.PI / 4)
            {
                zDirEnd.Invert();
            }
            // A second, independent flip happens when the view direction points more than 90
            // degrees away from the secondary axis. If both conditions hold, the two flips cancel.
            if (camAxisAcos > (Math.PI / 2))
            {
                zDirEnd.Invert();
            }
            alternativeDragAxis = zDirEnd;
            // Only the angle test decides the return value; alternativeDragAxis is filled in
            // either way.
            return camVzPrimaryAngleDiff < Utility.DegToRad(angleThresholdGrad);
        }
        //======================================================================
        protected override bool OnDrag(Point lastPoint, Point curPoint, Viewport viewport)
        {
            // Uses this class's Dragging, which requires one of the six handles to be picked.
            if (!this.Dragging) return false;

            bool value = false;
            Point[] screen = { lastPoint, curPoint };
            Vector2i mouseMoveVector = new Vector2i(curPoint.X, curPoint.Y) - new Vector2i(lastPoint.X, lastPoint.Y);
            // Events with identical last and current points do nothing and keep the accumulator as
            // it is.
            if (mouseMoveVector.LengthSquared <= 0)
            {
                return false; //no actual movement
            }
            if (DraggingXAxis)
            {
                // X and Y translations project onto the frame's XY plane and Z onto its XZ plane,
                // so each axis lies in the plane it is measured on.
                value = ComputeDragDistance(screen, ActionAxis.X, Frame.GetFrameXYPlane());
            }
            else if (DraggingYAxis)
            {
                value = ComputeDragDistance(screen, ActionAxis.Y, Frame.GetFrameXYPlane());
            }
            else if (DraggingZAxis)
            {
                value = ComputeDragDistance(screen, ActionAxis.Z, Frame.GetFrameXZPlane());
            }
            else if (DraggingXRotation)
            {
                // Re-evaluated on every move from the current camera, before ComputeDragAngle
                // reads the two fields it sets.
                m_UseAlternativeDragAxis = ValidateDragAxis(ParentViewport, out m_AlternativeDragAxis, 15);
                // The last two arguments pick the local coordinates for Atan2: about X it is
                // atan2(z, y), about Y atan2(x, z), about Z atan2(y, x), each measured in the
                // plane perpendicular to that axis.
                value = ComputeDragAngle(screen, ActionAxis.X, Frame.GetFrameYZPlane(), 2, 1);
                // The indicator is refreshed through the UI context only when a step was actually
                // applied.
                if (value) m_UIContext.Post(o => UpdateDragAngleInidicator(), null);
            }
            else if (DraggingYRotation)
            {
                m_UseAlternativeDragAxis = ValidateDragAxis(ParentViewport, out m_AlternativeDragAxis, 15);
                value = ComputeDragAngle(screen, ActionAxis.Y, Frame.GetFrameXZPlane(), 0, 2);
                if (value) m_UIContext.Post(o => UpdateDragAngleInidicator(), null);
            }
            else if (DraggingZRotation)
            {
                m_UseAlternativeDragAxis = ValidateDragAxis(ParentViewport, out m_AlternativeDragAxis, 15);
                value = ComputeDragAngle(screen, ActionAxis.Z, Frame.GetFrameXYPlane(), 1, 0);
                if (value) m_UIContext.Post(o => UpdateDragAngleInidicator(), null);
            }

            // Once a step is applied the accumulator starts again from zero; unapplied movement
            // carries over to the next OnDrag call.
            if (value)
                m_SnappedDelta = 0;

            return value;
        }
        //======================================================================
        private bool ComputeDragDistance(Point[] points, ActionAxis axis, Plane projectionPlane)
        {
            // Both mouse positions are cast onto the plane in world space, so the result is in
            // model units rather than pixels.
            Point3D[] planePts = ParentViewport.ScreenToPlane(points, projectionPlane);
            Vector3D delta = Vector3D.Subtract(planePts[1], planePts[0]);
            double projectedDistance = 0.0;

            Vector3D offsetVector = null;
            if (axis == ActionAxis.X) offsetVector = Frame.X;
            else if (axis == ActionAxis.Y) offsetVector = Frame.Y;
            else if (axis == ActionAxis.Z) offsetVector = Frame.Z;

            // Only the component along the chosen frame axis counts, with a sign; movement across
            // the axis is ignored.
            projectedDistance = delta.GetSignedProjection(offsetVector);
            m_SnappedDelta += projectedDistance;

            // With snapping on and increments of 0.1, 0.15 and 0.12, nothing moves until the third
            // call, which applies 0.37 at once.
            if (SnapActive && Math.Abs(m_SnappedDelta) >= SnapValue || !SnapActive && Math.Abs(m_SnappedDelta) > 0)
            {
                // The frame moves by the accumulated projected distance, not by SnapValue. Snapping here
                // only decides when a move is applied. SnapValue defaults to an angle in radians,
                // about 0.349, which this branch treats as a distance threshold.
                projectedDistance = m_SnappedDelta;
                // Adding to DragDistance also posts an indicator refresh through its setter.
                DragDistance += projectedDistance;

                // The frame origin moves along the axis as it was before the move, then
                // Transformation is rebuilt so the drawn symbol and label matrices follow.
                m_Frame.MoveTo(m_Frame.Root + offsetVector * projectedDistance);
                Transformation = m_Frame.GetTransform();

                // Subscribers receive the applied increment, not the total of the drag.
                MouseDrag?.Invoke(this, new ManipulatorEventArgs(Frame, DragAction.Translate, axis, projectedDistance));
                return true;
            }
            return false;
        }
        //======================================================================
        private bool ComputeDragAngle(Point[] points, ActionAxis axis, Plane projectionPlane, int atanIdxY, int atanIdxX)
        {
            double angleDelta = CalculateDragDelta(points, projectionPlane, atanIdxY, atanIdxX);
            // Bounds check on the running angle. For example, at 3.0 rad a delta of 0.2 would
            // reach 3.2, above the default MaxAngle of pi, so it is set to 0 and not accumulated.
            if (m_OverallDragAngle + angleDelta < MinAngle || m_OverallDragAngle + angleDelta > MaxAngle)
            {
                angleDelta = 0;
            }
            else
            {
                m_SnappedDelta += angleDelta;
            }

            if (SnapActive && Math.Abs(m_SnappedDelta) >= SnapValue || !SnapActive && Math.Abs(m_SnappedDelta) > 0)
            {
                // With snapping on, the applied amount is exactly one snap step with the sign of the accumulation.
                // For example, 0.4 rad accumulated with a 20 degree (about 0.349 rad) snap applies
                // +0.349 rad, and the rest is discarded.
                if (SnapActive) m_SnappedDelta = Math.Sign(m_SnappedDelta) * SnapValue;
                // The total grows by the applied step; with snapping on it moves in whole
                // multiples of SnapValue.
                m_OverallDragAngle += m_SnappedDelta;
                if (axis == ActionAxis.X)
                {
                    // The frame turns about its own current axis, so successive steps compose in
                    // the frame's local coordinates.
                    m_Frame.RotateAroundX(m_SnappedDelta);
                }
                else if (axis == ActionAxis.Y) m_Frame.RotateAroundY(m_SnappedDelta);
                else if (axis == ActionAxis.Z) m_Frame.RotateAroundZ(m_SnappedDelta);

                Transformation = m_Frame.GetTransform();

                // As with translation, the event carries the increment in radians for this step
                // only.
                MouseDrag?.Invoke(this, new ManipulatorEventArgs(Frame, DragAction.Rotate, axis, m_SnappedDelta));
                return true;
            }
            return false;
        }

        //======================================================================
        private double CalculateDragDelta(Point[] points, Plane projectionPlane, int atanIdxY, int atanIdxX)
        {
            // Stays 0 on the alternative path, so there the delta is just the end value.
            double startAngle = 0;
            double endAngle = Math.PI;
            if (m_UseAlternativeDragAxis)
            {
                Vector2D mouseVec = new Vector2D(points[1].X, points[1].Y) - new Vector2D(points[0].X, points[0].Y);
                // In this mode each pixel of mouse travel counts as one degree, signed by whether
                // the motion points along the alternative axis. For example, 10 px along it gives
                // about 0.1745 rad, and motion exactly across it gives 0.
                endAngle = Utility.DegToRad(mouseVec.Length * Math.Sign(mouseVec * m_AlternativeDragAxis));
            }
            else
            {
                Point3D[] planePts = ParentViewport.ScreenToPlane(points, projectionPlane);

                // Converting to frame-local coordinates makes the Atan2 indices refer to the
                // frame's own axes. For example, a point moving from local (0,1,0) to (0,0,1)
                // about X gives 0 and then pi/2, a delta of pi/2.
                Point3D localStart = m_Frame.ToLocalPoint(planePts[0]);
                Point3D localEnd = m_Frame.ToLocalPoint(planePts[1]);
                startAngle = Math.Atan2(localStart[atanIdxY], localStart[atanIdxX]);
                endAngle = Math.Atan2(localEnd[atanIdxY], localEnd[atanIdxX]);
            }
            return ClampRotationDelta(startAngle, endAngle);
        }

        //======================================================================
        private double ClampRotationDelta(double startAmount, double endAmount)
        {
            // The difference is wrapped into the range -pi to pi so crossing the Atan2 seam counts
            // as a short turn. For example, a start of 3.0 and an end of -3.0 give -6.0, and
            // adding 2 pi yields about 0.283.
            double amountOfRotation = endAmount - startAmount;

            if (amountOfRotation > Math.PI)
            {
                amountOfRotation -= 2 * Math.PI;
            }
            else if (amountOfRotation < -Math.PI)
            {
                amountOfRotation += 2 * Math.PI;
            }
            return amountOfRotation;
        }

        #endregion

        #region Entities creation

        /// <summary>
        /// Fixed positions in Entities where the handle and ring meshes are expected; the property
        /// getters and setters above depend on these values.
        /// </summary>
        protected static int ROTATION_AXES_OFFSET = 7;
        protected static int ROTATION_RINGS_OFFSET = 10;
        //======================================================================
        protected virtual void BuildAndRegisterMeshes()
        {
            // Hidden while the handles are added; the constructor makes it visible again
            // afterwards.
            Entities[0].Visible = false;
            OriginSymbolMesh newMesh = null;
            //Create new meshes

            newMesh = OriginSymbolMesh.BuildXRotationPositionMesh(ManipulatorSize);
            // Called from the constructor, RotateX is still false at this point; the constructor's
            // RotateX to RotateZ setters set the final handle visibility.
            newMesh.Visible = RotateX;
            Entities.Add(newMesh);
            // Add appends the mesh, and this setter stores the same mesh at
            // Entities[ROTATION_AXES_OFFSET]; the two match only when Add placed it at that index.
            RotateXHandle = newMesh;

            newMesh = OriginSymbolMesh.BuildYRotationPositionMesh(ManipulatorSize);
            newMesh.Visible = RotateY;
            Entities.Add(newMesh);
            RotateYHandle = newMesh;

            newMesh = OriginSymbolMesh.BuildZRotationPositionMesh(ManipulatorSize);
            newMesh.Visible = RotateZ;
            Entities.Add(newMesh);
            RotateZHandle = newMesh;

            newMesh = OriginSymbolMesh.BuildRotationRingX(ManipulatorSize);
            newMesh.Visible = RotateX;
            // Rings always start hidden here; the constructor then shows each ring according to
            // its rotation flag.
            newMesh.Visible = false;
            Entities.Add(newMesh);
            RotationRingX = newMesh;

            newMesh = OriginSymbolMesh.BuildRotationRingY(ManipulatorSize);
            newMesh.Visible = RotateY;
            newMesh.Visible = false;
            Entities.Add(newMesh);
            RotationRingY = newMesh;

            newMesh = OriginSymbolMesh.BuildRotationRingZ(ManipulatorSize);
            newMesh.Visible = RotateZ;
            newMesh.Visible = false;
            Entities.Add(newMesh);
            RotationRingZ = newMesh;
        }
        #endregion
    }
}
