using System;
using System.Collections.Generic;
using System.Linq;
using g3;
using gs;
using MiteVex.Slicer;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    /// <summary>
    /// The fill curves made for one region by <see cref="SlicerFunctions.MakeFillSurface"/>: one curve set per hatch
    /// pass (parallel methods) or per region piece (spiral methods).
    /// </summary>
    public class FillSurface
    {
        public List<FillCurveSet2d> CurveSets { get; } = new List<FillCurveSet2d>();
    }

    /// <summary>
    /// Region fills of the slicer fill strategies: hatch lines and concentric offset passes.
    /// </summary>
    public static class SlicerFunctions
    {
        /// <summary>
        /// Fills a region up to its boundary. Parallel methods lay lines at angleDeg, stepover apart (placed by
        /// spacingMode; pathShift moves them across their direction); a crossAngleDeg other than 0 adds a second pass at
        /// that angle; with skipShortSpans, spans shorter than toolRadius are left out (the neighbouring lines' tool
        /// width covers them). Spiral methods lay the region's offset passes, stepover apart, from the outside in;
        /// keepLoopsClosed repeats the first vertex at the end of each pass.
        /// </summary>
        public static FillSurface MakeFillSurface(GeneralPolygon2d region, FillMethod method, double angleDeg, double crossAngleDeg,
            double pathShift, double stepover, HatchSpacingMode spacingMode, double toolRadius, bool skipShortSpans, bool keepLoopsClosed)
        {
            var result = new FillSurface();
            if (region == null || stepover <= 0)
                return result;

            var areas = new List<GeneralPolygon2d> { region };
            double minSpan = skipShortSpans ? toolRadius : MathUtil.ZeroTolerance;

            switch (method)
            {
                case FillMethod.SpiralInner:
                case FillMethod.SpiralOuter:
                case FillMethod.SpiralReverseInner:
                case FillMethod.SpiralReverseOuter:
                    foreach (var area in areas)
                    {
                        var set = new FillCurveSet2d("Spiral fill");
                        List<GeneralPolygon2d> ring = new List<GeneralPolygon2d> { area };
                        // At most 10000 passes: every pass shrinks the area by one stepover until nothing is left.
                        for (int pass = 0; ring.Count > 0 && pass < 10000; pass++)
                        {
                            foreach (var gp in ring)
                            {
                                set.Append(ToFillCurve(gp.Outer, keepLoopsClosed));
                                foreach (var hole in gp.Holes)
                                    set.Append(ToFillCurve(hole, keepLoopsClosed));
                            }
                            ring = GeometryUtil.Offset(ring, stepover); // a positive offset shrinks the region
                        }
                        if (set.FillCurvesInOrder.Count > 0)
                            result.CurveSets.Add(set);
                    }
                    break;

                default:
                    result.CurveSets.Add(HatchSet(areas, method, angleDeg, pathShift, stepover, spacingMode, minSpan));
                    if (crossAngleDeg != 0)
                        result.CurveSets.Add(HatchSet(areas, method, crossAngleDeg, pathShift, stepover, spacingMode, minSpan));
                    result.CurveSets.RemoveAll(s => s.FillCurvesInOrder.Count == 0);
                    break;
            }

            return result;
        }

        private static FillPolyline2d ToFillCurve(Polygon2d loop, bool closed)
        {
            var pl = new FillPolyline2d(loop.Vertices);
            if (closed && loop.VertexCount > 0)
                pl.AppendVertex(loop.Vertices[0]);
            pl.TypeFlags = FillTypeFlags.SolidInfill;
            return pl;
        }

        /// <summary>
        /// Hatch lines over the areas at angleDeg: scan lines across the areas (even-odd rule), each inside span one line.
        /// Lines run in the hatch direction; ParallelSmallSpan orders them span by span (each run of overlapping lines on
        /// consecutive scan lines before the next), the other methods scan line by scan line.
        /// </summary>
        private static FillCurveSet2d HatchSet(List<GeneralPolygon2d> areas, FillMethod method, double angleDeg, double pathShift, double stepover, HatchSpacingMode spacingMode, double minSpan)
        {
            var set = new FillCurveSet2d("Hatch fill");
            double a = angleDeg * Math.PI / 180.0;
            var dir = new Vector2d(Math.Cos(a), Math.Sin(a));
            var nrm = new Vector2d(-dir.y, dir.x);

            // Edges in (along, across) coordinates.
            var edges = new List<(Vector2d p, Vector2d q)>();
            foreach (var gp in areas)
                foreach (var loop in new[] { gp.Outer }.Concat(gp.Holes))
                    for (int i = 0; i < loop.VertexCount; i++)
                    {
                        Vector2d p = loop.Vertices[i], q = loop.Vertices[(i + 1) % loop.VertexCount];
                        edges.Add((new Vector2d(p.Dot(dir), p.Dot(nrm)), new Vector2d(q.Dot(dir), q.Dot(nrm))));
                    }
            if (edges.Count == 0)
                return set;

            double vMin = edges.Min(e => Math.Min(e.p.y, e.q.y)), vMax = edges.Max(e => Math.Max(e.p.y, e.q.y));
            double width = vMax - vMin;
            var levels = new List<double>();
            switch (spacingMode)
            {
                case HatchSpacingMode.FillArea:
                    {
                        // Lines spread evenly from edge to edge, never further apart than stepover.
                        int n = Math.Max(1, (int)Math.Ceiling(width / stepover));
                        double s = width / n;
                        for (int i = 0; i <= n; i++) levels.Add(vMin + i * s);
                        break;
                    }
                case HatchSpacingMode.Exact:
                    for (double v = vMin + pathShift % stepover; v <= vMax; v += stepover) levels.Add(v);
                    break;
                default:
                    {
                        // Exact spacing, the pattern centred across the area.
                        int n = (int)Math.Floor(width / stepover);
                        double start = vMin + (width - n * stepover) / 2 + pathShift % stepover;
                        for (int i = 0; i <= n; i++) levels.Add(start + i * stepover);
                        break;
                    }
            }

            var rows = new List<List<(double u0, double u1, double v)>>();
            foreach (double v in levels)
            {
                var xs = new List<double>();
                foreach (var (p, q) in edges)
                {
                    // Half-open rule so a scan line through a vertex counts it once.
                    if ((p.y <= v && q.y > v) || (q.y <= v && p.y > v))
                        xs.Add(p.x + (v - p.y) / (q.y - p.y) * (q.x - p.x));
                }
                xs.Sort();
                var row = new List<(double, double, double)>();
                for (int i = 0; i + 1 < xs.Count; i += 2)
                    if (xs[i + 1] - xs[i] >= minSpan)
                        row.Add((xs[i], xs[i + 1], v));
                rows.Add(row);
            }

            Func<(double u0, double u1, double v), FillPolyline2d> line = s =>
            {
                var pl = new FillPolyline2d(new[] { dir * s.u0 + nrm * s.v, dir * s.u1 + nrm * s.v });
                pl.TypeFlags = FillTypeFlags.SolidInfill;
                return pl;
            };

            if (method == FillMethod.ParallelSmallSpan)
            {
                var left = rows.Select(r => r.ToList()).ToList();
                for (int r0 = 0; r0 < left.Count; r0++)
                {
                    while (left[r0].Count > 0)
                    {
                        var cur = left[r0][0];
                        left[r0].RemoveAt(0);
                        set.Append(line(cur));
                        for (int r = r0 + 1; r < left.Count; r++)
                        {
                            int k = left[r].FindIndex(s => s.u0 < cur.u1 && s.u1 > cur.u0);
                            if (k < 0) break;
                            cur = left[r][k];
                            left[r].RemoveAt(k);
                            set.Append(line(cur));
                        }
                    }
                }
            }
            else
            {
                foreach (var row in rows)
                    foreach (var s in row)
                        set.Append(line(s));
            }
            return set;
        }

        /// <summary>
        /// Fits a region given in development coordinates of a wrapped surface (x: arc length about the seam centre, y:
        /// axial position) onto one turn: each x is clamped to half the circumference at its y on either side.
        /// </summary>
        public static GeneralPolygon2d Wrap(GeneralPolygon2d gp, Func<double, double> circumferenceAt)
        {
            if (circumferenceAt == null)
                return gp;
            Func<Polygon2d, Polygon2d> wrap = poly => new Polygon2d(poly.Vertices.Select(v =>
            {
                double half = circumferenceAt(v.y) / 2;
                return new Vector2d(Math.Max(-half, Math.Min(half, v.x)), v.y);
            }));
            var result = new GeneralPolygon2d(wrap(gp.Outer));
            foreach (var hole in gp.Holes)
                result.AddHole(wrap(hole), false, false);
            return result;
        }

        // The polygon operations of MiteVex.Slicer's GeometryUtil in the extension form the fill strategies call.
        public static List<GeneralPolygon2d> Offset(this IEnumerable<GeneralPolygon2d> polys, double offset) => GeometryUtil.Offset(polys, offset);
        public static List<GeneralPolygon2d> Difference(this GeneralPolygon2d subject, IEnumerable<GeneralPolygon2d> clips) => GeometryUtil.Difference(subject, clips);
        public static List<GeneralPolygon2d> Union(this IEnumerable<GeneralPolygon2d> polys) => GeometryUtil.Union(polys);
        public static List<PolyLine2d> PathOverlap(this IEnumerable<GeneralPolygon2d> areas, IEnumerable<Vector2d> path) => GeometryUtil.PathOverlap(areas, path);

        /// <summary>
        /// Joins polylines into one, in order; a start within tolerance of the previous end is not repeated.
        /// </summary>
        public static FillPolyline2d ToMergedPolyLine2d(this IEnumerable<FillPolyline2d> polylines, double tolerance)
        {
            var merged = new FillPolyline2d();
            merged.TypeFlags = FillTypeFlags.SolidInfill;
            foreach (var pl in polylines)
            {
                if (pl == null || pl.VertexCount == 0)
                    continue;
                int first = merged.VertexCount > 0 && merged.End.Distance(pl.Start) <= tolerance ? 1 : 0;
                for (int i = first; i < pl.VertexCount; i++)
                    merged.AppendVertex(pl[i]);
            }
            return merged;
        }
    }
}
