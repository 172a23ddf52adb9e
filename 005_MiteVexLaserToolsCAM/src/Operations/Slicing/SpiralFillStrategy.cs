/*
 * Fills one slice region with a single spiral toolpath, and reports the part of the region that
 * such a fill leaves unmachined. Compute samples the spiral outward from the centre of the
 * region's bounds. TrimPath clips those points to the region offset by BoundaryDistance and
 * stitches the pieces back together, and BuildPathResult turns them into the group. Settings is
 * copied for clones and stored as a child element named SpiralFillSettings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.Slicer;
using MiteVex.LaserTools.CAM.CAMElements;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  public class SpiralFillStrategy : ASlicerFillStrategy
  {
    public SpiralFillStrategy() { Settings = new SpiralFillSettings(); }

    public SpiralFillStrategy(SpiralFillStrategy other) : base(other) { Settings = new SpiralFillSettings(other.Settings); }

    public SpiralFillSettings Settings { get; set; }

    public override double ToolRadius { get { return Settings.ToolRadius; } }

    public override object Clone() { return new SpiralFillStrategy(this); }

    public override void GetRestMaterial(GeneralPolygon2d input, out List<GeneralPolygon2d> innerRest, out List<GeneralPolygon2d> outerRest)
    {
      // A region under the filter's minimum area or minimum perimeter is not filled, so all of it
      // is returned as outer rest.
      if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter)
      {
        outerRest = new List<GeneralPolygon2d>() {input};
        innerRest = new List<GeneralPolygon2d>();
        return;
      }

      List<GeneralPolygon2d> boundary = GeometryUtil.Offset(input, Settings.BoundaryDistance);
      List<GeneralPolygon2d> coveredArea = new List<GeneralPolygon2d>();
      foreach (GeneralPolygon2d bp in boundary)
      {
        // The covered area is the BoundaryDistance offset moved back by the tool radius plus 0.1
        // percent. Outer rest is the part of the input outside the union of these offsets, and
        // inner rest is always empty.
        coveredArea.AddRange(GeometryUtil.Offset(bp, -Settings.ToolRadius * 1.001));
      }
      coveredArea = GeometryUtil.Union(coveredArea);
      outerRest = GeometryUtil.Difference(input, coveredArea);
      innerRest = new List<GeneralPolygon2d>();
    }

    /// <summary>
    /// One Archimedean spiral about the centre of the region's bounds: it starts StartRadius out at SpiralAngleDeg,
    /// widens by Stepover per turn (clockwise with InvertSpiralDirection) until it passes the farthest outline vertex
    /// plus EndExtensionDeg of turn, and is trimmed BoundaryDistance inside the outline (TrimPath), sampled to Tolerance.
    /// </summary>
    public override CAMGroup Compute(Project project, Frame parentGlobalFrame, string regionName, GeneralPolygon2d input, double height)
    {
      if (FilterSettings.MinArea > input.Area || FilterSettings.MinPerimeter > input.Perimeter || Settings.Stepover <= 0)
        return new CAMGroup(regionName, project);

      GetOrCreateTechnology(project);

      Vector2d center = input.Outer.Bounds.Center;
      double maxRadius = input.Outer.Vertices.Max(v => v.Distance(center));
      // With a tolerance of zero, the step below would be zero or undefined at the centre and the
      // loop would never advance.
      double tolerance = Settings.Tolerance > 0 ? Settings.Tolerance : 0.01;
      double sign = Settings.InvertSpiralDirection ? -1.0 : 1.0;
      double start = Settings.SpiralAngleDeg * System.Math.PI / 180.0;
      // This is the radius gain per radian: a Stepover of 0.5 gives 0.5 / 2π ≈ 0.0796, so each
      // full turn moves the spiral 0.5 outward.
      double turnLength = Settings.Stepover / (2 * System.Math.PI);
      // For a farthest vertex 10 away, a StartRadius of 0 and a Stepover of 0.5, the sweep is 10 /
      // 0.0796 ≈ 125.7 rad, about 20 turns, plus EndExtensionDeg in radians. Max keeps the sweep
      // from going negative when StartRadius exceeds the farthest vertex.
      double endAngle = System.Math.Max(0, maxRadius - Settings.StartRadius) / turnLength + Settings.EndExtensionDeg * System.Math.PI / 180.0;

      List<Vector2d> points = new List<Vector2d>();
      for (double a = 0; ; )
      {
        double r = Settings.StartRadius + turnLength * a;
        double t = start + sign * a;
        points.Add(center + new Vector2d(System.Math.Cos(t), System.Math.Sin(t)) * r);
        // The step is clamped to endAngle, so the last sample lies exactly there. Steps shrink as
        // the radius grows: at tolerance 0.1 and radius 10, 2·√0.02 ≈ 0.28 is capped to 0.2 rad,
        // and at radius 50 the step is about 0.13 rad.
        if (a >= endAngle)
          break;
        // Angular step whose chord stays within tolerance of the arc at this radius.
        a = System.Math.Min(endAngle, a + System.Math.Min(0.2, 2 * System.Math.Sqrt(2 * tolerance / System.Math.Max(r, tolerance))));
      }

      List<gs.FillPolyline2d> curves = TrimPath(input, points, Settings.BoundaryDistance, tolerance)
        .ConvertAll(pl => new gs.FillPolyline2d(pl, gs.FillTypeFlags.SolidInfill));
      return BuildPathResult(project, parentGlobalFrame, regionName, curves, height);
    }

    /// <summary>
    /// Walks the pairs from the end backwards, so removing an entry never shifts one that is still
    /// to be visited. A segment that ends where its predecessor ends is reversed. If it then starts
    /// there, its vertices after the first are appended to the predecessor and it is removed. For
    /// example, B running from (8,0) to (5,0) after A ending at (5,0) extends A to (8,0).
    /// </summary>
    private static void RejoinSegments(List<PolyLine2d> segments, double tolerance)
    {
      for (int s = segments.Count - 1; s > 0; s--)
      {
        PolyLine2d Pm1 = segments[s - 1];
        PolyLine2d P = segments[s];

        if (P.End.Distance(Pm1.End) < tolerance)
        {
          P.Reverse();
        }

        if (P.Start.Distance(Pm1.End) < tolerance)
        {
          for (int i = 1; i < P.VertexCount; i++)
          {
            Pm1.AppendVertex(P.Vertices[i]);
          }

          segments.RemoveAt(s);
        }
      }
    }

    /// <summary>
    /// A path that clips into one piece is returned as it is. Otherwise the cut-away parts are
    /// clipped again against an offset smaller by tolerance. Each recovered piece is placed after
    /// the piece whose end lies within tolerance of its start, or dropped if none does. The list is
    /// then regrouped into connected curve sets, tessellated back to polylines and rejoined.
    /// </summary>
    private static List<PolyLine2d> TrimPath(GeneralPolygon2d inputRegion, IEnumerable<Vector2d> pathPoints, double regionOffset, double tolerance)
    {
      List<GeneralPolygon2d> offsetRegion = GeometryUtil.Offset(inputRegion, regionOffset);
      List<PolyLine2d> output = GeometryUtil.PathOverlap(offsetRegion, pathPoints);
      if (output.Count > 1)
      {
        List<PolyLine2d> removedPath = GeometryUtil.PathDifference(offsetRegion, pathPoints);
        offsetRegion = GeometryUtil.Offset(inputRegion, regionOffset - tolerance);
        List<PolyLine2d> toInsert = new List<PolyLine2d>();
        foreach (PolyLine2d path in removedPath)
        {
          List<PolyLine2d> newSegments = GeometryUtil.PathOverlap(offsetRegion, path.Vertices);
          toInsert.AddRange(newSegments);
        }

        foreach (PolyLine2d path in toInsert)
        {
          double minDist = double.PositiveInfinity;
          int iend = -1;
          for (int i = 0; i < output.Count; i++)
          {
            double distTmp = output[i].End.DistanceSquared(path.Start);
            if (distTmp < minDist)
            {
              minDist = distTmp;
              iend = i;
            }
          }

          if (minDist < tolerance * tolerance)
          {
            output.Insert(iend + 1, path);
          }
        }

        List<ICurve> curveSet = output.ConvertAll(pl => new LinearPath(pl.Vertices.ToEyeshotPoints(false)) as ICurve);
        var curveSets = CurveUtil.BuildConnectedCurveSets(curveSet, tolerance);
        output = curveSets.ConvertAll(set => new PolyLine2d(new CompositeCurve(set).ComputeTessellation(tolerance).ToVector2d(false)));

        RejoinSegments(output, tolerance);
      }

      return output;
    }

    public SpiralFillStrategy(XElement elmt, CAMOperationSerializationContext ctx) : base(elmt, ctx)
    {
      Settings = new SpiralFillSettings(elmt.Element("SpiralFillSettings"));
    }

    public override XElement ToXElement(string name, CAMOperationSerializationContext ctx)
    {
      XElement elmt = base.ToXElement(name, ctx);
      elmt.Add(Settings.ToXElement("SpiralFillSettings"));
      return elmt;
    }
  }
}
