/*
 * Builds a spline in the sketch from clicked points: a ClickTracker collects clicks while the
 * overlay previews a cubic interpolation through the clicks plus the cursor, along with its Bezier
 * control polygon. On accept, BuildSpline(false) adds the spline curves to the sketch entity and
 * ties each curve's start and end points to whatever the corresponding clicks snapped to, using
 * join or midpoint constraints. Mouse moves replace m_MouseMovePoint with the current snap point
 * when there is one, and both the overlay and BuildSpline read that point. Cancel and accept both
 * end by stopping the tracker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
  public class SketchSpline : ASketchCommand
  {
    /// <summary>
    /// Created and started in OnStart; holds the clicks in order, each with its raw and snapped
    /// positions.
    /// </summary>
    ClickTracker m_ClickTracker;

    public SketchSpline() : base(true, true, false, typeof(SketchSpline).Name, typeof(SketchSpline).FullName, typeof(SketchSpline).Name, String.Empty)
    {
      UIProvider = new UserControlBaseUICommand
      {
        Command = this,
        ContextFormType = typeof(frmMenuSketchDefault),
        UseContextForm = true
      };
    }

    public override CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// Flattens the control points of every Bezier segment of the curve into one list, in order,
    /// for drawing the control polygon.
    /// </summary>
    List<Point4D> ControlPoints(Curve curve)
    {
      return curve.GetBezierSegments().SelectMany(x => x.ControlPoints).ToList();
    }

    protected override void OnStart()
    {
      base.OnStart();

      // This command takes input from ClickTracker. It is the responsibility of command to update the status bar and the mouse cursor while it is active.
      LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1 + " / " + Resources.Resources.sEsc_Enter;

      Viewport.MouseCursorText = Resources.Resources.sSelectPoint1;
      // Vertex and Center snaps are offered, but AddConstraint adds no constraint for them.
      Viewport.SnappingMgr.Mode = SnapModes.Vertex | SnapModes.MidPoint | SnapModes.Center | SnapModes.EndPoint | SnapModes.Nearest | SnapModes.Intersection;
      Viewport.DrawSnapPoint = true;

      m_ClickTracker = new ClickTracker(Viewport);
      m_ClickTracker.OnClick += M_ClickTracker_OnClick;

      m_ClickTracker.Start(false);
    }

    void M_ClickTracker_OnClick(object sender, EventArgs e)
    {
      // The prompt changes only after the first click; later clicks keep the "next point" prompt.
      if (m_ClickTracker.Clicks.Count == 1)
      {
        LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectNextPoint + " / " + Resources.Resources.sEsc_Enter;
        Viewport.MouseCursorText = Resources.Resources.sSelectNextPoint;
      }
    }

    protected override void OnCancel(ref bool veto)
    {
      base.OnCancel(ref veto);

      if (veto)
        return;

      Cleanup();
    }

    protected override void OnAccept(ref bool veto)
    {
      base.OnAccept(ref veto);

      if (veto)
        return;

      // With fewer than two clicks BuildSpline returns null and nothing is added to the sketch.
      BuildSpline(false);
      Sketch.SketchEntity.UpdateAndInvalidate();

      Cleanup();
    }

    void Cleanup()
    {
      // Stop the click tracker.
      m_ClickTracker.Stop();
    }

    /// <summary>
    /// Builds a closed loop from the first two clicks: it leaves the start along the start-to-end
    /// direction, passes the end with a tangent at right angles to that direction within the
    /// drawing plane (plane Z cross start-to-end), and returns to the start with the reversed
    /// tangent.
    /// </summary>
    Curve InterpolateTwoPoints()
    {
      var start = Sketch.SketchEntity.DrawingPlane.PointAt(m_ClickTracker.Clicks[0].SketchPosition);
      var end = Sketch.SketchEntity.DrawingPlane.PointAt(m_ClickTracker.Clicks[1].SketchPosition);

      var startEndVector = new Vector3D(start, end);
      var startTangentAndEndTangentNegatedVector = Vector3D.Cross(Sketch.SketchEntity.DrawingPlane.AxisZ, startEndVector);
      return Curve.LocalInterpolation(new[] { new PointTangent(start.X, start.Y, start.Z, startEndVector.X, startEndVector.Y, startEndVector.Z), new PointTangent(end.X, end.Y, end.Z, startTangentAndEndTangentNegatedVector.X, startTangentAndEndTangentNegatedVector.Y, startTangentAndEndTangentNegatedVector.Z), new PointTangent(start.X, start.Y, start.Z, -startEndVector.X, -startEndVector.Y, -startEndVector.Z) });
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs e)
    {
      // Nothing is drawn until the first click; with one click only a straight line from that
      // click to the cursor is drawn.
      if (m_ClickTracker.Clicks.Count == 0)
        return;

      var points2d = m_ClickTracker.Clicks.ConvertAll(c => GetLocation(c));

      var settings = LaserToolsApp.Instance.Settings.CADSettings;

      if (points2d.Count == 1)
      {
        OverlayUtil.DrawCurve(Viewport, new Line(Sketch.SketchEntity.DrawingPlane, points2d[0], m_MouseMovePoint), settings.SketchOverlayLineWidth, settings.SketchOverlayColor);
        return;
      }

      // The cursor is added as the last point, so the preview bends live as the mouse moves.
      points2d.Add(m_MouseMovePoint);

      var points3D = points2d.ConvertAll(p => Sketch.SketchToWorld(p));
      var testSpline = points2d.Count == 2 && m_MouseMovePoint.DistanceTo(points2d[0]) < 0.001 ?
      InterpolateTwoPoints() : Curve.CubicSplineInterpolation(points3D, false);

      var ptList = ControlPoints(testSpline);

      // The gray lines join the control points in order and form the Bezier control polygon, with
      // a dot drawn at each control point.
      OverlayUtil.DrawLines(Viewport, ptList.ToArray(), System.Drawing.Color.Gray, 1.0f, false, true);

      foreach (var pt in ptList)
      {
        OverlayUtil.DrawCurve(Viewport, new Point(pt), settings.SketchOverlayPointSize, settings.SketchOverlayColor);
      }

      BuildSpline(true);

      OverlayUtil.DrawCurve(Viewport, testSpline, settings.SketchOverlayLineWidth, settings.SketchOverlayColor);
    }

    Curve BuildSpline(bool temp)
    {
      if (m_ClickTracker.Clicks.Count < 2)
        return null;

      // Uses the clicks' snapped sketch positions; in preview mode the cursor point is added,
      // taken from the current snap when one exists.
      var points2d = m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition);
      if (temp && m_MouseMovePoint != null)
      {
        var snap = Viewport.SnappingMgr.CurrentClosest;
        if (snap != null)
          points2d.Add(Sketch.WorldToSketch(snap.Coordinates));
        else
          points2d.Add(m_MouseMovePoint);
      }

      if (points2d.Count < 2)
        return null;

      var points3D = points2d.ConvertAll(p => Sketch.SketchToWorld(p));

      if (!temp)
      {
        var sketch = Sketch.SketchEntity;
        // AddSpline returns the created curves; curve i runs from click i to click i + 1, so both
        // of its ends are constrained to those clicks' snap points.
        var curves = Sketch.SketchEntity.AddSpline(points2d); // this add line treats 2 pts as 2 points of spline, used for join constraint

        for (int i = 0; i < curves.Length; i++)
        {
          AddConstraint(m_ClickTracker.Clicks[i].SnappedPoint, sketch.StartPoint(curves[i]));
          AddConstraint(m_ClickTracker.Clicks[i + 1].SnappedPoint, sketch.EndPoint(curves[i])); // end of `i` segment is start of `i+1`, but we need the number of sp's to equal the sketch ent count
        }
      }

      var finalSpline = Curve.CubicSplineInterpolation(points3D, false);
      return finalSpline;
    }

    // Adds in-place constraints to the sketch entity, from the snap point
    void AddConstraint(SnapPoint sp, Point sketchPoint)
    {
      if (sp == null || sketchPoint == null)
        return;

      var sketch = Sketch.SketchEntity;

      // End-point and intersection snaps join the new point to the source entity and mid-point
      // snaps constrain it to the entity's midpoint; any other snap mode adds no constraint.
      switch (sp.SnapMode)
      {
        case SnapModes.EndPoint:
          sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
          break;

        case SnapModes.Intersection:
          sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
          break;

        case SnapModes.MidPoint:
          sketch.AddConstraintMidPoint(sketchPoint, sp.SourceEntity);
          break;

        case SnapModes.Nearest:
          var start = sketch.StartPoint(sp.SourceEntity);
          var end = sketch.EndPoint(sp.SourceEntity);

          if (start != null && end != null)
          {
            var distToStart = start.Position.DistanceTo(sp.Coordinates);
            var distToEnd = end.Position.DistanceTo(sp.Coordinates);
            // A nearest snap joins the new point to whichever end of the source entity is closer
            // to the snap; on a tie the end point is used. Nothing is added when the entity has no
            // start or end point.
            if (distToStart < distToEnd)
              sketch.AddConstraintJoin(start, sketchPoint);
            else
              sketch.AddConstraintJoin(end, sketchPoint);
          }
          break;
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);

      // When a snap is active the cursor point is replaced by the snap location, so previews and
      // the final spline follow snapped positions; with no snap the point is left unchanged.
      var snap = Viewport.SnappingMgr.CurrentClosest;
      if (snap != null)
        m_MouseMovePoint = Sketch.WorldToSketch(snap.Coordinates);
    }

    Point2D GetLocation(ClickInfo ci)
    {
      // Snapped clicks are drawn at the snap coordinates converted into sketch space; unsnapped
      // clicks use their raw sketch position.
      if (ci.SnappedPoint != null)
        return Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);

      return ci.SketchPosition;
    }
  }
}
