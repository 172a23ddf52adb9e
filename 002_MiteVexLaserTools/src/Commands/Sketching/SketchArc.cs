/*
 * Sketches a circular arc from three clicks: start point, end point, then a point that sets the
 * arc's bulge. OnStart turns on snapping and starts a ClickTracker. Each click updates the prompt,
 * and the third click calls Accept. BuildArc serves both the live preview drawn by OnDrawOverlay
 * and the final arc. On commit it ties the first two clicks' snaps to the arc's ends and turns the
 * third click's snap into a join, midpoint or tangent constraint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using Resources = MiteVex.LaserTools.Resources.Resources;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Command for creating an <see cref="Arc"/>.
    /// </summary>
    /// <remarks>Creating an arc requires three <see cref="Point"/> entities.</remarks>
    public class SketchArc : ASketchCommand
    {
        /// <summary>
        /// Sets up the command UI to use the default sketch context menu form.
        /// </summary>
        public SketchArc() : base(true, true, false, typeof(SketchArc).Name, typeof(SketchArc).FullName, typeof(SketchArc).Name, string.Empty) => UIProvider = new UserControlBaseUICommand
        {
            Command = this,
            ContextFormType = typeof(frmMenuSketchDefault),
            UseContextForm = true
        };

        /// <summary>
        /// Points collected by OnMouseClick; a point within 1e-3 of the first stored point is
        /// skipped, and OnAccept vetoes unless exactly three are stored.
        /// </summary>
        private List<Point2D> m_Points = [];
        private Point _prevEnd;
        /// <summary>
        /// Records the clicks and their snap data; BuildArc, the overlay and the prompt updates all
        /// read its Clicks list.
        /// </summary>
        private ClickTracker m_ClickTracker;

        /// <summary>
        /// Gets the UI.
        /// </summary>
        /// <value>The UI.</value>
        public override CommandUIControl UIProvider { get; protected set; }

        protected override void OnStart()
        {
            base.OnStart();

            // The prompt for the first click asks for the arc's start point.
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectStartPointOfArc + " / " + Resources.Resources.sEsc_Enter;
            Viewport.MouseCursorText = Resources.Resources.sSelectStartPointOfArc;
            // Enables nearly every snap mode so that clicks can land on existing geometry, which
            // BuildArc later turns into constraints.
            Viewport.SnappingMgr.Mode = SnapModes.AtEnd | SnapModes.AtKnot | SnapModes.AtMid | SnapModes.AtPoint | SnapModes.AtQuadrant | SnapModes.FirstPoint | SnapModes.OnCurve | SnapModes.OnEntity | SnapModes.Tangent;
            Viewport.DrawSnapPoint = true;

            m_ClickTracker = new ClickTracker(Viewport);
            m_ClickTracker.OnClick += M_ClickTracker_OnClick;
            m_ClickTracker.Start(false);
        }

        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            // Clicks already holds the new click, so a count of 1 means the start point was just
            // placed and the end point comes next.
            if (m_ClickTracker.Clicks.Count == 1)
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectEndPointOfArc + " / " + Resources.Resources.sEsc_Enter;
                Viewport.MouseCursorText = Resources.Resources.sSelectEndPointOfArc;
            }
            else if (m_ClickTracker.Clicks.Count == 2)
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointForArc + " / " + Resources.Resources.sEsc_Enter;
                Viewport.MouseCursorText = Resources.Resources.sSelectPointForArc;
            }

            // The third click completes the input and commits the arc.
            if (m_ClickTracker.Clicks.Count == 3) Accept();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;

            // Vetoes the accept unless OnMouseClick has stored exactly three points.
            if (m_Points.Count != 3)
            {
                veto = true;
                return;
            }
            // Passing false adds the arc and its constraints to the sketch instead of only
            // building a preview.
            BuildArc(false);
            Sketch.SketchEntity.UpdateAndInvalidate(null);
        }

        /// <summary>
        /// Uses the snapped world point converted to sketch coordinates when a snap was hit, and
        /// otherwise the raw sketch position of the click.
        /// </summary>
        private Point2D GetLocation(ClickInfo ci) => ci.SnappedPoint != null ? Sketch.WorldToSketch(ci.SnappedPoint.Coordinates) : ci.SketchPosition;

        private ICurve BuildArc(bool temp)
        {
            // Returns null when nothing has been clicked; in a non-preview build with one or two
            // clicks it also returns null, since only previews get a point or line.
            if (m_ClickTracker.Clicks.Count == 0) return null;

            var points = m_ClickTracker.Clicks.ConvertAll(c => GetLocation(c));

            // For a preview, the cursor stands in for the next click, preferring the current snap
            // point over the plain mouse position.
            if (temp && m_MouseMovePoint != null)
            {
                var snapped = Viewport.SnappingMgr.CurrentClosest;
                if (snapped != null)
                {
                    points.Add(Sketch.WorldToSketch(snapped.Coordinates));
                }
                else
                {
                    points.Add(m_MouseMovePoint);
                }
            }

            // Preview shapes follow the click count plus cursor: with one click you see a line
            // from the start to the cursor, and with two clicks an arc through the cursor.
            List<Point3D> globalPoints = points.ConvertAll(p => Sketch.SketchToWorld(p));

            Arc arc = null;

            if (globalPoints.Count == 1)
            {
                if (temp) return new Point(globalPoints[0]);
            }
            else if (globalPoints.Count == 2)
            {
                if (temp) return new Line(globalPoints[0], globalPoints[1]);
            }
            else if (globalPoints.Count == 3)
            {
                try
                {
                    // The third point is passed in the middle, so EvaluateArc measures from it to
                    // the start and to the end.
                    var isArc = EvaluateArc(points[0], points[2], points[1], out bool flip);
                    // Returns null for a degenerate case, so the preview shows nothing and no arc
                    // is added.
                    if (!isArc) return null;

                    // Builds the arc from the sketch plane with the start, third and end points in
                    // that order; the flip flag from EvaluateArc picks the direction.
                    arc = new Arc(Sketch.SketchEntity.Plane, globalPoints[0], globalPoints[2], globalPoints[1], flip);

                    if (!temp)
                    {
                        var se = Sketch.SketchEntity;
                        se.AddArc(arc);
                        // Flipping swaps the pairing, so the first click's snap is tied to the
                        // arc's end point and the second click's snap to its start point.
                        if (flip)
                        {
                            AddConstraint(m_ClickTracker.Clicks[0].SnappedPoint, se.EndPoint(arc));
                            AddConstraint(m_ClickTracker.Clicks[1].SnappedPoint, se.StartPoint(arc));
                        }
                        else
                        {
                            AddConstraint(m_ClickTracker.Clicks[0].SnappedPoint, se.StartPoint(arc));
                            AddConstraint(m_ClickTracker.Clicks[1].SnappedPoint, se.EndPoint(arc));
                        }
                    }

                    SnapPoint snapPoint = null;
                    // In a preview the cursor isn't in Clicks, so this branch reads a real third
                    // click; constraints are added only when temp is false.
                    if (m_ClickTracker.Clicks.Count > 2)
                    {
                        snapPoint = m_ClickTracker.Clicks[2].SnappedPoint;
                        if (snapPoint != null && !temp)
                        {
                            switch (snapPoint.SnapMode)
                            {
                                case SnapModes.AtMid:

                                    // AtMid adds a new sketch point at the snapped location, marks
                                    // it as the midpoint of the source entity and joins it to the
                                    // arc.
                                    var newEP = Sketch.WorldToSketch(snapPoint.Coordinates);
                                    var midPoint = Sketch.SketchEntity.AddPoint(newEP);

                                    Sketch.SketchEntity.AddConstraintMidPoint(midPoint, snapPoint.SourceEntity);
                                    Sketch.SketchEntity.AddConstraintJoin(midPoint, arc);

                                    break;

                                case SnapModes.AtEnd:

                                    var ep = Sketch.SketchEntity.EndPoint(snapPoint.SourceEntity);
                                    var sp = Sketch.SketchEntity.StartPoint(snapPoint.SourceEntity);

                                    // For AtEnd, joins whichever endpoint of the source entity
                                    // lies nearer the snapped coordinates.
                                    if (ep.Position.DistanceTo(snapPoint.Coordinates) < sp.Position.DistanceTo(snapPoint.Coordinates))
                                        Sketch.SketchEntity.AddConstraintJoin(ep, arc);
                                    else
                                        Sketch.SketchEntity.AddConstraintJoin(sp, arc);

                                    break;

                                case SnapModes.AtPoint:

                                    Sketch.SketchEntity.AddConstraintJoin(snapPoint.SourceEntity as Point, arc);
                                    break;

                                case SnapModes.Tangent:

                                    Sketch.SketchEntity.AddConstraintTangent(arc, snapPoint.SourceEntity);
                                    // Other snap modes add no constraint for the third point.
                                    break;
                            }
                        }
                    }
                }
                catch { }
            }

            return arc;
        }

        /// <summary>
        /// Both vectors start at p2, the bulge point. Returns false if p3 coincides with p2 or the
        /// two vectors point in opposite directions (p2 lies between p1 and p3 on one line).
        /// Example: p1 (0,0), p2 (1,1), p3 (2,0) gives (-1,-1) and (1,-1), cross -2, so flip is
        /// false.
        /// </summary>
        private bool EvaluateArc(Point2D p1, Point2D p2, Point2D p3, out bool flip)
        {
            Vector2D vp1 = (p1 - p2).AsVector;
            Vector2D vp2 = (p3 - p2).AsVector;

            // Flip is set when the second vector is counterclockwise from the first.
            flip = XyCross(vp1, vp2) > 0;

            if (vp2.Length < 1e-6) return false;
            vp1.Normalize();
            vp2.Normalize();

            return !Vector2D.AreOpposite(vp1, vp2);
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (m_MouseMovePoint != null)
            {
                // Stores the cursor position unless it lies within 1e-3 of the first stored point.
                if (m_Points.Count == 0 || m_Points.First().DistanceTo(m_MouseMovePoint) > 1e-3)
                {
                    m_Points.Add(m_MouseMovePoint);
                }
            }

            if (m_Points.Count == 3)
            {
                Accept();
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            // Nothing is drawn until the first click.
            if (m_ClickTracker.Clicks.Count == 0) return;

            // Marks each placed click at its snapped sketch position before drawing the preview
            // curve.
            foreach (var localPoint in m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition))
            {
                OverlayUtil.DrawCurve(Viewport, new devDept.Eyeshot.Entities.Point(localPoint.ToPoint3D()), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
            }

            var c1 = BuildArc(true);
            if (c1 != null) OverlayUtil.DrawCurve(Viewport, c1, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
        }

        /// <summary>
        /// The z component of the 2D cross product: positive when vec2 turns counterclockwise from
        /// vec1, for example (1,0) and (0,1) give 1.
        /// </summary>
        protected double XyCross(Vector2D vec1, Vector2D vec2) => vec1.X * vec2.Y - vec1.Y * vec2.X;

        private void Cleanup()
        {
            m_ClickTracker?.Stop();
            Viewport.SnappingMgr.Mode = SnapModes.None;
            Viewport.DrawSnapPoint = false;
        }
    }
}
