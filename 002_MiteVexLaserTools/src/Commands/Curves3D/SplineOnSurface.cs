/*
 * Lets the user pick one mesh or brep and draw cubic splines on it by clicking points on its
 * surface, then edit, insert, remove and join those points. CommandState drives the flow: OnStart
 * runs the target selection, and finishing it enters PointSelection. In PointSelection,
 * OnMouseMove turns the picking ray into a hover frame, OnMouseClick stores it, and OnAccept turns
 * the stored points into a curve. Edit mode moves the current point through the viewport's object
 * manipulator, and dragging it also moves every point snapped to it and rebuilds their curves.
 * Accepting with nothing pending clones all curves into the scene.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    public class SplineOnSurface : AGeometry3DCommand
    {
        /// <summary>
        /// Snap radius in screen pixels, used by SnapToHitPoint. The test is strict, so two points
        /// exactly 8 pixels apart do not snap.
        /// </summary>
        private static readonly double s_PickingTolerancePixels = 8;

        /// <summary>
        /// Points clicked for the curve being built in PointSelection. OnStart creates the list.
        /// After a curve is committed, the list restarts from that curve's last point.
        /// </summary>
        List<SplineOnSurfacePoint> m_CurrentPreviewPoints;
        /// <summary>
        /// Frame under the mouse, recomputed on every mouse move and null when nothing qualifies.
        /// It can be a stored point's own frame, so clicks reuse that exact position.
        /// </summary>
        Frame m_MouseHoverPoint;
        /// <summary>
        /// Set only by the alternate-modifier path of edit-mode hovering: true when the hover frame
        /// lies on the current curve. It is passed to InsertPoint to choose how the new point is
        /// ordered.
        /// </summary>
        bool m_SnappedPoint;
        /// <summary>
        /// Index into the current curve's entry of CurvePoints; set to -1 when the last curve is
        /// removed.
        /// </summary>
        int m_CurrentPointIndex = 0;
        /// <summary>
        /// Index into both Curves and CurvePoints; set to -1 when the last curve is removed.
        /// </summary>
        int m_CurrentCurveIndex = 0;
        /// <summary>
        /// Rubber-band curve through the preview points plus the hover point, drawn in red by the
        /// overlay.
        /// </summary>
        Curve m_PreviewCurve;

        /// <summary>
        /// At most one of the mesh or the brep is set; the other stays null, and OnMouseMove and
        /// BuildFrame branch on which one it is.
        /// </summary>
        Mesh m_TargetMesh;
        Brep m_TargetBrep;
        /// <summary>
        /// Combined transformation of the selected item's parents, passed to the closest-triangle
        /// queries so picking works in world space.
        /// </summary>
        Transformation m_TargetTransform;

        HighlightSet m_TargetSurfaceHighlight;

        /// <summary>
        /// Scratch set reused by UpdatePoint; being a set, a curve that holds both the moved point
        /// and a point snapped to it is rebuilt only once.
        /// </summary>
        HashSet<int> m_CurvesToUpdate = new HashSet<int>();

        /// <summary>
        /// Wires the context form and side control, a one-step selection of a single Mesh or Brep,
        /// and the handlers for curve and point index changes. Curves and CurvePoints are parallel
        /// lists: entry i of each describes the same curve.
        /// </summary>
        public SplineOnSurface() : base(true, true, false,
            typeof(SplineOnSurface).Name,
            typeof(SplineOnSurface).FullName,
            typeof(SplineOnSurface).Name,
            Resources.Resources.sSplineOnSurface)
        {
            this.UIProvider = new CommandUIControl()
            {
                ContextFormType = typeof(frmCMSplineOnSurface),
                UseContextForm = true,

                SideControlType = typeof(SCSplineOnSurface),
                UseCommandSideControl = true,
            };

            // Only Mesh and Brep entities are offered as targets, chosen in a single step.
            this.SelectionSequence = new SelectionSequence(new EntityByTypeSelection(
                new List<Type>()
                {
                    typeof(Mesh), typeof(Brep)
                },
                SelectionModes.SingleStep,
                SelectionFilter.SelectableBodyOrEntity, Resources.Resources.sSelectTargetSurfOrMesh));

            // Finishing the selection stores the target and switches to point placement.
            this.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;

            this.Curves = new List<Curve>();
            this.CurvePoints = new List<List<SplineOnSurfacePoint>>();

            // Any change of the current curve or point re-attaches the object manipulator to the
            // newly current point.
            this.CurrentCurveChanged += SplineOnSurface_CurrentCurveChanged;
            this.CurrentPointChanged += SplineOnSurface_CurrentPointchanged;
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        public SplineOnSurfaceCmdState CommandState { get; private set; }

        /// <summary>
        /// The setter raises CurrentCurveChanged only on a real change. Methods that write
        /// m_CurrentCurveIndex directly raise the events themselves.
        /// </summary>
        public int CurrentCurveIdx
        {
            get => m_CurrentCurveIndex;
            set
            {
                if (m_CurrentCurveIndex != value)
                {
                    m_CurrentCurveIndex = value;
                    CurrentCurveChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Returns null when the index is out of range, including -1. Most methods use this as
        /// their guard before indexing CurvePoints.
        /// </summary>
        public Curve CurrentCurve
        {
            get
            {
                if (m_CurrentCurveIndex < 0 || m_CurrentCurveIndex >= Curves.Count)
                {
                    return null;
                }

                return Curves[m_CurrentCurveIndex];
            }
        }

        public int CurrentPointIdx
        {
            get => m_CurrentPointIndex;
            set
            {
                if (m_CurrentPointIndex != value)
                {
                    m_CurrentPointIndex = value;
                    CurrentPointChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Checks the curve first, because CurvePoints[m_CurrentCurveIndex] would throw for an
        /// index outside the list.
        /// </summary>
        public SplineOnSurfacePoint CurrentPoint
        {
            get
            {
                if (CurrentCurve == null)
                {
                    return null;
                }

                if (m_CurrentPointIndex < 0 || m_CurrentPointIndex >= CurvePoints[m_CurrentCurveIndex].Count)
                {
                    return null;
                }

                return CurvePoints[m_CurrentCurveIndex][m_CurrentPointIndex];
            }
        }

        public List<List<SplineOnSurfacePoint>> CurvePoints { get; }
        public List<Curve> Curves { get; }
        /// <summary>
        /// Counts only the unfinished preview points, and reports 0 in any state other than
        /// PointSelection.
        /// </summary>
        public int CurrentPointCount
        {
            get
            {
                if (CommandState != SplineOnSurfaceCmdState.PointSelection)
                {
                    return 0;
                }

                return m_CurrentPreviewPoints.Count;
            }
        }

        public event EventHandler CurvesChanged;
        public event EventHandler PointsChanged;
        public event EventHandler<CurveUpdateEventArgs> CurveUpdated;
        public event EventHandler CurrentCurveChanged;
        public event EventHandler CurrentPointChanged;

        /// <summary>
        /// Requires exactly one selected target. It then puts the manipulator on the current point,
        /// if there is one.
        /// </summary>
        public void StartEditMode()
        {
            if (CommandState == SplineOnSurfaceCmdState.EditMode)
            {
                return;
            }

            if (SelectionSequence.First().Selection.Count != 1)
            {
                return;
            }

            CommandState = SplineOnSurfaceCmdState.EditMode;
            StartObjectManipulator();

            try
            {
                // Failures to set the status bar text are swallowed, so the state change above
                // still stands.
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectAndEditSplinePoints;
            }
            catch { }
        }

        /// <summary>
        /// Allowed only from EditMode with a current point. The next left click on a point of
        /// another curve moves this point there and snaps the two together.
        /// </summary>
        public void StartJoinTargetSelection()
        {
            if (CommandState != SplineOnSurfaceCmdState.EditMode)
            {
                return;
            }

            if (SelectionSequence.First().Selection.Count != 1)
            {
                return;
            }

            if (CurrentPoint == null)
            {
                return;
            }

            CommandState = SplineOnSurfaceCmdState.JoinTargetSelection;

            try
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectJoinTargetPoint;
            }
            catch { }
        }

        /// <summary>
        /// Typed coordinates are ignored; points come only from mouse picks on the target surface.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Clears the snap links of every point of the curve first, then removes the curve at the
        /// same index from both parallel lists.
        /// </summary>
        public void RemoveCurrentCurve()
        {
            if (CurrentCurve == null)
            {
                return;
            }

            foreach (var cp in CurvePoints[CurrentCurveIdx])
            {
                 cp.UnsnapFromAll();
            }

            Curves.RemoveAt(CurrentCurveIdx);
            CurvePoints.RemoveAt(CurrentCurveIdx);

            if (Curves.Count == 0)
            {
                m_CurrentCurveIndex = -1;
                m_CurrentPointIndex = -1;
            }
            else
            {
                // Clamps to the new last curve. Example: with 3 curves, removing index 2 leaves 2
                // curves, so Math.Min(2, 1) gives index 1.
                m_CurrentCurveIndex = Math.Min(m_CurrentCurveIndex, Curves.Count - 1);
                m_CurrentPointIndex = 0;
            }

            // The fields were written directly, bypassing the setters, so all three events are
            // raised here unconditionally.
            CurvesChanged?.Invoke(this, EventArgs.Empty);
            CurrentCurveChanged?.Invoke(this, EventArgs.Empty);
            CurrentPointChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the current point and rebuilds its curve. A two-point curve is removed entirely
        /// instead.
        /// </summary>
        public void RemoveCurrentPoint()
        {
            if (CurrentCurve == null || CurrentPointIdx < 0 || CurrentPointIdx >= CurvePoints[CurrentCurveIdx].Count)
            {
                return;
            }

            if (CurvePoints[CurrentCurveIdx].Count == 2)
            {
                // Special case: if removing the point leaves us with less than two points, remove the whole curve
                RemoveCurrentCurve();
                return;
            }

            CurvePoints[CurrentCurveIdx][CurrentPointIdx].UnsnapFromAll();
            CurvePoints[CurrentCurveIdx].RemoveAt(CurrentPointIdx);
            // The curve is rebuilt before the index is corrected. Example: 4 points with index 3
            // removed leaves 3 points; since 3 >= 3, the index drops to 2.
            UpdateCurrentCurve();
            if (m_CurrentPointIndex >= CurvePoints[CurrentCurveIdx].Count) 
                m_CurrentPointIndex--;
            PointsChanged?.Invoke(this, EventArgs.Empty);
            CurrentPointChanged?.Invoke(this, EventArgs.Empty);
            // Moves the manipulator onto whichever point is now current.
            StartObjectManipulator();
        }

        void UpdateCurrentCurve()
        {
            if (CurrentCurve == null)
            {
                return;
            }

            UpdateCurve(CurrentCurveIdx);
        }

        /// <summary>
        /// Replaces the curve object rather than changing it in place. CurveUpdated carries both
        /// the old and the new curve, so listeners can swap one for the other.
        /// </summary>
        void UpdateCurve(int curveIdx)
        {
            if (curveIdx < 0)
            {
                return;
            }

            var oldCurve = Curves[curveIdx];
            Curves[curveIdx] = BuildSpline(CurvePoints[curveIdx], includeHoverPoint: false);
            CurveUpdated?.Invoke(this, new CurveUpdateEventArgs(oldCurve, Curves[curveIdx]));
        }

        /// <summary>
        /// Moves a point and everything snapped to it, then rebuilds every affected curve once.
        /// </summary>
        private void UpdatePoint(SplineOnSurfacePoint p, Frame newFrame)
        {
            // Affected curves are collected before anything moves: each curve that contains p or
            // any point p is snapped to.
            m_CurvesToUpdate.Clear();
            for (int i = 0; i < CurvePoints.Count; i++)
            {
                if (CurvePoints[i].Contains(p) ||                                         // p itself is in curvepoints[i]
                    p.SnappedTo.Any(sp => CurvePoints[i].Contains(sp)))    // or one of snapped points is           
                { 
                    m_CurvesToUpdate.Add(i);
                }
            }

            p.Frame = newFrame;
            foreach (var snapped in p.SnappedTo)
            {
                // Snapped points get only the new root and keep their own axes; rebuilding their
                // curve below re-aligns their X axes.
                snapped.Frame.MoveTo(newFrame.Root);
            }

            foreach (var ci in m_CurvesToUpdate)
            {
                UpdateCurve(ci);
            }
        }

        /// <summary>
        /// Stops the manipulator so that placement clicks cannot drag existing points. Needs
        /// exactly one selected target.
        /// </summary>
        public void StartCreateMode()
        {
            if (CommandState == SplineOnSurfaceCmdState.PointSelection)
            {
                return;
            }

            if (SelectionSequence.First().Selection.Count != 1)
            {
                return;
            }

            // Cancelling the manipulator first keeps drags from moving stored points while new
            // ones are being placed.
            StopObjectManipulator();

            CommandState = SplineOnSurfaceCmdState.PointSelection;

            try
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnMesh;
            }
            catch { }
        }

        /// <summary>
        /// Does nothing while CommandState has the enum's default value. Otherwise it drops the
        /// current target and restarts selection at step 0; curves already built are kept.
        /// </summary>
        public void StartSurfaceSelection()
        {
            if (CommandState == default(SplineOnSurfaceCmdState))
            {
                return;
            }

            // Clearing the target also removes the highlight of the previous surface.
            ClearTargetSurface();

            SelectionSequence.ResetToStep(0);
            SelectionSequence.Start();

            CommandState = SplineOnSurfaceCmdState.SurfaceSelection;
        }

        /// <summary>
        /// Builds the spline, which also aligns the points' frames with it. It returns early for
        /// fewer than two points.
        /// </summary>
        private void AddCurve(List<SplineOnSurfacePoint> points)
        {
            Curve curve = BuildSpline(points, includeHoverPoint:false);
            if (curve is null)
            {
                return;
            }

            // Check whether we need to snap to another curve.

            foreach (var p in points)
            {
                foreach (var pointList in CurvePoints)
                {
                    foreach (var existingPoint in pointList)
                    {
                        if (SnapToHitPoint(p.Frame.Root, existingPoint.Frame.Root))
                        {
                            p.SnapTo(existingPoint);
                        }
                    }
                }
            }

            Curves.Add(curve);
            // Stores a copy, so the caller can replace its own preview list without touching the
            // stored curve.
            CurvePoints.Add(points.ToList());

            CurvesChanged?.Invoke(this, EventArgs.Empty);

        }

        /// <summary>
        /// Z comes from the surface normal at the hit: the triangle normal for a mesh, or the face
        /// normal at the intersection for a brep. X comes from the curve tangent at the closest
        /// point when a curve is given. Returns null when there is no target.
        /// </summary>
        Frame BuildFrame(HitPoint hp, Curve c)
        {
            Vector3D xAxis = null;
            Vector3D zAxis = null;

            if (c != null)
            {
                c.ClosestPointTo(hp.IntersectionPoint, out var pos);
                xAxis = c.TangentAt(pos);
                xAxis.Normalize();
            }

            if (m_TargetMesh != null)
            {
                zAxis = MeshOperations.GetTriangleNormal(m_TargetMesh, hp.TriangleIndex) ;
            }
            else if (m_TargetBrep != null)
            {
                Brep.Face f = m_TargetBrep.Faces[hp.FaceIndex];
                zAxis = f.Normal(hp.IntersectionPoint);
            }

            if (zAxis != null)
            {
                zAxis.Normalize();
                if (xAxis != null)
                {
                    return Frame.FromXZAxes(hp.IntersectionPoint, xAxis, zAxis);
                }
                else
                {
                    // Without a curve only the normal is known, so the frame is built from the
                    // point and Z alone.
                    return new Frame(hp.IntersectionPoint, zAxis);
                }
            }

            return null;
        }

        /// <summary>
        /// Interpolates a cubic spline through the points' roots, optionally adding the hover frame
        /// as a temporary last point. Returns null for fewer than two points in total. Example: one
        /// stored point plus a hover frame makes two, which is enough.
        /// </summary>
        private Curve BuildSpline(List<SplineOnSurfacePoint> points, bool includeHoverPoint)
        {
            if (points.Count + ((m_MouseHoverPoint != null && includeHoverPoint) ? 1 : 0) < 2)
            {
                return null;
            }

            // Copies the list but not the points, so the frame changes at the end of this method
            // reach the caller's stored points.
            var pointsToUse = new List<SplineOnSurfacePoint>(points);
            if (m_MouseHoverPoint != null && includeHoverPoint)
            {
                pointsToUse.Add(new SplineOnSurfacePoint(m_MouseHoverPoint));
            }

            // A last point within 0.01 of the first closes the curve. The last entry is then
            // replaced by the first point itself, so both ends share one position.
            bool make_continuous = (pointsToUse.Last().Frame.Root.DistanceTo(pointsToUse.First().Frame.Root) < 0.01);
            if (make_continuous)
            {
                pointsToUse[pointsToUse.Count - 1] = pointsToUse[0];
            }

            List<Point3D> splinePoints = pointsToUse.Select(ht => ht.Frame.Root).ToList();
            Curve result = Curve.CubicSplineInterpolation(splinePoints, false);

            // For a closed curve the spline is rebuilt with one tangent at both ends, the
            // normalized sum of the first pass's end tangents, so the joint has no kink.
            if (make_continuous)
            {
                Vector3D tangent = result.StartTangent + result.EndTangent;
                tangent.Normalize();
                result = Curve.CubicSplineInterpolation(splinePoints, tangent, tangent);
            }

            // Turns each point's frame so X follows the spline tangent at its closest parameter,
            // keeping the root and the Z axis.
            foreach (var p in pointsToUse)
            {
                result.ClosestPointTo(p.Frame.Root, out var pos);
                Vector3D tangent = result.TangentAt(pos);
                tangent.Normalize();
                p.Frame = Frame.FromXZAxes(p.Frame.Root, tangent, p.Frame.Z);
            }

            return result;
        }

        /// <summary>
        /// Ends the command's on-screen state: stops the manipulator, clears temporary entities and
        /// removes the target highlight.
        /// </summary>
        private void Cleanup()
        {
            StopObjectManipulator();

            Viewport.TempEntities.Clear();
            m_TargetSurfaceHighlight.Clear(true);
        }

        private void ClearTargetSurface()
        {
            m_TargetBrep = null;
            m_TargetMesh = null;
            m_TargetSurfaceHighlight.Clear(true);
        }

        /// <summary>
        /// The state becomes Idle and any previous target is dropped. With nothing selected it
        /// stays Idle; otherwise it highlights and stores the target, then starts placing points.
        /// </summary>
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            CommandState = SplineOnSurfaceCmdState.Idle;
            ClearTargetSurface();

            if (SelectionSequence.First().Selection.Count == 0)
            {
                return;
            }

            SelectedItem s = SelectionSequence.First().Selection[0];
            m_TargetSurfaceHighlight.Add(s);
            // The transform is taken from the selection's parent chain so hit tests match where
            // the item is drawn.
            m_TargetTransform = s.Parents.GetTransformation();

            if (s.Item is Brep brep)
            {
                m_TargetBrep = brep;
            }
            else if (s.Item is Mesh mesh)
            {
                m_TargetMesh = mesh;
                // The mesh's octree is built here, before picking starts.
                mesh.BuildOctree();
                
            }

            StartCreateMode();
        }

        /// <summary>
        /// In PointSelection, accept commits work and vetoes, so the command keeps running: two or
        /// more preview points become a curve, and a single point is discarded. Otherwise,
        /// including with no preview points, the command ends and clones the curves into the scene.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (!veto && CommandState == SplineOnSurfaceCmdState.PointSelection)
            {
                if (m_CurrentPreviewPoints.Count > 1)
                {
                    // AddCurve stores a copy of the list, so the new list assigned next does not
                    // change the committed curve.
                    AddCurve(m_CurrentPreviewPoints);

                    // continue with another curve
                    m_CurrentPreviewPoints = new List<SplineOnSurfacePoint>()
                    {
                        new SplineOnSurfacePoint(m_CurrentPreviewPoints.Last().Frame) // last point, idx=0 for new curve
                    };

                    veto = true;
                }
                else if (m_CurrentPreviewPoints.Count == 1)
                {
                    m_CurrentPreviewPoints.Clear();
                    veto = true;
                }
            }

            if (!veto)
            {
                // Clones keep the scene entities separate from the command's own curve objects.
                Viewport.Entities.AddRange(Curves.Select(c => c.Clone() as Entity));
                Viewport.Entities.Regen();
                Viewport.Invalidate();
                Cleanup();
            }
        }

        /// <summary>
        /// Cancel backs out one stage at a time. First it drops unfinished preview points, then it
        /// leaves join selection for edit mode. Only when nothing is left to undo does the command
        /// end with Cleanup.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
                return;

            switch (CommandState)
            {
                case SplineOnSurfaceCmdState.PointSelection:
                    if (m_CurrentPreviewPoints.Count > 0)
                    {
                        // Discard the points placed so far
                        m_CurrentPreviewPoints.Clear();
                        veto = true;
                    }
                    break;
                case SplineOnSurfaceCmdState.JoinTargetSelection:
                    // Go back to edit mode
                    StartEditMode();                   
                    veto = true;
                    break;
                // Target selection, along with edit mode and Idle, which have no case, does not
                // veto, so cancelling there ends the command.
                case SplineOnSurfaceCmdState.SurfaceSelection:
                    break;
            }

            if (!veto) // we are at Step 0 of the command and there are no more points to discard. 
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Draws stored points as quads, with the current one larger and yellow. Curves are colored
        /// yellow if current, dark orange if they hold a point snapped to the current point, and
        /// blue otherwise. It then draws the preview points and curve, and a hover marker.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            // Render states are pushed before drawing and popped in finally, so they are restored
            // even when drawing throws; the exception itself is swallowed.
            try
            {
                // Save current state
                args.Params.RenderContext.PushDepthStencilState();
                args.Params.RenderContext.PushRasterizerState();
                args.Params.RenderContext.PushBlendState();

                args.Params.RenderContext.EnableXOR(true);
                SplineOnSurfacePoint highlightedPoint = null;
                // Needs CurrentPointIdx within the current curve's points; otherwise no point
                // counts as highlighted.
                if (CurrentCurve != null && CurrentPointIdx >= 0)
                {
                    highlightedPoint = CurvePoints[CurrentCurveIdx][CurrentPointIdx];
                }

                for (int curveIdx = 0; curveIdx < Curves.Count; curveIdx++)
                {
                    var curve = Curves[curveIdx];
                    bool highlighted = false;
                    for (int i = 0; i < CurvePoints[curveIdx].Count; i++)
                    {
                        var p = CurvePoints[curveIdx][i];
                        if (curveIdx == CurrentCurveIdx && i == CurrentPointIdx)
                        {
                            OverlayUtil.DrawQuad(args.Params.RenderContext, 12, Viewport.WorldToScreen(p.Frame.Root), System.Drawing.Color.Yellow, 3, true);
                        }
                        else
                        {
                            OverlayUtil.DrawQuad(args.Params.RenderContext, 9, Viewport.WorldToScreen(p.Frame.Root), System.Drawing.Color.Black, 2, true);
                        }

                        // A curve gets the orange highlight if any of its points is one the
                        // current point is snapped to.
                        if (highlightedPoint != null && highlightedPoint.SnappedTo.Contains(p))
                        {
                            highlighted = true;
                        }
                    }

                    if (curveIdx == CurrentCurveIdx)
                    {
                        OverlayUtil.DrawHighlight(Viewport, curve, 128, System.Drawing.Color.Yellow, lineThickness: 4);
                    }
                    else if (highlighted)
                    {
                        OverlayUtil.DrawHighlight(Viewport, curve, 128, System.Drawing.Color.DarkOrange, lineThickness: 3);
                    }
                    else
                    {
                        OverlayUtil.DrawHighlight(Viewport, curve, 128, System.Drawing.Color.Blue, lineThickness: 3);
                    }
                }

                args.Params.RenderContext.EnableXOR(true);

                if (CommandState == SplineOnSurfaceCmdState.PointSelection)
                {
                    foreach (var i in m_CurrentPreviewPoints)
                    {
                        OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 6, Viewport.WorldToScreen(i.Frame.Root));
                    }

                    if (m_PreviewCurve != null)
                    {
                        OverlayUtil.DrawCurve(Viewport, m_PreviewCurve, lineWeight: 2, color: System.Drawing.Color.Red);
                    }
                }

                // An orange quad marks a hover frame lying on the current curve, where an
                // insertion would go by curve order; a cross marks a free surface point.
                if (m_MouseHoverPoint != null)
                {
                    if (m_SnappedPoint)
                    {
                        OverlayUtil.DrawQuad(args.Params.RenderContext, 16, Viewport.WorldToScreen(m_MouseHoverPoint.Root), System.Drawing.Color.DarkOrange, 2, false);
                    }
                    else
                    {
                        OverlayUtil.DrawCross(args.Params.RenderContext, 12, Viewport.WorldToScreen(m_MouseHoverPoint.Root), System.Drawing.Color.Orange);
                    }
                }
            }
            catch{ }
            finally
            {
                args.Params.RenderContext.EnableXOR(false);
                args.Params.RenderContext.PopDepthStencilState();
                args.Params.RenderContext.PopRasterizerState();
                args.Params.RenderContext.PopBlendState();
            }
        }

        /// <summary>
        /// Handles left clicks only, by state. PointSelection adds the hover frame as a point.
        /// EditMode inserts a point when the alternate modifier is held, or else selects a point of
        /// the current curve. JoinTargetSelection moves the current point onto the hovered point of
        /// another curve.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (args.Button != MouseButtons.Left)
            {
                return;
            }

            if (CommandState == SplineOnSurfaceCmdState.PointSelection)
            {
                if (m_MouseHoverPoint != null)
                {
                    m_CurrentPreviewPoints.Add(new SplineOnSurfacePoint(m_MouseHoverPoint));
                }
                // The hover frame is cleared after use; the next mouse move computes it again.
                m_MouseHoverPoint = null;
                return;
            }

            if (CommandState == SplineOnSurfaceCmdState.EditMode)
            {
                if (m_MouseHoverPoint != null && CurrentCurve != null)
                {
                    bool hasAlternateModifier = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
                    if (hasAlternateModifier)
                    {
                        // insert new point at the mouse hover pos.
                        InsertPoint(m_MouseHoverPoint, m_SnappedPoint);
                    }
                    else
                    {
                        // Selects the first point of the current curve within the pixel snap
                        // radius of the hover frame. Without the modifier, OnMouseMove keeps only
                        // hover frames lying on points of this curve.
                        List<SplineOnSurfacePoint> curPoints = CurvePoints[m_CurrentCurveIndex];
                        for (int i = 0; i < curPoints.Count; i++)
                        {
                            if (SnapToHitPoint(m_MouseHoverPoint.Root, curPoints[i].Frame.Root))
                            {
                                CurrentPointIdx = i;
                                return;
                            }
                        }
                    }
                }

                return;
            }

            if (CommandState == SplineOnSurfaceCmdState.JoinTargetSelection)
            {
                if (m_MouseHoverPoint != null)
                {
                    // Only the root moves; the snap loop below links the point to every point on
                    // other curves within 0.01 world units of it.
                    CurrentPoint.Frame.MoveTo(m_MouseHoverPoint.Root);
                    for (int i = 0; i < Curves.Count; i++)
                    {
                        if (CurrentCurveIdx != i)
                        {
                            foreach (var cp in CurvePoints[i])
                            {
                                if (cp.Frame.Root.DistanceTo(CurrentPoint.Frame.Root) < 0.01)
                                {
                                    CurrentPoint.SnapTo(cp);
                                }
                            }
                        }
                    }
                    UpdateCurrentCurve();
                    StartEditMode();
                }
            }
        }

        /// <summary>
        /// Without an on-curve snap, the point is added at whichever end is nearer. Example:
        /// distances of 3 to the first point and 5 to the last put it at index 0. With a snap, it
        /// goes between the neighbors whose curve parameters bracket its own.
        /// </summary>
        void InsertPoint(Frame newPoint, bool snappedOnCurve)
        {
            if (CurrentCurve == null)
            {
                return;
            }

            SplineOnSurfacePoint newP = new SplineOnSurfacePoint(newPoint);
            List<SplineOnSurfacePoint> curPoints = CurvePoints[CurrentCurveIdx];
            if (!snappedOnCurve)
            {
                if (newPoint.Root.DistanceTo(curPoints.First().Frame.Root) <
                    newPoint.Root.DistanceTo(curPoints.Last().Frame.Root))
                {
                    // insert at beginning
                    curPoints.Insert(0, newP);
                    m_CurrentPointIndex = 0;
                }
                else
                {
                    curPoints.Add(newP);
                    m_CurrentPointIndex = curPoints.Count - 1;
                }
            }
            else
            {
                // Compares curve parameters of closest points, which relies on the stored points
                // being ordered along the curve.
                CurrentCurve.ClosestPointTo(newPoint.Root, out var newPos);
                CurrentCurve.ClosestPointTo(curPoints[0].Frame.Root, out var curPos);
                double prevPos = curPos;

                // assume points are sorted along curve!

                for (int i = 1; i < curPoints.Count; i++)
                {
                    CurrentCurve.ClosestPointTo(curPoints[i].Frame.Root, out curPos);
                    // The equality of the two tests accepts both rising and falling parameters.
                    // Example: neighbors at 0.2 and 0.5 with the new point at 0.3 give true ==
                    // true, so it is inserted at i.
                    if ((prevPos < newPos) == (newPos < curPos))
                    {
                        // newP is between prevPos and curPos, insert it
                        curPoints.Insert(i, newP);
                        m_CurrentPointIndex = i;
                        break;
                    }

                    prevPos = curPos;
                }
            }

            // The new point is linked to every point on other curves within 0.01 world units;
            // points of its own curve are skipped.
            for (int i = 0; i < Curves.Count; i++)
            {
                if (CurrentCurveIdx != i) // no self snapping
                {
                    foreach (var cp in CurvePoints[i])
                    {
                        if (cp.Frame.Root.DistanceTo(newP.Frame.Root) < 0.01)
                        {
                            newP.SnapTo(cp);
                        }
                    }
                }
            }

            PointsChanged?.Invoke(this, EventArgs.Empty);
            UpdateCurrentCurve();
            CurrentPointChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Cancels the manipulator and detaches the drag handler; removing a handler that is not
        /// attached has no effect in C#.
        /// </summary>
        private void StopObjectManipulator() 
        {
            Viewport.ObjectManipulator.Cancel();
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
        }

        /// <summary>
        /// On each drag step the current point, together with any point snapped to it, takes the
        /// manipulator's transformation as its new frame.
        /// </summary>
        void ObjectManipulator_MouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            if (CurrentCurve == null)
            {
                return;
            }

            List<SplineOnSurfacePoint> curPoints = CurvePoints[m_CurrentCurveIndex];
            if (CurrentPointIdx < 0 || CurrentPointIdx >= curPoints.Count)
            {
                return;
            }

            // We're currently editing the point at p - get the transform of the object manipultor
            var p = curPoints[CurrentPointIdx];
            UpdatePoint(p, new Frame(Viewport.ObjectManipulator.Transformation));
        }

        /// <summary>
        /// Stops first, so the drag handler is never attached twice. Nothing is enabled unless
        /// there is a valid current point.
        /// </summary>
        void StartObjectManipulator()
        {
            StopObjectManipulator();

            if (CurrentCurve == null)
            {
                return;
            }

            List<SplineOnSurfacePoint> curPoints = CurvePoints[m_CurrentCurveIndex]; 
            if (CurrentPointIdx < 0 || CurrentPointIdx >= curPoints.Count)
            {
                return;
            }

            // We're currently editing the point at p
            var p = curPoints[CurrentPointIdx];
            // The manipulator starts at the point's own frame, so dragging from it yields the
            // point's new absolute frame.
            Viewport.ObjectManipulator.Enable(p.Frame.GetTransform(), false);

            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
        }

        /// <summary>
        /// Casts a picking ray against the target using its stored transform and sets the hover
        /// frame according to the state. Any exception is swallowed, so a failed pick leaves no
        /// hover frame.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            try
            {
                base.OnMouseMove(args);
                // The preview only needs rebuilding if a hover frame existed before this move or
                // is found now.
                bool changed = m_MouseHoverPoint != null; // display can only be modified when hover point is not null or becomes non-null. 
                m_MouseHoverPoint = null;

                Line ray = Viewport.GetPickingRay(args.Location);
                IList<HitTriangle> hitPoints = null;
                if (m_TargetMesh != null)
                {
                    hitPoints = m_TargetMesh.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
                }
                else if (m_TargetBrep != null)
                {
                    hitPoints = m_TargetBrep.FindClosestTriangle(m_TargetTransform, new Segment3D(ray.StartPoint, ray.EndPoint));
                }


                if (CommandState == SplineOnSurfaceCmdState.PointSelection)
                {
                    // Select the first point which is not in m_CurrentPreviewPoints 
                    m_MouseHoverPoint = null;
                    // Takes the first hit that is not within 0.1 of a point already placed, so a
                    // click cannot place a second point on top of the first.
                    foreach (var ht in hitPoints)
                    {
                        if (!m_CurrentPreviewPoints.Any(p => ht.IntersectionPoint.DistanceTo(p.Frame.Root) < 0.1))
                        {
                            m_MouseHoverPoint = BuildFrame(new HitPoint(ht), null);
                            break;
                        }
                    }

                    // see if we snap to one of the already placed points. 
                    Frame snapped = null;
                    // Snapping prefers the curve's own preview points, then points of stored
                    // curves. A snap replaces the surface hit with that point's frame, which lets
                    // a curve close on its start or begin at a stored point.
                    foreach (var hp in m_CurrentPreviewPoints)
                    {
                        if (hitPoints.Any(h => SnapToHitPoint(h.IntersectionPoint, hp.Frame.Root)))
                        {
                            snapped = hp.Frame;
                            break;
                        }
                    }

                    if (snapped == null)
                    {
                        foreach (var pointList in CurvePoints)
                        {
                            foreach (var hp in pointList)
                            {
                                if (hitPoints.Any(h => SnapToHitPoint(h.IntersectionPoint, hp.Frame.Root)))
                                {
                                    snapped = hp.Frame;
                                    break;
                                }
                            }

                            if (snapped != null)
                            {
                                break;
                            }
                        }
                    }

                    if (snapped != null)
                    {
                        m_MouseHoverPoint = snapped;
                    }

                    // The preview includes the hover frame, so the red curve follows the mouse.
                    if (m_MouseHoverPoint != null || changed)
                    {
                        m_PreviewCurve = BuildSpline(m_CurrentPreviewPoints, true);
                    }
                }
                else if (CommandState == SplineOnSurfaceCmdState.EditMode)
                {
                    // Searches points of all curves within the snap radius. The break exits only
                    // the inner loop, so when several lists match, the last one searched wins.
                    Frame snapped = null;
                    // see if we should snap to another curve.
                    if (CurrentCurve != null)
                    {
                        bool hasAlternateModifier = Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
                        // see if we snap to one of the already placed points. 
                        foreach (var pointList in CurvePoints)
                        {
                            foreach (var hp in pointList)
                            {
                                if (hitPoints.Any(h => SnapToHitPoint(h.IntersectionPoint, hp.Frame.Root)))
                                {
                                    snapped = hp.Frame;
                                    break;
                                }
                            }
                        }

                        // With the modifier, a point of the current curve is ignored, so no
                        // duplicate is inserted on it, while a point of another curve is kept so
                        // inserting there joins the curves. Without a point nearby, the curve
                        // itself is tried.
                        if (hasAlternateModifier)
                        {
                            if (snapped != null) // if we're already hovering over a point, we don't want to create a new point there.
                            {
                                if (CurvePoints[m_CurrentCurveIndex].Any(ssp => ssp.Frame.Root.DistanceTo(snapped.Root) < 0.01))
                                {
                                    snapped = null;
                                }
                            }
                            else // if not, see if we're close to a curve.
                            {
                                double minDist = double.MaxValue;
                                double minPos = double.NaN;
                                Point3D minP = null;
                                HitTriangle? hitTri = null;

                                // Starts from the curve point closest to the first hit, then
                                // refines it against the ray. The result counts only if it is
                                // within the pixel snap radius of that hit.
                                CurrentCurve.ClosestPointTo(hitPoints.First().IntersectionPoint, out var startPos);
                                Point3D first = CurrentCurve.Evaluate(startPos);

                                first = CurveExtensions.GetCloseestPointToLine(CurrentCurve, ray, first, out startPos);
                                if (first != null && SnapToHitPoint(first, hitPoints.First().IntersectionPoint))
                                {
                                    foreach (var ht in hitPoints)
                                    {
                                        var dist = first.DistanceTo(ht.IntersectionPoint);
                                        if (dist < minDist)
                                        {
                                            minDist = dist;
                                            minPos = startPos;
                                            minP = first;
                                            hitTri = ht;
                                        }
                                    }
                                }

                                if (minP != null)
                                {
                                    Vector3D normal = MeshOperations.GetTriangleNormal(m_TargetMesh, hitTri.TriangleIndex);
                                    Vector3D tangent = CurrentCurve.TangentAt(minPos);
                                    tangent.Normalize();
                                    // The on-curve frame uses the curve tangent as X and the mesh
                                    // triangle normal as Z, and the flag marks it for ordered
                                    // insertion.
                                    snapped = Frame.FromXZAxes(minP, tangent, normal);
                                    m_SnappedPoint = true;
                                }
                                else
                                {
                                    // select the first point which is not in m_CurrentPreviewPoints 
                                    foreach (var ht in hitPoints)
                                    {
                                        if (!m_CurrentPreviewPoints.Any(p => ht.IntersectionPoint.DistanceTo(p.Frame.Root) < 0.1))
                                        {
                                            snapped = BuildFrame(new HitPoint(ht), null);
                                            break;
                                        }
                                    }

                                    m_SnappedPoint = false;
                                }
                            }
                        }
                        else if(snapped != null) 
                        {
                            // Without the modifier, only points of the current curve can be
                            // hovered, since a click there just selects them.
                            if (!CurvePoints[m_CurrentCurveIndex].Any(ssp => ssp.Frame.Root.DistanceTo(snapped.Root) < 0.01))
                            {
                                snapped = null;
                            }
                        }
                    }

                    m_MouseHoverPoint = snapped;
                }
                else if (CommandState == SplineOnSurfaceCmdState.JoinTargetSelection)
                {
                    // The hover frame becomes the first point of another curve within the snap
                    // radius, which is the only kind of target a join accepts.
                    for (int i = 0; i < Curves.Count; i++)
                    {
                        if (i != CurrentCurveIdx)
                        {
                            foreach (var hp in CurvePoints[i])
                            {
                                if (hitPoints.Any(h => SnapToHitPoint(h.IntersectionPoint, hp.Frame.Root)))
                                {
                                    m_MouseHoverPoint = hp.Frame;
                                    break;
                                }
                            }

                            if (m_MouseHoverPoint != null)
                            {
                                break;
                            }
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets the state, the preview list and both curve lists, then starts target selection.
        /// The highlight set is created here because it needs the viewport.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            m_TargetSurfaceHighlight = new HighlightSet(Viewport)
            {
                Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1,
            };

            CommandState = SplineOnSurfaceCmdState.Idle;
            m_CurrentPreviewPoints = new List<SplineOnSurfacePoint>();
            CurvePoints.Clear();
            Curves.Clear();

            StartSurfaceSelection();
        }

        /// <summary>
        /// Projects both points to the screen and drops depth, so the test works in pixels.
        /// Example: (100,100) and (105,104) are about 6.4 pixels apart, under 8, so they snap.
        /// </summary>
        protected bool SnapToHitPoint(Point3D candidate, Point3D mousePoint)
        {
            // calc screen distance
            Point3D candidateSS = Viewport.WorldToScreen(candidate);
            Point3D mousePointSS = Viewport.WorldToScreen(mousePoint);

            candidateSS.Z = 0;
            mousePointSS.Z = 0;

            return (mousePointSS.DistanceTo(candidateSS) < s_PickingTolerancePixels);
        }

        /// <summary>
        /// Keeps the manipulator on the point of the newly current curve.
        /// </summary>
        private void SplineOnSurface_CurrentCurveChanged(object sender, EventArgs e)
        {
            StartObjectManipulator();
        }

        /// <summary>
        /// Keeps the manipulator on the newly current point.
        /// </summary>
        private void SplineOnSurface_CurrentPointchanged(object sender, EventArgs e)
        {
            StartObjectManipulator();
        }
    }
}
