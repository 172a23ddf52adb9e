/*
 * Sketches a slot from three clicks: the first two fix the centers of the two rounded ends, and
 * the third sets the radius. OnStart turns on snapping and starts a click tracker. Its click
 * handler accepts the command as soon as the third click arrives. OnAccept builds the slot and
 * constrains it to any snapped geometry. It also adds a construction line joined to both centers.
 * While clicking, the overlay shows the clicked points, the live point, the center-to-center line
 * and, once a third point exists, a preview slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using Timer = System.Windows.Forms.Timer;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Command that sketches a slot.
    /// </summary>
    public class SketchSlot : ASketchCommand
    {
        /// <summary>
        /// Created in OnStart and subscribed there, so Cleanup and the overlay depend on OnStart
        /// having run first.
        /// </summary>
        private ClickTracker m_ClickTracker;


        /// <summary>
        /// Basic constructor.
        /// </summary>
        public SketchSlot()
            : base(true, true, false, typeof(SketchSlot).Name, typeof(SketchSlot).FullName, typeof(SketchSlot).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }


        public override CommandUIControl UIProvider { get; protected set; }
        #region ACommand Methods
        /// <summary>
        /// When the command starts.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
            // All snap modes are active, so each click can carry a snap point that later becomes a
            // constraint.
            Viewport.SnappingMgr.Mode = SnapModes.snAll;
            Viewport.DrawSnapPoint = true;

            m_ClickTracker = new ClickTracker(Viewport);
            m_ClickTracker.OnClick += M_ClickTracker_OnClick;
            m_ClickTracker.Start(false);
        }

        /// <summary>
        /// Auto-accept fires on exactly the third click, so the user does not need to press enter
        /// to finish.
        /// </summary>
        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            if(m_ClickTracker.Clicks.Count == 3)
            {
                Accept();
            }
        }

        /// <summary>
        /// When the command is cancelled.
        /// </summary>
        /// <param name="veto">True to veto the cancellation.</param>
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
                return;

            Cleanup();
        }


        /// <summary>
        /// The command is accepted.
        /// </summary>
        /// <param name="veto">True to veto the acceptance.</param>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto)
                return;

            // With fewer than three clicks, for example when enter is pressed early, no slot is
            // built and the sketch is only refreshed.
            if (m_ClickTracker.Clicks.Count >= 3)
                BuildSlot();

            Sketch.SketchEntity.UpdateAndInvalidate();

            Cleanup();
        }

        private void Cleanup()
        {
            m_ClickTracker.Stop();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            base.OnDrawOverlay(e);


            // Starts from the snapped click positions; the live position is appended next, giving
            // up to four points once there are three clicks plus a cursor position.
            List<Point2D> pts = m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition);
            if (m_MouseMovePoint != null)
            {
                var sp = Viewport.SnappingMgr.CurrentClosest;
                if (sp != null)
                    pts.Add(Sketch.WorldToSketch(sp.Coordinates));
                else
                    pts.Add(m_MouseMovePoint);
            }

            // Only empty when there are no clicks and no live mouse point yet.
            if (pts.Count < 1)
                return;

            var points = pts.ConvertAll(p => Sketch.SketchToWorld(p));
            // Each point, clicked or live, is drawn as an overlay marker at its screen position.
            foreach (var v in points.ConvertAll(v => Viewport.WorldToScreen(v)))
            {
                OverlayUtil.DrawCurve(Viewport, new Point(v), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, true);
            }

            if (pts.Count >= 2)
            {
                // The third point sets the radius and is not part of the center line. Dropping it
                // leaves the polyline joining only the two slot centers.
                if (points.Count == 3)
                    points.RemoveAt(points.Count - 1);

                // The preview is built only when the second and third points differ; if they
                // coincided, the slot would be drawn with zero radius.
                if (pts.Count == 3 && pts[1].DistanceTo(pts[2]) > 0)
                {
                    var slot = ThreePointsSlot(pts[0], pts[1], pts[2], true);
                    var curves = slot.GetIndividualCurves();
                    if(curves.Count() > 1)
                    {
                        var curve = curves[1];
                        
                        if (points.Count == 3)
                            points.RemoveAt(points.Count - 1);
                    }

                    OverlayUtil.DrawCurve(Viewport, slot, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, false);
                }

                // Draws the center-to-center line from the first two points, with or without the
                // slot preview.
                OverlayUtil.DrawLines(Viewport, points.ToArray(), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth, false, false);
            }
        }

        #endregion
       

        /// <summary>
        /// The live point is updated only while a snap point is available; otherwise it keeps its
        /// last value.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            var sp = Viewport.SnappingMgr.CurrentClosest;
            if (sp != null)
                m_MouseMovePoint = Sketch.WorldToSketch(sp.Coordinates);
        }

        /// <summary>
        /// Passes the first click as the slot origin, and the distance and direction to the second
        /// click as length and angle. The radius comes from SlotRad. For example, clicks at (0,0),
        /// (10,0) and (4,3) give length 10, radius 3 and angle 0. Entities 3 and 1 of the result
        /// are read as the circles at the first and second centers.
        /// </summary>
        private void BuildSlot()
        {
            var start = m_ClickTracker.Clicks[0].SnappedSketchPosition;
            var end = m_ClickTracker.Clicks[1].SnappedSketchPosition;
            var radial = m_ClickTracker.Clicks[2].SnappedSketchPosition;

            var es = Viewport.CurrentSketch.AddSlot(start.X, start.Y, start.DistanceTo(end), SlotRad(start, end, radial), (end - start).AsVector.Angle);
            var center0 = es[3] as Circle;
            var center1 = es[1] as Circle;

            var oldSelectPoint0 = m_ClickTracker.Clicks[0].SnappedPoint;
            var oldSelectPoint1 = m_ClickTracker.Clicks[1].SnappedPoint;

            // A center is constrained only if its click snapped to something, so free clicks leave
            // that center unconstrained.
            if (oldSelectPoint0 != null)
                AddConstraint(oldSelectPoint0, Viewport.CurrentSketch.CenterPoint(center0));
            if (oldSelectPoint1 != null)
                AddConstraint(oldSelectPoint1, Viewport.CurrentSketch.CenterPoint(center1));

            // The construction line spans the two centers. Joining its ends to both circle centers
            // keeps an editable axis tied to the slot.
            var line = Sketch.SketchEntity.AddLine(start, end);
            Sketch.SketchEntity.SetConstruction(line, true);
            Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.StartPoint(line), Viewport.CurrentSketch.CenterPoint(center0));
            Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.EndPoint(line), Viewport.CurrentSketch.CenterPoint(center1));
        }
        /// <summary>
        /// The radius is the distance from the third click to the closest point on the segment
        /// between the first two. For start (0,0), end (10,0) and radial (4,3), the closest point
        /// is (4,0), so r is 3.
        /// </summary>
        private double SlotRad(Point2D start, Point2D end, Point2D radial)
        {
            var line = new Segment2D(start, end);
            var yy = new Point2D(line.PointAt(line.ClosestPointTo(radial)));
            var r = radial.DistanceTo(yy);

            return r;
        }
        /// <summary>
        /// Builds the preview slot on the sketch's drawing plane with the same origin, length,
        /// radius and angle as BuildSlot. It returns the curve without adding it to the sketch.
        /// </summary>
        private CompositeCurve ThreePointsSlot(Point2D start, Point2D end, Point2D radial, bool temp)
        {
            var r = SlotRad(start, end, radial);


            var ccs = CompositeCurve.CreateSlot(Viewport.CurrentSketch.DrawingPlane, start.X, start.Y, start.DistanceTo(end), r, (end - start).AsVector.Angle);

            return ccs;
        }
        /// <summary>
        /// Turns the kind of snap a click used into a constraint on a slot center. Endpoint and
        /// center snaps join the point to the source entity, and midpoint snaps add a midpoint
        /// constraint. A point-on-curve snap is joined to whichever end of the source entity is
        /// nearer. Other snap modes, or a null argument, add nothing.
        /// </summary>
        private void AddConstraint(SnapPoint sp, Point sketchPoint)
        {
            if (sp == null || sketchPoint == null)
                return;

            var sketch = Sketch.SketchEntity;
            switch (sp.SnapMode)
            {
                case SnapModes.snEndpoint:
                    sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snCenter:
                    sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snMidpoint:
                    sketch.AddConstraintMidPoint(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snPointOnCurve:
                    var sp1 = sketch.StartPoint(sp.SourceEntity);
                    var sp2 = sketch.EndPoint(sp.SourceEntity);

                    if (sp1 != null && sp2 != null)
                    {
                        // When both ends are the same distance away, the comparison is false and
                        // the end point is used.
                        if (sp1.Position.DistanceTo(sp.Coordinates) < sp2.Position.DistanceTo(sp.Coordinates))
                            sketch.AddConstraintJoin(sp1, sketchPoint);
                        else
                            sketch.AddConstraintJoin(sp2, sketchPoint);
                    }

                    break;
            }
        }

        private Point2D GetLocation(ClickInfo ci)
        {
            if (ci.SnappedPoint != null)
                return Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);
            else
                return ci.SketchPosition;
        }

    }
}
