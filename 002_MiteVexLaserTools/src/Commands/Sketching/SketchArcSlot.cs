/*
 * Lets the user draw an arc slot in the current sketch with four clicks. The clicks are the arc
 * center, a point that fixes the radius and one end, a point that gives the other end's direction,
 * and a point that sets the slot's half-width. A ClickTracker collects the snapped clicks. Each
 * overlay redraw rebuilds the preview arc and half-width from the clicks so far plus the last
 * snapped mouse point, and stores them in fields. The fourth click triggers Accept, and BuildSlot
 * turns those stored values into sketch arcs, then constrains the new geometry to the snapped
 * source points.
 */
using System;
using System.Linq;

using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketchArcSlot : ASketchCommand
    {
        /// <summary>
        /// Collects the snapped clicks; its click count (0 to 4) drives both the preview stage and
        /// the moment the command accepts.
        /// </summary>
        private ClickTracker m_ClickTracker;
        /// <summary>
        /// Recomputed on every overlay draw once two clicks exist; BuildSlot reads the last value
        /// computed, i.e. the preview shown when the fourth click came.
        /// </summary>
        private Arc m_Arc;
        /// <summary>
        /// Half-width of the slot, taken during the third stage as the mouse's distance to the arc
        /// and capped at 98% of the arc radius.
        /// </summary>
        private double m_SlotRadius;
        /// <summary>
        /// True when the third point lies clockwise of the second around the center; the arc is
        /// then built from the third point to the second, which BuildSlot undoes when choosing end
        /// arcs.
        /// </summary>
        private bool m_Clockwise;

        public SketchArcSlot()
            : base(true, true, false,
                  nameof(SketchArcSlot),
                 $"{typeof(SketchArcSlot).FullName}",
                  nameof(SketchArcSlot),
                   string.Empty)
        {
            //Command provides it's own UIControl
            UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }

        #region IHasUIProvider
        /// <summary>
        /// Gets the UI provider for this command.
        /// </summary>
        public override Core.UI.CommandUIControl UIProvider
        {
            get;
            protected set;
        }
        #endregion
        #region Events Handling

        protected override void OnStart()
        {
            base.OnStart();

            // Prompt for the first point in the statusbar.
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;

            // Snapping picks only the closest candidate among grid, points, end, mid, quadrant,
            // center and tangent points, so clicks can land on existing geometry that BuildSlot
            // later constrains to.
            this.Viewport.SnappingMgr.Mode = SnapModes.SnapToNothing | SnapModes.SnapToOnlyClosestPoint  |
                                 SnapModes.IncludeGrid | SnapModes.IncludePoints | SnapModes.IncludeEndPoints | SnapModes.IncludeMidPoints |
                                 SnapModes.IncludeQuadrants | SnapModes.IncludeCenterPoints | SnapModes.IncludeTangentPoints;

            // Show snap point.
            this.Viewport.DrawSnapPoint = true;

            // Create a new tracker for the points and registers an event to add the slot when all points are picked.
            this.m_ClickTracker = new ClickTracker(Viewport);
            this.m_ClickTracker.OnClick += new EventHandler(M_ClickTracker_OnClick);
            this.m_ClickTracker.Start(false);
        }

        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            // Accept runs only on the fourth click; earlier clicks just advance the preview stage
            // drawn in OnDrawOverlay.
            if (this.m_ClickTracker.Clicks.Count == 4)
                Accept();
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;
            Cleanup();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;
            // The slot is built before Cleanup stops the tracker because BuildSlot reads the
            // snapped points of all four clicks.
            this.BuildSlot();
            
            Sketch.SketchEntity.UpdateAndInvalidate(null);
            
            this.Cleanup();
        }
        private void Cleanup()
        {
            this.m_ClickTracker.Stop();
            
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {

            base.OnDrawOverlay(e);

            // Nothing to preview until the center has been picked.
            if (this.m_ClickTracker.Clicks.Count == 0) return;
            var settings = Viewport.Settings.CADSettings;

            Plane drawPlane = Sketch.SketchEntity.DrawingPlane;
            // Work is done in 2D sketch coordinates; click 0 is the slot center A.
            var pts = this.m_ClickTracker.Clicks.ConvertAll(new Converter<ClickInfo, Point2D>((c) => { return c.SnappedSketchPosition; }));
            Point2D A = pts[0];

            // Stage one: only the center is known, so the points and a rubber-band line from the
            // center to the mouse are shown.
            if (this.m_ClickTracker.Clicks.Count == 1)
            {
                if (m_MouseMovePoint != null)
                    pts.Add(m_MouseMovePoint);
                foreach (var pt in pts)
                {
                    OverlayUtil.DrawCurve(Viewport, new Point(pt.ToPoint3D()), settings.SketchOverlayPointSize, settings.SketchOverlayColor);
                }
                if (pts.Count > 1)
                {
                    var drawPts = pts.ConvertAll(new Converter<Point2D, Point3D>(p => { return this.Sketch.SketchToWorld(p); }));
                    OverlayUtil.DrawLines(Viewport, drawPts.ToArray(), settings.SketchOverlayColor, settings.SketchOverlayLineWidth);
                }
            }
            else
            {
                Point2D B = pts[1];
                // C is the third click once made, otherwise the current mouse point, so the second
                // end follows the cursor.
                Point2D C = (this.m_ClickTracker.Clicks.Count > 2) ? pts[2] : m_MouseMovePoint;
                double d = B.DistanceTo(A);
               
                var v = (C - A).AsVector;
                v.Normalize();
                // C only supplies a direction: it is moved onto the circle of radius |AB| around
                // A. Example: A=(0,0), B=(10,0) and mouse at (0,5) give d=10 and C=(0,10).
                C = A + v * d;
                
                // In the example XyCross((10,0),(0,10)) = 100 > 0, so the arc runs from B to C;
                // with C=(0,-10) the value is -100, the direction counts as clockwise and the ends
                // are swapped.
                this.m_Clockwise = SketchArcSlot.XyCross((B - A).AsVector, (C - A).AsVector) < 0d;
                this.m_Arc = m_Clockwise ? new Arc(drawPlane, A, C, B) : new Arc(drawPlane, A, B, C);

                if (this.m_ClickTracker.Clicks.Count == 2)
                {
                    OverlayUtil.DrawCurve(Viewport, new Point(A.ToPoint3D()), settings.SketchOverlayPointSize, settings.SketchOverlayColor);
                    OverlayUtil.DrawCurve(Viewport, new Line(drawPlane,A,B), settings.SketchOverlayLineWidth, settings.SketchOverlayColor);
                    OverlayUtil.DrawCurve(Viewport, new Line(drawPlane, A, C), settings.SketchOverlayLineWidth, settings.SketchOverlayColor);
                }
                OverlayUtil.DrawCurve(Viewport, m_Arc, settings.SketchOverlayLineWidth, settings.SketchOverlayColor);

                OverlayUtil.DrawCurve(Viewport, new Point(A.ToPoint3D()), settings.SketchOverlayPointSize, settings.SketchOverlayColor);
                OverlayUtil.DrawCurve(Viewport, new Point(B.ToPoint3D()), settings.SketchOverlayPointSize, settings.SketchOverlayColor);
                OverlayUtil.DrawCurve(Viewport, new Point(C.ToPoint3D()), settings.SketchOverlayPointSize, settings.SketchOverlayColor);

                // Stage three: the mouse's distance to the arc sets the half-width; the early
                // returns skip the slot preview and leave the previous value in place.
                if (this.m_ClickTracker.Clicks.Count == 3)
                {
                    if (!ArcDistance(this.m_Arc, Sketch.SketchToWorld(m_MouseMovePoint), out this.m_SlotRadius))
                        return;

                    if (this.m_SlotRadius < 0.000000001d)
                        return;

                    // The cap keeps the slot narrower than the arc radius; for an arc radius of 10
                    // the half-width is at most 9.8.
                    if (this.m_SlotRadius > m_Arc.Radius*0.98)
                        this.m_SlotRadius = m_Arc.Radius * 0.98;

                    // Start parameter and sweep length come from the arc, so the slot spans the
                    // same angle as the previewed arc.
                    CompositeCurve preview = CompositeCurve.CreateCircularSlot(drawPlane, A.X, A.Y,
                        this.m_Arc.Domain.t0, this.m_Arc.Domain.Length, this.m_Arc.Radius, this.m_SlotRadius);

                    OverlayUtil.DrawCurve(Viewport, preview,settings.SketchOverlayLineWidth, settings.SketchOverlayColor);
                }
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            var snappedPoint = Viewport.SnappingMgr.CurrentClosest;
            if (snappedPoint != null)
            {
                // Stored in sketch coordinates and only updated when a snap candidate exists;
                // otherwise the last snapped position is kept.
                m_MouseMovePoint = Sketch.WorldToSketch(snappedPoint.Coordinates);
                
            }
        }
        #endregion
        /// <summary>
        /// Adds the slot from the stored arc and half-width, then ties its centers to whatever each
        /// click snapped to; it returns without change unless an arc exists and exactly four clicks
        /// were made.
        /// </summary>
        private void BuildSlot()
        {
            if (m_Arc == null) return;
            if (this.m_ClickTracker.Clicks.Count != 4) return;

            SketchEntity sketch = Viewport.CurrentSketch;
            // AddCircularSlot takes 2D sketch coordinates, so the arc's 3D center is projected
            // onto the drawing plane.
            Point2D center = sketch.DrawingPlane.Project(this.m_Arc.Center);

            Arc[] arcs = sketch.AddCircularSlot(center.X, center.Y, 
                this.m_Arc.Domain.t0, this.m_Arc.Domain.Length, this.m_Arc.Radius, this.m_SlotRadius);

            // cp0 is the center point of arcs[3]; the first click's snap is tied to it, and the
            // construction line and the fourth-click test are measured from it.
            Point cp0 = sketch.CenterPoint(arcs[3]);
            // A clockwise arc was built from C to B, so the end arcs swap roles here; this keeps
            // cp1 at the end picked by click B and cp2 at the end toward click C.
            Point cp1 = m_Clockwise ? sketch.CenterPoint(arcs[2]) : sketch.CenterPoint(arcs[0]);
            Point cp2 = m_Clockwise ? sketch.CenterPoint(arcs[0]) : sketch.CenterPoint(arcs[2]);

            SnapPoint snappedPoint0 = null;
            SnapPoint snappedPoint1 = null;
            SnapPoint snappedPoint2 = null;

            snappedPoint0 = this.m_ClickTracker.Clicks[0].SnappedPoint;
            snappedPoint1 = this.m_ClickTracker.Clicks[1].SnappedPoint;
            snappedPoint2 = this.m_ClickTracker.Clicks[2].SnappedPoint;

            SnapPoint snappedPoint3 = this.m_ClickTracker.Clicks[3].SnappedPoint;

            // Apply constraints, if any.
            if (snappedPoint0 != null)
                this.AddConstraint(snappedPoint0, sketch.CenterPoint(arcs[3]));

            if (snappedPoint1 != null)
            {
                this.AddConstraint(snappedPoint1, cp1);
            }
            if (snappedPoint2 != null)
            {
                // Click C only fixed a direction, so instead of joining the end to it, a
                // construction line from cp0 to the C end is added and the snapped point is kept
                // on that line.
                Frame frame2d = new Frame(sketch.Plane);
                // Converting to the sketch plane's local frame gives the 2D coordinates AddLine
                // needs.
                Point3D pnt1 = frame2d.ToLocalPoint(cp0.Position);
                Point3D pnt2 = frame2d.ToLocalPoint(cp2.Position);
                Line line1 = sketch.AddLine((Point2D)pnt1, (Point2D)pnt2);
                sketch.SetConstruction(line1, true);
                sketch.AddConstraintJoin(cp0, sketch.StartPoint(line1));
                sketch.AddConstraintJoin(sketch.EndPoint(line1), cp2);
                var sourcePoint2 = snappedPoint2.SourceEntity as devDept.Eyeshot.Entities.Point;
                // Only a snapped Point entity is placed on the line; other snap sources are left
                // unconstrained.
                if (sourcePoint2 != null)
                    sketch.AddConstraintPointOn(sourcePoint2, line1);
            }
            if (snappedPoint3 != null)
            {
                // The fourth snap goes on arcs[1] if its distance from cp0 matches that arc's
                // radius within 0.001, otherwise on arcs[3].
                double distanceTo = cp0.Position.DistanceTo(snappedPoint3.Coordinates);
                if (Math.Abs(arcs[1].Radius - distanceTo) < 0.001d)
                    sketch.AddConstraintPointOn(snappedPoint3.SourceEntity as devDept.Eyeshot.Entities.Point, arcs[1]);
                else
                    sketch.AddConstraintPointOn(snappedPoint3.SourceEntity as devDept.Eyeshot.Entities.Point, arcs[3]);
            }
        }


        // Helper methods
        // Calculate the cross product of two vectors v1 and v2 in the xy-plane
        protected static double XyCross(Vector2D vec1, Vector2D vec2)
        {
            // Z component of the 2D cross product: positive when vec2 turns counterclockwise from
            // vec1, negative when clockwise, zero when parallel. Example: (1,0)×(0,1) = 1.
            return vec1.X * vec2.Y - vec1.Y * vec2.X;
        }
        /// <summary>
        /// Gives the shortest distance from a point to the arc segment. It returns false with
        /// distance -1 when the point can't be projected. A projection outside the arc's domain
        /// falls back to the nearer end point.
        /// </summary>
        private static bool ArcDistance(Arc arc, Point3D point, out double distance)
        {
            distance = -1.0;

            double t;
            if (!arc.Project(point, out t))
                return false;

            Interval domain = arc.Domain;
            if (!domain.Includes(t, true))
            {
                double d0 = arc.StartPoint.DistanceTo(point);
                double d1 = arc.EndPoint.DistanceTo(point);
                distance = d0 < d1 ? d0 : d1;
                return true;
            }

            distance = arc.PointAt(t).DistanceTo(point);
            return true;
        }
    }
}
