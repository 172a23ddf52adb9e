/*
 * Builds the lead-in move that approaches the first move of a cut and the lead-out move that
 * leaves its last move, each as a line or an arc laid out in a local frame at the contact point.
 * ComputeLeadInOut picks a linear or an arc builder for each side from Settings. Each builder puts
 * its geometry on the side of the tangent that the hint direction selects.
 * ApplyMinCompensationDistance then lengthens the outermost move, either by stretching a short
 * line or by adding a tangential line. Settings must be assigned before ComputeLeadInOut is
 * called, since the constructor sets only Project.
 */
using MiteVex.LaserTools.CAM.Settings;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using LeadParams = MiteVex.LaserTools.CAM.Settings.LeaderSettings;
using  MiteVex.LaserTools.CAM.CAMElements;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.CAM.Util
{
  public class LeadInOutBuilder
  {
    public LeadInOutBuilder(Project p)
    {
      Project = p;
    }
    /// <summary>
    /// Specifies how to build the lead in/out moves.
    /// </summary>
    public LeadInOutSettings Settings { get; set; }
    public Project Project { get; }

      /// <summary>
      /// Zero or less turns off the lengthening done by ApplyMinCompensationDistance.
      /// </summary>
      public double MinCompensationDistance { get; set; }
    /// <summary>
    /// When set, the arc builders pass it the local frame axes and the hint direction as lines to
    /// display; null skips this.
    /// </summary>
    public Action<Entity, Color> DebugEntityHandler { get; set; } = null;

    /// <summary>
    /// Computes the LeadIn and LeadOut lists for the provided start and end moves, using a lead in hint and a lead out hint direction
    /// </summary>
    public (List<ACAMMove> leadIn, List<ACAMMove> leadOut) ComputeLeadInOut(ACAMMove first, ACAMMove last, Vector3D leadInHintDir, Vector3D leadOutHintDir) {

      (List<ACAMMove> leadIn, List<ACAMMove> leadOut) = (new List<ACAMMove>(), new List<ACAMMove>());
      leadInHintDir.Normalize();
      leadOutHintDir.Normalize();


      // Each side gets at most one lead move before compensation: all arc modes share one builder
      // and all linear modes share another, with Angle and Amount setting the shape.
      switch( Settings.LeadInSettings.Mode ) {
        case LeadInOutMode.ArbitraryArc:
        case LeadInOutMode.QuarterCircleArc:
        case LeadInOutMode.HalfCircleArc:
          leadIn.Add(BuildArcLeadIn(first, Settings.LeadInSettings, leadInHintDir));
          break;

        case LeadInOutMode.LinearOrthogonal:
        case LeadInOutMode.LinearTangential:
        case LeadInOutMode.LinearArbitraryAngle:
          leadIn.Add(BuildLinearLeadIn( first, Settings.LeadInSettings, leadInHintDir));
          break;

        case LeadInOutMode.None:
          break;
      }

      switch( Settings.LeadOutSettings.Mode ) {
        case LeadInOutMode.ArbitraryArc:
        case LeadInOutMode.QuarterCircleArc:
        case LeadInOutMode.HalfCircleArc:
          leadOut.Add(BuildArcLeadOut( last, Settings.LeadOutSettings, leadOutHintDir));
          break;

        case LeadInOutMode.LinearOrthogonal:
        case LeadInOutMode.LinearTangential:
        case LeadInOutMode.LinearArbitraryAngle:
          leadOut.Add(BuildLinearLeadOut( last, Settings.LeadOutSettings, leadOutHintDir));
          break;

        case LeadInOutMode.None:
          break;
      }

      // Ensure start and end point offset is regarded
      ApplyMinCompensationDistance(leadIn, true);
      ApplyMinCompensationDistance(leadOut, false);

      return (leadIn, leadOut);

    }
    /// <summary>
    /// Makes sure the outermost lead move covers at least MinCompensationDistance: a too short linear move is
    /// stretched, any other move gets a tangential linear move inserted before (lead-in) or appended after (lead-out) it.
    /// </summary>
    private void ApplyMinCompensationDistance(List<ACAMMove> leadMoves, bool leadIn) {

      // Nothing is done when the feature is off or no lead move was built for this side.
      if (MinCompensationDistance <= 0 || leadMoves == null || leadMoves.Count == 0)
        return;

      // The outermost move is the one farthest from the contour: the first of the lead-in list, or
      // the last of the lead-out list.
      ACAMMove move = leadIn ? leadMoves[0] : leadMoves[leadMoves.Count - 1];
      if (move == null)
        return;

      LinearMove linearMove = move as LinearMove;
      if (linearMove != null) {

        double length = linearMove.LocalStart.DistanceTo(linearMove.LocalEnd);
        // A zero-length line has no direction to stretch along, and a line already long enough is
        // left alone; the 1e-9 tolerances keep a line equal to the minimum from being rebuilt.
        if (length < 1e-9 || length >= MinCompensationDistance - 1e-9)
          return;

        // The end touching the contour stays put and the free end is pushed out: a lead-in of
        // length 1 with a minimum of 3 keeps its end and gets its start moved 3 units from that
        // end along the same line.
        if (leadIn) {

          Vector3D direction = new Vector3D(linearMove.LocalEnd, linearMove.LocalStart);
          direction.Normalize();
          linearMove.LocalStart = linearMove.LocalEnd + direction * MinCompensationDistance;

        } else {

          Vector3D direction = new Vector3D(linearMove.LocalStart, linearMove.LocalEnd);
          direction.Normalize();
          linearMove.LocalEnd = linearMove.LocalStart + direction * MinCompensationDistance;

        }

        return;
      }

      // Arcs and other moves are not reshaped; instead a straight line of MinCompensationDistance
      // is added along the tangent at the free end, and a missing or zero tangent skips it.
      Vector3D tangent = leadIn ? GetStartTangent(move) : GetEndTangent(move);
      if (tangent == null)
        return;

      LinearMove offsetMove;
      if (leadIn) {

        // The new line ends where the move starts and begins MinCompensationDistance back along
        // the start tangent, so the tool runs straight into the arc.
        Point3D tool = Point3DExtensions.Copy(move.LocalStart);
        Point3D end = tool + tangent * -MinCompensationDistance;
        offsetMove = new LinearMove(Project, end, tool, SafeNormal(move.LocalStartNormal), SafeNormal(move.LocalStartNormal));

      } else {

        // The new line starts where the move ends and runs forward along the end tangent.
        Point3D start = Point3DExtensions.Copy(move.LocalEnd);
        Point3D end = start + tangent * MinCompensationDistance;
        offsetMove = new LinearMove(Project, start, end, SafeNormal(move.LocalEndNormal), SafeNormal(move.LocalEndNormal));
      }

      // Feed rate and rapid flag are carried over so the extension runs the same way as the move
      // it extends.
      offsetMove.FeedRate = move.FeedRate;
      offsetMove.Rapid = move.Rapid;

      if (leadIn)
        leadMoves.Insert(0, offsetMove);
      else
        leadMoves.Add(offsetMove);
    }

    /// <summary>
    /// Prefers the curve's own start tangent and falls back to LocalStartTangent; a copy is
    /// normalized, and a near-zero vector yields null.
    /// </summary>
    private static Vector3D GetStartTangent(ACAMMove move) {

      Vector3D tangent = move.MoveCurve != null ? move.MoveCurve.StartTangent : move.LocalStartTangent;
      if (tangent == null)
        return null;

      tangent = Vector3DExtensions.Copy(tangent);
      if (tangent.Length < 1e-9)
        return null;

      tangent.Normalize();
      return tangent;
    }

    /// <summary>
    /// Same as GetStartTangent, taken at the end of the move.
    /// </summary>
    private static Vector3D GetEndTangent(ACAMMove move) {

      Vector3D tangent = move.MoveCurve != null ? move.MoveCurve.EndTangent : move.LocalEndTangent;
      if (tangent == null)
        return null;

      tangent = Vector3DExtensions.Copy(tangent);
      if (tangent.Length < 1e-9)
        return null;

      tangent.Normalize();
      return tangent;
    }

    /// <summary>
    /// Returns a Copy of the normal, or the Z axis when it is null.
    /// </summary>
    private static Vector3D SafeNormal(Vector3D normal) {
      return normal != null ? Vector3DExtensions.Copy(normal) : Vector3D.AxisZ;
    }
    /// <summary>
    /// Constructs a linear lead-in move to prepare the machine for the first move.
    /// </summary>
    protected LinearMove BuildLinearLeadIn( ACAMMove first, LeadParams settings, Vector3D hintDir) {
      
      // Build a coordinate system on the start of the first move to compare the hint direction to
      var f = Frame.FromXZAxes(first.LocalStart, first.LocalStartTangent, first.LocalStartNormal);

      Point3D start;
      Point3D end = Point3DExtensions.Copy(f.Root);

      // The frame's X axis is the start tangent, so the start point lies Amount from the root at
      // Angle degrees off the reversed tangent: Angle 0 gives a line straight along the tangent,
      // and Angle 90 one coming in at right angles from the side.
      var cos = Math.Cos(settings.Angle / 180 * Math.PI);
      var sin = Math.Sin(settings.Angle / 180 * Math.PI);
      var amount = settings.Amount;

      // The line comes from the -Y side when the hint has a negative dot product with Y or zero
      // length; otherwise it comes from +Y.
      if((hintDir != null || hintDir.Length == 0) && Vector3D.Dot(f.Y, hintDir) < 0 || hintDir.Length == 0)
        start = f.ToGlobalPoint(new Point3D(-cos * amount, -sin * amount, 0));
      else
        start = f.ToGlobalPoint(new Point3D(-cos * amount, sin * amount, 0));

      // Both ends take the frame's Z axis as the tool normal.
      return new LinearMove(Project, start, end, Vector3DExtensions.Copy( f.Z), Vector3DExtensions.Copy(f.Z));
    }
    /// <summary>
    /// Constructs a linear lead-out move to stop the the last move smoothly.
    /// </summary>
    protected LinearMove BuildLinearLeadOut( ACAMMove last, LeadParams settings, Vector3D hintDir) {
      // Mirror of the lead-in: the frame sits at the last move's end, and the line runs from the
      // root for Amount along +X, turned by Angle toward the hinted side.
      var f = Frame.FromXZAxes(last.LocalEnd, last.LocalEndTangent, last.LocalEndNormal);

      Point3D start = Point3DExtensions.Copy(f.Root);
      Point3D end;

      var cos = Math.Cos(settings.Angle / 180 * Math.PI);
      var sin = Math.Sin(settings.Angle / 180 * Math.PI);
      var amount = settings.Amount;

      if((hintDir != null || hintDir.Length == 0) && Vector3D.Dot(f.Y, hintDir) < 0 || hintDir.Length == 0)
        end = f.ToGlobalPoint(new Point3D(cos * amount, -sin * amount, 0));
      else
        end = f.ToGlobalPoint(new Point3D(cos * amount, sin * amount, 0));

      return new LinearMove(Project, start, end, Vector3DExtensions.Copy(f.Z), Vector3DExtensions.Copy(f.Z));
    }

    /// <summary>
    /// Builds an arc of radius Amount that sweeps Angle degrees and ends at the first move's start,
    /// tangent to that move, with its center on the hinted side of the frame's Y axis.
    /// </summary>
    protected ArcMove BuildArcLeadIn(ACAMMove first, LeadParams settings, Vector3D hintDir) {
      // Build a LCS on the first move
      Frame f;
      f = Frame.FromXZAxes(first.LocalStart, first.LocalStartTangent, first.LocalStartNormal);

      if( DebugEntityHandler != null ) { 
        Line x = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(1, 0, 0)));
        Line y = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(0, 1, 0)));
        Line z = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(0, 0, 1)));
 
        DebugEntityHandler.Invoke(x, Color.Red);
        DebugEntityHandler.Invoke(y, Color.Green);
        DebugEntityHandler.Invoke(z, Color.Blue);

        Line l3 = new Line(f.Root, f.Root + hintDir * 2);
        DebugEntityHandler.Invoke(l3, Color.LightBlue);

      }

      double cos = Math.Cos(settings.Angle / 180 * Math.PI);
      double sin = Math.Sin(settings.Angle / 180 * Math.PI);
      double a = settings.Amount;

      Point2D center, start, end;

      // The center sits Amount off the root along ±Y, so the circle touches the tangent at the
      // root. Example: with Amount 2 and Angle 90 on the +Y side, the center is (0,2), the start
      // (-2,2) and the end (0,0).
      if( hintDir != null && Vector3D.Dot(f.Y, hintDir) < 0 ) {
        center = new Point2D(0, -a);
        start = new Point2D(-sin * a, (-1 + cos) * a);
        end = new Point2D(0, 0);
      } else {
        center = new Point2D(0, a);
        start = new Point2D(-sin * a, (1 - cos) * a);
        end = new Point2D(0, 0);
      }



      Vector2D v1 = new Vector2D(center, start);
      // a1 is the start's angle around the center, π in that example; a2 is the end's angle.
      double a1 = Math.Atan2(v1.Y, v1.X);

      Vector2D v2 = new Vector2D(center, end);
      double a2 = Math.Atan2(v2.Y, v2.X);

      // Sweeping 90° counter-clockwise from π reaches 3π/2, the point (0,0), where the arc runs
      // along +X into the first move.
      Arc arc = new Arc(new Plane(f.Root, f.X, f.Y), center, a, a1, a1 + settings.Angle / 180 * Math.PI);

      // The arc sweeps Angle counter-clockwise from a1; on the -Y side it runs clockwise, so it is
      // built counter-clockwise from the end and reversed.
      if( center.Y < 0 ) {
        // In the -Y example the center is (0,-2) and a2 is π/2; the arc from π/2 to π goes from
        // (0,0) to (-2,-2), and reversing it makes it end at the root heading along +X.
        arc = new Arc(new Plane(f.Root, f.X, f.Y), center, a, a2, a2 + settings.Angle / 180 * Math.PI);
        arc.Reverse();
      }


      // Both arc normals are normalized copies of the first move's start normal.
      return new ArcMove(Project, arc, 
        Vector3DExtensions.NormalizedCopy(first.LocalStartNormal),  
        Vector3DExtensions.NormalizedCopy(first.LocalStartNormal), false);
    }

    /// <summary>
    /// Mirror of BuildArcLeadIn: the arc starts at the last move's end, tangent to it, and curves
    /// Angle degrees toward the hinted side.
    /// </summary>
    protected ArcMove BuildArcLeadOut(ACAMMove last, LeadParams settings, Vector3D hintDir) {


      Frame f;
      f = Frame.FromXZAxes(last.LocalEnd, last.LocalEndTangent, last.LocalEndNormal);
      
      if( DebugEntityHandler != null ) { 

        Line x = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(1, 0, 0)));
        Line y = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(0, 1, 0)));
        Line z = new Line(f.ToGlobalPoint(new Point3D()), f.ToGlobalPoint(new Point3D(0, 0, 1)));
 
        DebugEntityHandler.Invoke(x, Color.Magenta);
        DebugEntityHandler.Invoke(y, Color.Yellow);
        DebugEntityHandler.Invoke(z, Color.Cyan);

        Line l3 = new Line(f.Root, f.Root + hintDir * 2);
        DebugEntityHandler.Invoke(l3, Color.HotPink);

      }

      double cos = Math.Cos(settings.Angle / 180 * Math.PI);
      double sin = Math.Sin(settings.Angle / 180 * Math.PI);
      double a = settings.Amount;

      Point2D center, start, end;

      // With Amount 2 and Angle 90 on the +Y side: the center is (0,2), the start (0,0) and the
      // end (2,2); a1 is -π/2, and the sweep to 0 lands on (2,2).
      if( hintDir != null && Vector3D.Dot(f.Y, hintDir) < 0 ) {
        center = new Point2D(0, -a);
        end = new Point2D( sin * a, (-1 + cos) * a);
        start = new Point2D(0, 0);
      } else {
        center = new Point2D(0, a);
        end = new Point2D( sin * a, (1 - cos) * a);
        start = new Point2D(0, 0);
      }

      Vector2D v1 = new Vector2D(center, start);
      double a1 = Math.Atan2(v1.Y, v1.X);

      Vector2D v2 = new Vector2D(center, end);
      double a2 = Math.Atan2(v2.Y, v2.X);

      Arc arc = new Arc(new Plane(f.Root, f.X, f.Y), center, a, a1, a1 + settings.Angle / 180 * Math.PI);

      // As in the lead-in: counter-clockwise from a1, or on the -Y side clockwise, built from the
      // end and reversed.
      if( center.Y < 0 ) {
        // On the -Y side the center is (0,-2), the end (2,-2) and a2 is 0; the arc from 0 to π/2
        // ends at (0,0), so reversing it makes it start at the root.
        arc = new Arc(new Plane(f.Root, f.X, f.Y), center, a, a2, a2 + settings.Angle / 180 * Math.PI);
        arc.Reverse();
      }

   
      return new ArcMove(Project, arc, 
        Vector3DExtensions.NormalizedCopy(last.LocalEndNormal), 
        Vector3DExtensions.NormalizedCopy(last.LocalEndNormal)
        , false);
    }


  }

}
