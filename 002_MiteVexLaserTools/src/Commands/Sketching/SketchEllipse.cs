/*
 * Sketches an ellipse from three clicks: center, a point that sets the primary axis and its
 * radius, then a point whose distance from that axis sets the second radius. A ClickTracker
 * collects the clicks, and the third click calls Accept. BuildEllipse builds both the preview and
 * the final entity, storing the center and axis point in fields between calls. OnAccept ends
 * snapping before the final build. That build adds the ellipse plus two construction lines from
 * the center, joined to the center and to the first two points the sketch returned for the
 * ellipse.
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
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using Resources = MiteVex.LaserTools.Resources.Resources;

namespace MiteVex.LaserTools.Commands.Sketching;

/// <summary>
/// Command for creating an <see cref="Ellipse"/>.
/// </summary>
/// <remarks>Creating an ellipse requires three <see cref="Point"/> entities.
/// The first is the center point. The second is on the primary axis. The third is on the ellipse.</remarks>
public class SketchEllipse : ASketchCommand
{
    /// <summary>
    /// Initializes a new instance of the command.
    /// </summary>
    public SketchEllipse() : base(true, true, false, typeof(SketchEllipse).Name, typeof(SketchEllipse).FullName, typeof(SketchEllipse).Name, string.Empty) => UIProvider = new UserControlBaseUICommand
    {
        Command = this,
        ContextFormType = typeof(frmMenuSketchDefault),
        UseContextForm = true
    };

    /// <summary>
    /// Gets the UI.
    /// </summary>
    /// <value>The UI.</value>
    public override CommandUIControl UIProvider { get; protected set; }
    private SnapPoint m_FirstSnapPoint;
    /// <summary>
    /// Snap under the second click, or the current closest snap during preview; a Tangent snap
    /// moves the axis point onto the snapped curve.
    /// </summary>
    private SnapPoint m_SecondSnapPoint;
    /// <summary>
    /// Center of the ellipse in sketch coordinates, refreshed from the first click while only one
    /// click exists.
    /// </summary>
    private Point2D m_Point1;
    /// <summary>
    /// End of the primary axis in sketch coordinates; set once while it is null, and reused for
    /// every later preview and the final build.
    /// </summary>
    private Point2D m_Point2;
    private ClickTracker m_ClickTracker;

    /// <summary>
    /// OnStart.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectCenterPoint + " / " + Resources.Resources.sEsc_Enter;
        Viewport.MouseCursorText = Resources.Resources.sSelectCenterPoint;
        // Enables nearly every snap mode so that clicks and the cursor can land on existing
        // geometry.
        Viewport.SnappingMgr.Mode = SnapModes.AtEnd | SnapModes.AtKnot | SnapModes.AtMid | SnapModes.AtPoint | SnapModes.AtQuadrant | SnapModes.FirstPoint | SnapModes.OnCurve | SnapModes.OnEntity | SnapModes.Tangent;
        Viewport.DrawSnapPoint = true;

        m_ClickTracker = new ClickTracker(Viewport);
        m_ClickTracker.OnClick += M_ClickTracker_OnClick;
        m_ClickTracker.Start(false);
    }

    /// <summary>
    /// OnCancel.
    /// </summary>
    /// <param name="veto"></param>
    protected override void OnCancel(ref bool veto)
    {
        base.OnCancel(ref veto);
        if (veto) return;

        // Stops click tracking and turns snapping off when the command is cancelled.
        Cleanup();
    }

    /// <summary>
    /// OnAccept.
    /// </summary>
    /// <param name="veto"></param>
    protected override void OnAccept(ref bool veto)
    {
        base.OnAccept(ref veto);
        if (veto) return;

        // veto in case the ellipse is no complete
        if (m_ClickTracker.Clicks.Count != 3)
        {
            veto = true;
            return;
        }
        // Tracking and snapping are turned off before the final build.
        Cleanup();
        BuildEllipse(false);

        Sketch.SketchEntity.UpdateAndInvalidate(null);
    }

    private void Cleanup()
    {
        m_ClickTracker?.Stop();
        Viewport.SnappingMgr.Mode = SnapModes.None;
        Viewport.DrawSnapPoint = false;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);

        // When a snap candidate is under the cursor, the preview follows the snapped position
        // instead of the raw mouse position.
        var snapPoint = Viewport.SnappingMgr.CurrentClosest;

        if (snapPoint != null)
        {
            m_MouseMovePoint = Sketch.WorldToSketch(snapPoint.Coordinates);
        }
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        base.OnDrawOverlay(args);

        List<Point2D> points = m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition);

        if (m_MouseMovePoint != null)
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

        // Needs the center plus one more point, either a click or the cursor, before anything is
        // drawn.
        if (points.Count < 2) return;

        List<Point3D> globalPoints = points.ConvertAll(p => Sketch.SketchToWorld(p));

        if (points.Count >= 2)
        {
            // With three points the last one is dropped, so this step only marks the center and
            // axis point and draws a line between them.
            if (globalPoints.Count == 3) globalPoints.RemoveAt(globalPoints.Count - 1);

            // The points are converted to screen coordinates before being drawn as point markers.
            var vertices = Array.ConvertAll(globalPoints.ToArray(), v => Viewport.WorldToScreen(v));
            foreach (var v in vertices)
            {
                OverlayUtil.DrawCurve(Viewport, new devDept.Eyeshot.Entities.Point(v), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
            }
            OverlayUtil.DrawLines(Viewport, globalPoints.ToArray(), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth);
        }

        var c1 = BuildEllipse(true);
        if (c1 != null)
        {
            if (globalPoints.Count == 3) globalPoints.RemoveAt(globalPoints.Count - 1);

            var center = c1.Center;
            var yAxis = c1.Plane.AxisY;
            var ep2 = center + yAxis * c1.RadiusY;
            // Reversing gives axis point then center, and adding the Y-axis end makes an L-shaped
            // guide from the axis end through the center to the end of the second radius.
            globalPoints.Reverse();
            globalPoints.Add(ep2);

            var vertices = Array.ConvertAll(globalPoints.ToArray(), v => Viewport.WorldToScreen(v));
            foreach (var v in vertices)
            {
                OverlayUtil.DrawCurve(Viewport, new devDept.Eyeshot.Entities.Point(v), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
            }
            OverlayUtil.DrawLines(Viewport, globalPoints.ToArray(), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth);
            OverlayUtil.DrawCurve(Viewport, c1, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
        }
    }

    private void M_ClickTracker_OnClick(object sender, EventArgs e)
    {
        if (m_ClickTracker.Clicks.Count == 1)
        {
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnAxis + " / " + Resources.Resources.sEsc_Enter;
            Viewport.MouseCursorText = Resources.Resources.sSelectPointOnAxis;
        }
        else if (m_ClickTracker.Clicks.Count == 2)
        {
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointOnEllipse + " / " + Resources.Resources.sEsc_Enter;
            Viewport.MouseCursorText = Resources.Resources.sSelectPointOnEllipse;
        }

        if (m_ClickTracker.Clicks.Count == 3) Accept();
    }

    private Point2D GetLocation(ClickInfo ci) => ci.SnappedPoint != null ? Sketch.WorldToSketch(ci.SnappedPoint.Coordinates) : ci.SketchPosition;

    /// <summary>
    /// Build the preview or real entity
    /// </summary>
    /// <param name="temp"></param>
    /// <returns></returns>
    private Ellipse BuildEllipse(bool temp)
    {
        Ellipse ellipse = null;

        // Frame built from the sketch plane, used to map the sketch-space center and axis
        // directions into world space.
        var tempPlane = new Frame(Sketch.Plane.Geometry);

        if (m_ClickTracker.Clicks.Count == 0) return null;

        if (m_ClickTracker.Clicks.Count == 1)
        {
            // While only the center is placed, it is read again from the click each time this
            // runs.
            m_Point1 = GetLocation(m_ClickTracker.Clicks.First());
        }
        else if (m_ClickTracker.Clicks.Count == 2)
        {
            // The first call after the second click sets the axis point and returns null; later
            // calls build a preview ellipse whose second radius comes from the cursor.
            if (m_Point2 != null)
            {
                var r1 = m_Point1.DistanceTo(m_Point2);

                // Rejects a primary radius under 1e-3, that is, an axis point on top of the
                // center.
                if (r1 < 1e-3) return null;

                var primaryAxis = new Segment2D(m_Point1, m_Point2);
                var v1 = new Vector2D(m_Point1, m_Point2);
                v1.Normalize();
                // v2 is v1 turned 90 degrees counterclockwise, which gives the ellipse plane its
                // second axis.
                var v2 = new Vector2D(-v1.Y, v1.X);

                var r2 = m_MouseMovePoint.DistanceTo(primaryAxis);

                if (r2 < 1e-3) return null;

                // The ellipse plane has its origin at the world center with the axes along v1 and
                // v2, and the ellipse sits at that plane's origin with radii r1 and r2.
                ellipse = new Ellipse
                (
                    new Plane(tempPlane.ToGlobalPoint(m_Point1), tempPlane.ToGlobalVector(v1), tempPlane.ToGlobalVector(v2)),
                    new Point2D(), r1, r2
                );

                if (!temp) Sketch.SketchEntity.AddEllipse(ellipse);
            }
            else
            {
                m_SecondSnapPoint = null;
                if (temp)
                    m_SecondSnapPoint = Viewport.SnappingMgr.CurrentClosest;
                else
                    m_SecondSnapPoint = m_ClickTracker.Clicks[1].SnappedPoint;

                if (m_SecondSnapPoint != null)
                {
                    if (m_SecondSnapPoint.SnapMode == SnapModes.Tangent)
                    {
                        // For a Tangent snap, the axis point becomes the point on the snapped
                        // curve closest to the center.
                        ICurve curve = m_SecondSnapPoint.SourceEntity as ICurve;
                        curve.ClosestPointTo(Sketch.SketchToWorld(m_Point1), out double param);
                        m_Point2 = Sketch.WorldToSketch(curve.PointAt(param));
                    }
                    else
                    {
                        m_Point2 = Sketch.WorldToSketch(Viewport.SnappingMgr.CurrentClosest.Coordinates);
                    }
                }
                else
                {
                    m_Point2 = m_MouseMovePoint;
                }
            }
        }
        else if (m_ClickTracker.Clicks.Count == 3)
        {
            // The clicked position is only a starting value; the snap or cursor logic below
            // replaces it.
            var p3 = GetLocation(m_ClickTracker.Clicks.Last());

            SnapPoint snapPoint = null;
            if (temp)
                snapPoint = Viewport.SnappingMgr.CurrentClosest;
            else
                snapPoint = m_ClickTracker.Clicks[2].SnappedPoint;

            if (snapPoint != null)
            {
                if (snapPoint.SnapMode == SnapModes.Tangent)
                {
                    ICurve curve = snapPoint.SourceEntity as ICurve;
                    curve.ClosestPointTo(Sketch.SketchToWorld(m_Point1), out double param);
                    p3 = Sketch.WorldToSketch(curve.PointAt(param));
                }
                else
                {
                    p3 = Sketch.WorldToSketch(Viewport.SnappingMgr.CurrentClosest.Coordinates);
                }
            }
            else
            {
                p3 = m_MouseMovePoint;
            }

            var r1 = m_Point1.DistanceTo(m_Point2);

            if (r1 < 1e-3) return null;

            var primaryAxis = new Segment2D(m_Point1, m_Point2);
            var v1 = new Vector2D(m_Point1, m_Point2);
            v1.Normalize();
            var v2 = new Vector2D(-v1.Y, v1.X);

            // Second radius is the distance from the third point to the primary axis segment; for
            // center (0,0), axis point (4,0) and third point (1,2), r1 is 4 and r2 is 2.
            var r2 = p3.DistanceTo(primaryAxis);

            if (r2 < 1e-3) return null;

            ellipse = new Ellipse
            (
                new Plane(tempPlane.ToGlobalPoint(m_Point1), tempPlane.ToGlobalVector(v1), tempPlane.ToGlobalVector(v2)),
                new Point2D(), r1, r2
            );

            if (!temp)
            {
                // AddEllipse returns sketch points, and the first two become the far ends of the
                // construction lines.
                var ep = Sketch.SketchEntity.AddEllipse(ellipse);

                var l1 = Sketch.SketchEntity.AddLine(ellipse.Center, ep[0].Position);
                // Both axis lines are marked as construction geometry.
                Sketch.SketchEntity.SetConstruction(l1, true);
                var l2 = Sketch.SketchEntity.AddLine(ellipse.Center, ep[1].Position);
                Sketch.SketchEntity.SetConstruction(l2, true);

                // Joins the start of each construction line to the ellipse's center point and the
                // end to the matching returned point, tying the lines to the ellipse.
                Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.StartPoint(l1), Sketch.SketchEntity.CenterPoint(ellipse));
                Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.StartPoint(l2), Sketch.SketchEntity.CenterPoint(ellipse));

                Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.EndPoint(l1), ep[0]);
                Sketch.SketchEntity.AddConstraintJoin(Sketch.SketchEntity.EndPoint(l2), ep[1]);
            }
        }

        return ellipse;
    }
}
