/*
 * Planar region and path operations for slicing: boolean ops, clipping of open paths against
 * areas, repeated contour offsets, thickening of polylines, and conversion between g3 polygons,
 * Eyeshot curves and Clipper integer paths. Clipper work always goes the same way: loops are
 * scaled by ToleranceFactor onto Clipper's integer grid, fed in through
 * AddToClipper/CreateClipper, run with Execute into a PolyTree, and scaled back by
 * InvToleranceFactor in ConvertPolyTree or ConvertPolyTreePath. Offsets of closed regions instead
 * go through Eyeshot curve offsetting (QuickOffset or NURBS Offset), are regenerated at 0.001 and
 * read back as polygons, and are then cleaned with a Clipper Difference or Union. The only shared
 * state is the static tolerance pair, which every Clipper conversion reads.
 */
using ClipperLibrary;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.Slicer
{
    /// <summary>
    /// Stateless helpers apart from the tolerance fields; every Clipper round trip depends on
    /// ToleranceFactor not changing between scaling points in and scaling results back out.
    /// </summary>
    public static class GeometryUtil
    {
        /// <summary>
        /// Default 0.001 agrees with the initial ToleranceFactor 1000 and InvToleranceFactor 0.001
        /// below, so the setter need not run before first use.
        /// </summary>
        static double s_Tol = 0.001;
        public static double Tolerance
        {
            get => s_Tol;
            set
            {
                s_Tol = value;
                // Grid steps per unit, rounded up so a grid cell is never coarser than the
                // tolerance: 0.01 gives 100 and an inverse of 0.01, while 0.003 gives 1/0.003 ≈
                // 333.3, rounded up to 334, with an inverse of about 0.002994.
                ToleranceFactor = (long)(Math.Ceiling(1.0 / Tolerance) + 0.1);
                InvToleranceFactor = (1.0 / (double)ToleranceFactor);
            }
        }
        /// <summary>
        /// Multiplies Clipper integer coordinates back to model units; always the reciprocal of
        /// ToleranceFactor once the setter has run.
        /// </summary>
        public static double InvToleranceFactor { get; private set; } = 0.001;
        public static long ToleranceFactor { get; private set; } = 1000L;

        public static List<GeneralPolygon2d> Difference(GeneralPolygon2d subject, GeneralPolygon2d clip)
        {
            return Difference(subject, new List<GeneralPolygon2d> { clip });
        }

        public static List<GeneralPolygon2d> Difference(GeneralPolygon2d subject, IEnumerable<GeneralPolygon2d> clips)
        {
            // The subject goes in as ptSubject (outer and holes) and every clip as ptClip; with
            // pftPositive only areas of positive winding count are filled, so each hole must wind
            // opposite to its outer loop or it will not cut.
            var clipper = CreateClipper(subject, clips, PolyType.ptSubject, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctDifference, result, PolyFillType.pftPositive);
            return ConvertPolyTree(result);
        }

        public static List<GeneralPolygon2d> Difference(Polygon2d subject, IEnumerable<Polygon2d> clips)
        {
            var clipper = CreateClipper(subject, clips, PolyType.ptSubject, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctDifference, result, PolyFillType.pftPositive);
            return ConvertPolyTree(result);
        }

        /// <summary>
        /// Several subjects are combined by the same positive fill before the clips are removed, so
        /// overlapping subjects merge rather than cancel.
        /// </summary>
        public static List<GeneralPolygon2d> Difference(IEnumerable<GeneralPolygon2d> subjects, IEnumerable<GeneralPolygon2d> clips)
        {
            var clipper = new Clipper();

            AddToClipper(clipper, subjects, PolyType.ptSubject);
            AddToClipper(clipper, clips, PolyType.ptClip);

            var result = new PolyTree();
            clipper.Execute(ClipType.ctDifference, result, PolyFillType.pftPositive);

            return ConvertPolyTree(result);
        }

        public static List<GeneralPolygon2d> Difference(IEnumerable<Polygon2d> subjects, IEnumerable<Polygon2d> clips)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, subjects, PolyType.ptSubject);
            AddToClipper(clipper, clips, PolyType.ptClip);

            var result = new PolyTree();
            clipper.Execute(ClipType.ctDifference, result, PolyFillType.pftPositive);

            return ConvertPolyTree(result);
        }

        /// <summary>
        /// Uses Clipper's default even-odd fill: the first polygon is the subject and all others
        /// are clips, so with three or more inputs the result is the first polygon intersected with
        /// the even-odd area of the rest taken together.
        /// </summary>
        public static List<GeneralPolygon2d> Intersection(IEnumerable<GeneralPolygon2d> polys)
        {
            var clipper = CreateClipper(polys, PolyType.ptSubject, PolyType.ptClip);

            var result = new PolyTree();
            clipper.Execute(ClipType.ctIntersection, result);

            return ConvertPolyTree(result);
        }

        public static List<GeneralPolygon2d> Intersection(GeneralPolygon2d a, GeneralPolygon2d b)
        {
            return Intersection(new List<GeneralPolygon2d> { a, b });
        }

        /// <summary>
        /// Produces successive rings: each step offsets the previous step's result again by
        /// offsetAmount, so step k lies k·offsetAmount from the contour. Results from all steps are
        /// returned flattened in step order; e.g. offsetCount 3 and offsetAmount 0.4 give rings at
        /// 0.4, 0.8 and 1.2 until one step leaves nothing.
        /// </summary>
        public static List<GeneralPolygon2d> Offset(int offsetCount, double offsetAmount, double simplificationTol, GeneralPolygon2d contour)
        {
            var results = new List<GeneralPolygon2d>();
            var o = new List<GeneralPolygon2d>();
            o.Add(contour);
            // Stops early once an offset step returns no region, since nothing remains to offset
            // further.
            while (offsetCount > 0 && o.Count > 0)
            {
                offsetCount--;
                o = o.SelectMany(gp => Offset(gp, offsetAmount)).ToList();
                if (o.Count > 0)
                {
                    // Simplify gets simplificationTol squared as its first tolerance and
                    // simplificationTol itself as its second; each polygon is simplified in place
                    // before being kept and before it seeds the next step.
                    o.ForEach(c => c.Simplify(simplificationTol * simplificationTol, simplificationTol, true));
                    results.AddRange(o);
                }
            }
            return results;
        }

        /// <summary>
        /// Like the ring loop above, but each new ring is emitted only as open pieces of its outer
        /// loop, clipped to the overlap areas if there are any, otherwise to what lies outside the
        /// trim areas. lastOffsetContour returns the regions of the last step that produced
        /// anything, or the input contours if none did.
        /// </summary>
        public static List<PolyLine2d> TrimmedOffset(int maxOffsetCount, double offsetAmount, double simplificationTol, List<GeneralPolygon2d> contours, List<GeneralPolygon2d> trimContours, List<GeneralPolygon2d> overlapContours, out List<GeneralPolygon2d> lastOffsetContour)
        {
            var results = new List<PolyLine2d>();
            lastOffsetContour = contours;
            // A zero count leaves lastOffsetContour as the input list and returns no paths.
            if (maxOffsetCount == 0) return results;
            // When both sets are given, the overlap set is first cut back to exclude the trim
            // areas, and the trim set is then recomputed against that reduced overlap set; the
            // order of the two calls decides which set keeps shared area.
            if (0L < trimContours.Count && 0L < overlapContours.Count)
            {
                overlapContours = Difference(overlapContours, trimContours);
                trimContours = Difference(trimContours, overlapContours);
            }

            // contours is replaced by each successful step's regions, so the loop offsets
            // progressively; an empty step breaks out with lastOffsetContour still at the previous
            // step.
            while (maxOffsetCount > 0 && contours.Count > 0)
            {
                maxOffsetCount--;
                var o = contours.SelectMany(gp => Offset(gp, offsetAmount)).ToList();
                if (o.Count > 0)
                {
                    o.ForEach(c => c.Simplify(simplificationTol * simplificationTol, simplificationTol, true));
                    contours = o;
                    foreach (var c in contours)
                    {
                        // Only the outer loop is traced; holes of the offset region yield no
                        // paths. Appending the first vertex again makes the open path cover the
                        // closing edge too.
                        var points = new List<Vector2d>(c.Outer.Vertices);
                        points.Add(c.Outer.Vertices.First());
                        List<PolyLine2d> repath;
                        // Overlap areas take precedence: when any exist, the trim areas are not
                        // consulted for this ring. With neither set non-empty, PathDifference has
                        // no clip and the whole ring comes back.
                        if (0L < overlapContours.Count)
                            repath = PathOverlap(overlapContours, points);
                        else
                            repath = PathDifference(trimContours, points);

                        if (0 == repath.Count)
                            continue;

                        // Joins consecutive pieces that touch end to start within 0.001 (squared
                        // distance under 1e-6): the later piece's vertices after its first are
                        // appended to the earlier one, it is removed, and q steps back so the
                        // merged piece is compared with the next. E.g. pieces A ending at (5,0)
                        // and B starting at (5,0) become one polyline.
                        for (int q = 1; q < repath.Count; q++)
                        {
                            var path0 = repath[q];
                            var path1 = repath[q - 1];

                            if (path0[0].DistanceSquared(path1.Last()) < 1e-6)
                            {
                                foreach (var r in Enumerable.Range(1, path0.VertexCount - 1))
                                    path1.AppendVertex(path0[r]);

                                repath.RemoveAt(q);
                                q--;
                            }
                        }

                        foreach (var r in repath)
                            results.Add(r);
                    }
                    // Recorded only after a step succeeds, so a later empty step leaves the last
                    // non-empty regions here.
                    lastOffsetContour = contours;
                }
                else
                {
                    break;
                }
            }

            return results;
        }

        /// <summary>
        /// Curve counterpart of TrimmedOffset: each contour curve is offset by -offsetAmount about
        /// the Z axis, linearised at 0.001 for clipping, and each surviving piece is returned as a
        /// NURBS curve. Touching pieces are not joined here.
        /// </summary>
        public static List<Curve> TrimmedSplineOffset(int maxOffsetCount, double offsetAmount, double simplificationTol, List<Curve> contours, List<GeneralPolygon2d> trimContours, List<GeneralPolygon2d> overlapContours, out List<Curve> lastOffsetContour)
        {
            var results = new List<Curve>();
            lastOffsetContour = contours;
            if (maxOffsetCount == 0) return results;
            if (0 < trimContours.Count && 0 < overlapContours.Count)
            {
                overlapContours = Difference(overlapContours, trimContours);
                trimContours = Difference(trimContours, overlapContours);
            }

            while (maxOffsetCount > 0 && contours.Count > 0)
            {
                maxOffsetCount--;
                // Offsets that return null are dropped; the pieces of each offset are flattened
                // one level, joined into one CompositeCurve and converted to NURBS, so each input
                // curve yields at most one curve per step.
                var o = contours.Select(curve => curve.Offset(-offsetAmount, Vector3D.AxisZ)).Where(off => null != off).Select(off => new CompositeCurve(ExplodeCompositeCurves(off)).GetNurbsForm()).ToList();
                if (o.Count > 0)
                {
                    contours = o;
                    foreach (var c in contours)
                    {
                        // The linearised curve is not closed explicitly here; ConvertToPolyLine
                        // drops a repeated end vertex only when the path is not flagged closed.
                        var points = ConvertToPolyLine(c.ConvertToLinearPath(0.001));

                        List<PolyLine2d> repath;
                        if (0 < overlapContours.Count)
                            repath = PathOverlap(overlapContours, points);
                        else
                            repath = PathDifference(trimContours, points);

                        if (0 == repath.Count)
                            continue;

                        // Pieces are converted one by one, so a ring split by clipping stays as
                        // separate NURBS curves.
                        foreach (var r in repath)
                        {
                            var lp = ConvertToLinearPath(r);
                            results.Add(lp.GetNurbsForm());
                        }
                    }
                    lastOffsetContour = contours;
                }
                else
                {
                    break;
                }
            }

            return results;
        }

        /// <summary>
        /// Flattens one level only: members of a CompositeCurve are added as they are, so a
        /// composite nested inside one stays whole.
        /// </summary>
        public static List<ICurve> ExplodeCompositeCurves(IEnumerable<ICurve> curves)
        {
            var list = new List<ICurve>();
            foreach (var curve in curves)
            {
                if (curve is CompositeCurve cc)
                    list.AddRange(cc.CurveList);
                else
                    list.Add(curve);
            }
            return list;
        }

        /// <summary>
        /// Same stepping as the ring Offset, but it returns as soon as a step is empty, and
        /// lastOffsetContour holds the last non-empty step, or a one-element list with the input
        /// contour when the first step fails or maxOffsetCount is zero or less.
        /// </summary>
        public static List<GeneralPolygon2d> TryOffset(int maxOffsetCount, double offsetAmount, double simplificationTol, GeneralPolygon2d contour, out List<GeneralPolygon2d> lastOffsetContour)
        {
            var results = new List<GeneralPolygon2d>();
            var o = new List<GeneralPolygon2d>() { contour };
            lastOffsetContour = o;
            while (maxOffsetCount > 0 && o.Count > 0)
            {
                maxOffsetCount--;
                o = o.SelectMany(gp => Offset(gp, offsetAmount)).ToList();
                if (o.Count > 0)
                {
                    o.ForEach(c => c.Simplify(simplificationTol * simplificationTol, simplificationTol, true));
                    results.AddRange(o);
                }
                else
                    return results;
                // Reached only after a non-empty step, so this always refers to regions that were
                // also added to results.
                lastOffsetContour = o;
            }
            return results;
        }

        /// <summary>
        /// Offsets the outer loop and each hole separately with Eyeshot QuickOffset (negated
        /// offset, rounded corners, 0.001), then subtracts the offset holes from the offset outer
        /// pieces. Returns an empty list when the outer loop yields no offset.
        /// </summary>
        public static List<GeneralPolygon2d> Offset(GeneralPolygon2d gp, double offset)
        {
            var plane = new Plane();
            var results = new List<GeneralPolygon2d>();
            // The offset is negated here, while the overload taking a Plane passes its offset to
            // QuickOffset unchanged.
            var offsetPaths = ConvertToLinearPath(gp.Outer).QuickOffset(-offset, plane, cornerType.Rounded, 0.001, 0.0);
            if (null == offsetPaths)
                return results;
            List<ICurve> offsetHoles = new List<ICurve>();
            foreach (var h in gp.Holes)
            {
                var oh = ConvertToLinearPath(h).QuickOffset(-offset, plane, cornerType.Rounded, 0.001, 0.0);
                offsetHoles.AddRange(oh);
            }

            // Each offset curve is regenerated at 0.001 and its display vertices are read as a
            // polygon; Z is dropped.
            var outerPolys = offsetPaths.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                return new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select(v => new Vector2d(v.X, v.Y))));
            }).ToList();

            var innerPolys = offsetHoles.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                var gp2d = new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select(v => new Vector2d(v.X, v.Y))));
                return gp2d;
            }).ToList();

            // The Difference uses positive fill, so the result depends on the offset outer pieces
            // and holes winding in opposite directions.
            return Difference(outerPolys, innerPolys);
        }

        /// <summary>
        /// Same assembly as Offset(gp, offset), but each loop is converted to NURBS and offset with
        /// Eyeshot's curve Offset about the Z axis instead of QuickOffset.
        /// </summary>
        public static List<GeneralPolygon2d> OffsetSp(GeneralPolygon2d gp, double offset)
        {
            new Plane();
            List<GeneralPolygon2d> list = new List<GeneralPolygon2d>();
            ICurve[] curveArray = ConvertToLinearPath(gp.Outer).GetNurbsForm().Offset(-offset, Vector3D.AxisZ, false);
            if (curveArray == null)
                return list;
            List<ICurve> icurveList = new List<ICurve>();
            foreach (Polygon2d hole in gp.Holes)
            {
                ICurve[] collection = ConvertToLinearPath(hole).GetNurbsForm().Offset(-offset, Vector3D.AxisZ, false);
                icurveList.AddRange((IEnumerable<ICurve>)collection);
            }
            List<GeneralPolygon2d> outPoly = ((IEnumerable<ICurve>)curveArray).Select<ICurve, GeneralPolygon2d>((Func<ICurve, GeneralPolygon2d>)(c =>
      {
          ((Entity)c).Regen(0.001);
          return new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select<Point3D, Vector2d>((Func<Point3D, Vector2d>)(v => new Vector2d(v.X, v.Y)))));
      })).ToList<GeneralPolygon2d>();
            List<GeneralPolygon2d> inPolys = icurveList.Select<ICurve, GeneralPolygon2d>((Func<ICurve, GeneralPolygon2d>)(c =>
      {
          ((Entity)c).Regen(0.001);
          return new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select<Point3D, Vector2d>((Func<Point3D, Vector2d>)(v => new Vector2d(v.X, v.Y)))));
      })).ToList<GeneralPolygon2d>();
            // Outer offset pieces minus offset holes, with the same positive-fill orientation rule
            // as Offset(gp, offset).
            return GeometryUtil.Difference((IEnumerable<GeneralPolygon2d>)outPoly, (IEnumerable<GeneralPolygon2d>)inPolys);
        }


        /// <summary>
        /// Offsets each region separately and concatenates the results; overlapping results are not
        /// merged.
        /// </summary>
        public static List<GeneralPolygon2d> Offset(IEnumerable<GeneralPolygon2d> polys, double offset)
        {
            return polys.SelectMany(gp => Offset(gp, offset)).ToList();
        }

        /// <summary>
        /// Builds a closed band around an open polyline: the +offset side, an arc cap at the end,
        /// the -offset side reversed, and an arc cap at the start. The loop is linearised at 0.001.
        /// components receives the four-part list, or null when either side could not be offset.
        /// </summary>
        public static Polygon2d ThickenToPolygon(PolyLine2d gp, double offset, out List<ICurve> components)
        {
            var plane = new Plane();
            var poly = new Polygon2d();
            var polyMap = new Dictionary<ICurve[], Polygon2d>();
            var linearPath = ConvertToLinearPath(gp);
            // Both sides come from the NURBS form of the polyline offset about the Z axis by
            // +offset and -offset; the inner side is reversed below so the parts can be chained
            // around the band.
            var outOffset = linearPath.GetNurbsForm().Offset(offset, Vector3D.AxisZ);
            var inOffset = linearPath.GetNurbsForm().Offset(-offset, Vector3D.AxisZ);
            if (null == outOffset || null == inOffset)
            {
                components = null;
                return null;
            }

            var outLPs = outOffset.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                return c.ConvertToLinearPath();
            });
            var inLPs = inOffset.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                var clp = c.ConvertToLinearPath();
                clp.Reverse();
                return clp;
            });

            var tl = linearPath.StartTangent.Clone() as Vector3D;
            tl.Normalize();

            var tr = linearPath.EndTangent.Clone() as Vector3D;
            tr.Normalize();

            // The arc runs through three points: the start of the outer side, a point offset back
            // against the start tangent, and the end of the reversed inner side.
            var cornerT = new Arc(outLPs.First().StartPoint, linearPath.StartPoint - tl * offset, inLPs.Last().EndPoint);
            // Exact comparison with 0: the arc is reversed unless its start lies exactly on the
            // outer side's first point.
            if (0 < cornerT.StartPoint.DistanceTo(outLPs.First().StartPoint))
                cornerT.Reverse();

            // End cap through a point offset forward along the end tangent, joining the end of the
            // outer side to the start of the reversed inner side.
            var cornerRB = new Arc(outLPs.Last().EndPoint, linearPath.EndPoint + tr * offset, inLPs.First().StartPoint);
            if (0 < cornerRB.StartPoint.DistanceTo(inLPs.First().StartPoint))
                cornerRB.Reverse();

            var components2 = new List<ICurve>();
            components2.AddRange(outLPs);
            components2.Add(cornerRB);
            components2.AddRange(inLPs);
            components2.Add(cornerT);
            components = components2;
            // The composite is linearised at 0.001 and closed through ConvertToPolygon, which also
            // drops a repeated end vertex and vertices closer than 0.001.
            var composite = new CompositeCurve(components, true);
            var lp = composite.ConvertToLinearPath(0.001);
            return ConvertToPolygon(lp);
        }


        /// <summary>
        /// The band around an open curve as one closed curve: the band ThickenToPolygon builds round the curve's
        /// polyline (chords within 0.001), its sides and end caps joined; null when either side could not be offset.
        /// </summary>
        public static Curve ThickenToPolygon(this Curve curve, double offset)
        {
            ThickenToPolygon(ConvertToPolyLine(curve.ConvertToLinearPath(0.001)), offset, out List<ICurve> components);
            // The polygon return value is discarded; only the component list is used, and a null
            // list marks failure.
            return components == null ? null : new CompositeCurve(components, true).GetNurbsForm();
        }

        /// <summary>
        /// One segment across the polyline at each vertex, along the normal there (at the ends the normal of the end
        /// segment, inside the average of the two segments' normals), centred on the vertex; halfLength defaults to ten
        /// times the polyline's bounding diagonal, so the segments reach across the region the polyline runs through.
        /// </summary>
        public static List<Segment2d> GetAllNormalSegments(this PolyLine2d line, double halfLength = 0)
        {
            var result = new List<Segment2d>();
            int n = line.VertexCount;
            if (n < 2) return result;
            // E.g. a polyline spanning a 1×1 box has diagonal about 1.414, so halfLength becomes
            // about 14.14; the 1e-6 floor keeps it positive when all vertices coincide.
            if (halfLength <= 0) halfLength = 10 * Math.Max(line.Bounds.DiagonalLength, 1e-6);
            for (int i = 0; i < n; i++)
            {
                // Inside the polyline the sum of the two unit segment directions bisects the
                // corner: at (1,0) between (0,0) and (1,1) it is (1,1), so the segment runs along
                // (1,-1) at 45°.
                Vector2d dir = i == 0 ? line[1] - line[0]
                    : i == n - 1 ? line[n - 1] - line[n - 2]
                    : (line[i] - line[i - 1]).Normalized + (line[i + 1] - line[i]).Normalized;
                // A zero direction (a full reversal, or repeated points at an end) falls back to
                // the chord from the previous vertex to the next.
                if (dir.LengthSquared == 0) dir = line[Math.Min(i + 1, n - 1)] - line[Math.Max(i - 1, 0)];
                var normal = dir.Normalized.Perp;
                result.Add(new Segment2d(line[i] - normal * halfLength, line[i] + normal * halfLength));
            }
            return result;
        }

        /// <summary>
        /// Open-path offset done entirely in Clipper: the polyline is buffered by offset on both
        /// sides with round or mitre joins and round or square end caps, and only the outer loop of
        /// the first resulting region is returned (null when there is none); holes and further
        /// pieces are dropped.
        /// </summary>
        public static Polygon2d ThickenPolyLine(PolyLine2d polyLine, double offset, cornerType innerCornerMode = cornerType.Rounded, cornerType endCapMode = cornerType.Rounded)
        {
            var plane = new Plane();
            var result = new PolyTree();

            // ClipperOffset's arguments are the miter limit (2, in multiples of the offset) and
            // the arc tolerance (0.25), the latter in grid units, i.e. 0.00025 in model units at
            // the default factor of 1000.
            var clipper = new ClipperOffset(2.0, 0.25);
            var jt = innerCornerMode == cornerType.Rounded ? JoinType.jtRound : JoinType.jtMiter;
            var et = endCapMode == cornerType.Rounded ? EndType.etOpenRound : EndType.etOpenSquare;
            clipper.AddPath(ConvertPolyLine(polyLine), jt, et);
            // The distance is scaled like the coordinates: offset 0.5 at factor 1000 is 500 grid
            // units, giving a band 1.0 wide around the line.
            clipper.Execute(ref result, offset * ToleranceFactor);
            var results = ConvertPolyTree(result);

            var r = results.FirstOrDefault();
            return r?.Outer;
        }

        /// <summary>
        /// Offsets the outer loop and each hole with the given corner type and miter limit, using
        /// the offset as given, and records in offsetMap which polygons came from each original
        /// loop (keys are the original Outer and hole objects). Offset holes are attached to each
        /// offset outer piece that contains them.
        /// </summary>
        public static List<GeneralPolygon2d> Offset(GeneralPolygon2d gp, Plane plane, double offset, cornerType cornerType, double miterLimit, out Dictionary<Polygon2d, List<Polygon2d>> offsetMap)
        {
            var defaultPlane = new Plane();
            var results = new List<GeneralPolygon2d>();
            offsetMap = new Dictionary<Polygon2d, List<Polygon2d>>();
            // A new default Plane is used for QuickOffset, not the plane argument.
            var offsetPaths = ConvertToLinearPath(gp.Outer).QuickOffset(offset, defaultPlane, cornerType, 0.001, miterLimit);
            if (null == offsetPaths)
                return results;
            var offsetHoles = new Dictionary<ICurve[], Polygon2d>();
            foreach (var h in gp.Holes)
            {
                var oh = ConvertToLinearPath(h).QuickOffset(offset, defaultPlane, cornerType, 0.001, miterLimit);
                offsetHoles[oh] = h;
            }

            var outerPolys = offsetPaths.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                return ConvertToPolygon(c.ConvertToLinearPath());
            }).ToList();
            // The lists in offsetMap hold the same polygon objects that are reoriented below, so
            // the map sees those in-place reversals.
            offsetMap[gp.Outer] = outerPolys;

            var innerPolys = new List<Polygon2d>();
            foreach (var i in offsetHoles)
            {
                offsetMap[i.Value] = i.Key.Select(c =>
                {
                    ((Entity)c).Regen(0.001);
                    return ConvertToPolygon(c.ConvertToLinearPath());
                }).ToList();
                innerPolys.AddRange(offsetMap[i.Value]);
            }

            List<GeneralPolygon2d> n = new List<GeneralPolygon2d>();
            foreach (var q in outerPolys)
            {
                // Each offset outer piece is given the same winding as the original outer loop.
                if (gp.Outer.IsClockwise != q.IsClockwise)
                    q.Reverse();

                var outerPoly = new GeneralPolygon2d(q);
                if (0 < innerPolys.Count)
                {
                    // Target orientation for all offset holes: clockwise if any original hole is
                    // clockwise.
                    bool issame = gp.Holes.Any(h => h.IsClockwise == true);
                    foreach (var innerp8i in innerPolys)
                    {
                        if (issame != innerp8i.IsClockwise)
                            innerp8i.Reverse();
                        // A hole goes into every offset outer piece that contains it; if it fails
                        // the test it is reversed and tested once more, and a hole that fails both
                        // is left out of the result.
                        if (outerPoly.Contains(innerp8i))
                        {
                            outerPoly.AddHole(innerp8i, true, true);
                        }
                        else
                        {
                            innerp8i.Reverse();
                            if (outerPoly.Contains(innerp8i))
                                outerPoly.AddHole(innerp8i, true, true);
                        }
                    }
                }
                n.Add(outerPoly);
            }
            return n;
        }

        /// <summary>
        /// Offsets each loop as a separate solid (negated offset) and unions all results with
        /// positive fill, so overlapping offsets merge into single regions.
        /// </summary>
        public static List<GeneralPolygon2d> Offset(IEnumerable<Polygon2d> polys, double offset, cornerType cornerType = cornerType.Rounded, double miterLimit = 0.0)
        {

            var plane = new Plane();
            var outerPolys = new List<Polygon2d>();
            var results = new List<ICurve>();
            foreach (var poly in polys)
            {
                var offsetPaths = ConvertToLinearPath(poly).QuickOffset(-offset, plane, cornerType, 0.001, miterLimit);
                results.AddRange(offsetPaths);
            }

            return GeometryUtil.Union(results.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                return new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select(v => new Vector2d(v.X, v.Y))));
            }).ToList());
        }

        /// <summary>
        /// Like the loop overload above, but only each region's outer loop is offset; holes are
        /// ignored, so the union has only the holes formed where offset outers enclose area.
        /// </summary>
        public static List<GeneralPolygon2d> OffsetOuter(IEnumerable<GeneralPolygon2d> polys, double offset, cornerType cornerType = cornerType.Rounded, double miterLimit = 0.0)
        {
            var plane = new Plane();
            var outerPolys = new List<Polygon2d>();
            var results = new List<ICurve>();
            foreach (var poly in polys)
            {
                var offsetPaths = ConvertToLinearPath(poly.Outer).QuickOffset(-offset, plane, cornerType, 0.001, miterLimit);
                results.AddRange(offsetPaths);
            }

            return GeometryUtil.Union(results.Select(c =>
            {
                ((Entity)c).Regen(0.001);
                return new GeneralPolygon2d(new Polygon2d(((Entity)c).Vertices.Select(v => new Vector2d(v.X, v.Y))));
            }).ToList());
        }

        /// <summary>
        /// Clips the path as one open subject against closed area loops and keeps the parts outside
        /// them; closing the path requires the caller to repeat its first point, as TrimmedOffset
        /// does.
        /// </summary>
        public static List<PolyLine2d> PathDifference(IEnumerable<GeneralPolygon2d> areas, IEnumerable<Vector2d> path)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, path, PolyType.ptSubject, false);
            AddToClipper(clipper, areas, PolyType.ptClip);
            var result = new PolyTree();
            // Default even-odd fill: where two given areas overlap, that overlap counts as outside
            // and the path is kept there.
            clipper.Execute(ClipType.ctDifference, result);

            return ConvertPolyTreePath(result);
        }

        /// <summary>
        /// Keeps the parts of the open path inside the areas, under the same even-odd rule, so
        /// overlap between two areas is excluded.
        /// </summary>
        public static List<PolyLine2d> PathOverlap(IEnumerable<GeneralPolygon2d> areas, IEnumerable<Vector2d> path)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, path, PolyType.ptSubject, false);
            AddToClipper(clipper, areas, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctIntersection, result);

            return ConvertPolyTreePath(result);
        }

        public static List<PolyLine2d> PathOverlap(GeneralPolygon2d area, IEnumerable<Vector2d> path)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, path, PolyType.ptSubject, false);
            AddToClipper(clipper, area, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctIntersection, result);

            return ConvertPolyTreePath(result);
        }

        public static List<PolyLine2d> PathOverlap(Polygon2d area, IEnumerable<Vector2d> path)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, path, PolyType.ptSubject, false);
            AddToClipper(clipper, area, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctIntersection, result);

            return ConvertPolyTreePath(result);
        }

        /// <summary>
        /// The first region goes in as subject and the rest as clips; with positive fill, areas
        /// covered by any correctly wound region are merged and returned with holes rebuilt by
        /// ConvertPolyTree.
        /// </summary>
        public static List<GeneralPolygon2d> Union(IEnumerable<GeneralPolygon2d> polys)
        {
            var clipper = CreateClipper(polys, PolyType.ptSubject, PolyType.ptClip);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctUnion, result, PolyFillType.pftPositive);

            return ConvertPolyTree(result);
        }

        /// <summary>
        /// All polylines go in as open subject paths with no closed clip; the resulting open paths
        /// are read back by ConvertPolyTreePath.
        /// </summary>
        public static List<PolyLine2d> Union(IEnumerable<PolyLine2d> polys)
        {
            var clipper = CreateClipper(polys, PolyType.ptSubject);
            var result = new PolyTree();
            clipper.Execute(ClipType.ctUnion, result, PolyFillType.pftPositive);

            return ConvertPolyTreePath(result);
        }

        public static List<GeneralPolygon2d> Union(GeneralPolygon2d a, GeneralPolygon2d b)
        {
            return Union(new[] { a, b });
        }

        /// <summary>
        /// Scales to the Clipper grid: (1.2345, 0.5) at factor 1000 becomes (1234.5, 500) before
        /// IntPoint makes it integral.
        /// </summary>
        internal static List<IntPoint> ConvertPoly(IEnumerable<Vector2d> poly, bool hole)
        {
            var points = new List<IntPoint>();
            foreach (var p in poly)
            {
                points.Add(new IntPoint(p.x * ToleranceFactor, p.y * ToleranceFactor));
            }

            // AddToClipper always passes false, so loops reach Clipper in their own stored
            // direction and orientation is left to the caller.
            if (hole)
                points.Reverse();

            return points;
        }

        /// <summary>
        /// Same scaling as ConvertPoly, without reversal; ThickenPolyLine uses this to feed
        /// ClipperOffset.
        /// </summary>
        internal static List<IntPoint> ConvertPolyLine(PolyLine2d poly)
        {
            var points = new List<IntPoint>();
            foreach (var p in poly)
            {
                points.Add(new IntPoint(p.x * ToleranceFactor, p.y * ToleranceFactor));
            }
            return points;
        }

        internal static List<IntPoint> ConvertPolyLine(IEnumerable<Vector2d> poly)
        {
            var points = new List<IntPoint>();
            foreach (var p in poly)
            {
                points.Add(new IntPoint(p.x * ToleranceFactor, p.y * ToleranceFactor));
            }
            return points;
        }

        /// <summary>
        /// Keeps the first vertex, then skips any vertex within 0.001 of the last one kept. For a
        /// path not flagged closed whose end returns to its start within 0.001, the end vertex is
        /// dropped; e.g. (0,0),(1,0),(1,0.0005),(0,0) gives (0,0),(1,0).
        /// </summary>
        public static PolyLine2d ConvertToPolyLine(this LinearPath lp)
        {
            var count = lp.Vertices.Length;
            if (!lp.IsClosed && lp.Vertices.Last().DistanceTo(lp.Vertices.First()) < 0.001)
                count--;

            var lastVertex = lp.Vertices.First();

            var poly = new PolyLine2d();
            poly.AppendVertex(new Vector2d(lp.Vertices[0].X, lp.Vertices[0].Y));
            for (int i = 1; i < count; i++)
            {
                var currVertex = lp.Vertices[i];
                // Measured against the last kept vertex, not the previous input one, so a run of
                // tiny steps collapses until the total reaches 0.001.
                if (currVertex.DistanceTo(lastVertex) < 0.001)
                    continue;
                poly.AppendVertex(new Vector2d(currVertex.X, currVertex.Y));
                lastVertex = currVertex;
            }
            return poly;
        }


        /// <summary>
        /// Closes the loop by repeating the first vertex at the end, so clipping as an open path
        /// covers the closing edge.
        /// </summary>
        public static PolyLine2d ConvertToPolyLine(this Polygon2d poly, double z = 0)
        {
            var p = new PolyLine2d(poly.ToArray());
            p.AppendVertex(poly.Vertices[0]);
            return p;
        }

        /// <summary>
        /// Repeats the first vertex so the LinearPath is geometrically closed; z sets every point's
        /// height.
        /// </summary>
        public static LinearPath ConvertToLinearPath(this Polygon2d poly, double z = 0)
        {
            var vertices = poly.Vertices.Select(v => new Point3D(v.x, v.y, z)).ToList();
            vertices.Add(new Point3D(poly.Vertices[0].x, poly.Vertices[0].y, z));
            return new LinearPath(vertices.ToArray());
        }

        /// <summary>
        /// No closing vertex is added; the path has exactly the polyline's vertices.
        /// </summary>
        public static LinearPath ConvertToLinearPath(this PolyLine2d poly, double z = 0)
        {
            return new LinearPath(poly.Vertices.Select(v => new Point3D(v.x, v.y, z)).ToList().ToArray());
        }

        /// <summary>
        /// Takes the first contour as the outer loop and the rest as holes, without checking
        /// nesting. It returns null when the region has no contours. With forceCCW set, the outer loop
        /// is made counter-clockwise and the holes clockwise; otherwise each loop keeps its orientation relative to
        /// rg.Plane.
        /// </summary>
        public static GeneralPolygon2d ConvertToGeneralPolygon(Region rg, double tolerance, bool forceCCW = true)
        {
            if (null == rg.ContourList.FirstOrDefault())
                return null;

            // Each contour is linearised at the given tolerance; with forceCCW every loop is first
            // made counter-clockwise, otherwise each is oriented clockwise exactly when it runs
            // clockwise relative to rg.Plane.
            var path = rg.ContourList.ConvertAll(cont => cont.ConvertToLinearPath(tolerance)).ConvertAll(lp => ConvertToPolygon(lp, !forceCCW && lp.IsOrientedClockwise(rg.Plane)));
            var outer = new GeneralPolygon2d(path.First());
            for (int i = 1; i < path.Count; i++)
            {
                if (forceCCW)
                    path[i].Reverse();
                // AddHole gets true, true, the same flags used for holes elsewhere in this class.
                outer.AddHole(path[i], true, true);
            }
            return outer;
        }


        /// <summary>
        /// Lets g3 PlanarComplex work out nesting from geometry: loops are added unordered,
        /// orientations are not trusted, holes may not overlap, and the solid regions come back as
        /// polygons simplified to simplifyTol.
        /// </summary>
        public static List<GeneralPolygon2d> ConvertToGeneralPolygon(List<LinearPath> linearPaths, double simplifyTol = 0.001)
        {
            var result = new List<GeneralPolygon2d>();
            Dictionary<Polygon2d, LinearPath> pathMap = new Dictionary<Polygon2d, LinearPath>();
            foreach (var p in linearPaths)
            {
                var poly = ConvertToPolygon(p);
                pathMap.Add(poly, p);
            }

            // The polygons are added in the input list's order, since pathMap is filled from it.
            var pc = new PlanarComplex();
            foreach (var path in pathMap)
                pc.Add(path.Key);

            var planarOptions = PlanarComplex.FindSolidsOptions.Default;
            planarOptions.WantCurveSolids = false;
            planarOptions.SimplifyDeviationTolerance = simplifyTol;
            planarOptions.TrustOrientations = false;
            planarOptions.AllowOverlappingHoles = false;
            return pc.FindSolidRegions(planarOptions).Polygons;
        }

        /// <summary>
        /// Same solid-region search as the LinearPath overload, directly on polygons.
        /// </summary>
        public static List<GeneralPolygon2d> ConvertToGeneralPolygon(List<Polygon2d> polygon2Ds, double simplifyTol = 0.001)
        {
            var result = new List<GeneralPolygon2d>();
            var pc = new PlanarComplex();
            foreach (var path in polygon2Ds)
                pc.Add(path);

            var planarOptions = PlanarComplex.FindSolidsOptions.Default;
            planarOptions.WantCurveSolids = false;
            planarOptions.SimplifyDeviationTolerance = simplifyTol;
            planarOptions.TrustOrientations = false;
            planarOptions.AllowOverlappingHoles = false;
            return pc.FindSolidRegions(planarOptions).Polygons;
        }

        /// <summary>
        /// Flattens the tree depth first, each parent before its children, turning every node, open
        /// or closed, into a polyline in model units.
        /// </summary>
        static List<PolyLine2d> ConvertPolyTreePath(PolyTree pt)
        {
            var results = new List<PolyLine2d>();
            foreach (PolyNode n in pt.Childs)
            {
                results.AddRange(ConvertPolyNodePath(n));
            }
            return results;
        }

        /// <summary>
        /// The contour goes in as an open polyline without a repeated first vertex; for closed
        /// loops the closing edge is implied.
        /// </summary>
        static List<PolyLine2d> ConvertPolyNodePath(PolyNode pn)
        {
            var p = new List<PolyLine2d>();
            p.Add(new PolyLine2d(pn.Contour.ConvertAll(ip => new Vector2d(ip.X * InvToleranceFactor, ip.Y * InvToleranceFactor))));
            foreach (PolyNode n in pn.Childs)
            {
                p.AddRange(ConvertPolyNodePath(n));
            }
            return p;
        }

        /// <summary>
        /// Same vertex cleaning as ConvertToPolygon below (closing duplicate and sub-0.001 steps
        /// dropped, whether or not the path is flagged closed), then reversed if needed so the
        /// winding matches shouldBeCW.
        /// </summary>
        public static Polygon2d ConvertToPolygon(this LinearPath lp, bool shouldBeCW)
        {
            var count = lp.Vertices.Length;
            if (lp.Vertices.Last().DistanceTo(lp.Vertices.First()) < 0.001)
                count--;

            var lastVertex = lp.Vertices.First();
            var poly = new Polygon2d();
            poly.AppendVertex(new Vector2d(lp.Vertices[0].X, lp.Vertices[0].Y));
            for (int i = 1; i < count; i++)
            {
                var currVertex = lp.Vertices[i];
                if (currVertex.DistanceTo(lastVertex) < 0.001)
                    continue;
                poly.AppendVertex(new Vector2d(currVertex.X, currVertex.Y));
                lastVertex = currVertex;
            }
            if (poly.IsClockwise != shouldBeCW)
                poly.Reverse();

            return poly;
        }

        /// <summary>
        /// A path with one vertex, or one whose every vertex lies within 0.001 of the first, yields
        /// a single-vertex polygon.
        /// </summary>
        public static Polygon2d ConvertToPolygon(this LinearPath lp)
        {
            var count = lp.Vertices.Length;
            if (lp.Vertices.Last().DistanceTo(lp.Vertices.First()) < 0.001)
                count--;

            var lastVertex = lp.Vertices.First();
            var poly = new Polygon2d();
            poly.AppendVertex(new Vector2d(lp.Vertices[0].X, lp.Vertices[0].Y));
            for (int i = 1; i < count; i++)
            {
                var currVertex = lp.Vertices[i];
                if (currVertex.DistanceTo(lastVertex) < 0.001)
                    continue;
                poly.AppendVertex(new Vector2d(currVertex.X, currVertex.Y));
                lastVertex = currVertex;
            }
            return poly;
        }

        /// <summary>
        /// Outer loop and holes are added as closed paths of the same type without reversal, so
        /// holes must already wind opposite to the outer loop for positive fill to leave them
        /// empty.
        /// </summary>
        internal static void AddToClipper(Clipper clipper, GeneralPolygon2d gp, PolyType polyType)
        {
            AddToClipper(clipper, gp.Outer.Vertices, polyType, true);
            foreach (var h in gp.Holes)
            {
                AddToClipper(clipper, h.Vertices, polyType, true);
            }
        }

        internal static void AddToClipper(Clipper clipper, Polygon2d poly, PolyType polyType)
        {
            AddToClipper(clipper, poly.Vertices, polyType, true);
        }

        internal static void AddToClipper(Clipper clipper, IEnumerable<GeneralPolygon2d> polys, PolyType polyType)
        {
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, polyType);
            }
        }

        internal static void AddToClipper(Clipper clipper, IEnumerable<Polygon2d> polys, PolyType polyType)
        {
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, polyType);
            }
        }

        /// <summary>
        /// Every path added anywhere in this class goes through here, so it is the single place
        /// where coordinates are scaled by ToleranceFactor.
        /// </summary>
        internal static void AddToClipper(Clipper clipper, IEnumerable<Vector2d> poly, PolyType polyType, bool closed)
        {
            clipper.AddPath(ConvertPoly(poly, false), polyType, closed);
        }

        /// <summary>
        /// Turns one closed outer node into a region: hole children become its holes, and outer
        /// nodes nested inside those holes (islands) become further regions after it, so the node's
        /// own polygon is always first in the list.
        /// </summary>
        static List<GeneralPolygon2d> ConvertPolyNode(PolyNode pn)
        {
            var results = new List<GeneralPolygon2d>();
            if (pn.IsOpen)
                return results;
            results.Add(new GeneralPolygon2d(new Polygon2d(pn.Contour.ConvertAll(ip => new Vector2d(ip.X * InvToleranceFactor, ip.Y * InvToleranceFactor)))));

            foreach (var n in pn.Childs)
            {
                if (n.IsHole)
                {
                    var innerPoly = new Polygon2d(n.Contour.ConvertAll(ip => new Vector2d(ip.X * InvToleranceFactor, ip.Y * InvToleranceFactor)));
                    // Containment is not checked here, as Clipper has already nested the hole
                    // inside its parent.
                    results[0].AddHole(innerPoly, false, true);
                    // Islands inside a hole are converted recursively and listed as separate
                    // regions, not attached to this one.
                    foreach (var m in n.Childs)
                    {
                        if (!m.IsHole)
                        {
                            if (!m.IsOpen)
                                results.AddRange(ConvertPolyNode(m));
                        }
                    }
                }
                else
                {
                    results.AddRange(ConvertPolyNode(n));
                }
            }

            return results;
        }

        /// <summary>
        /// Starts only from closed, non-hole top-level nodes; open paths from a clip against open
        /// subjects are left out.
        /// </summary>
        internal static List<GeneralPolygon2d> ConvertPolyTree(PolyTree pt)
        {
            var results = new List<GeneralPolygon2d>();
            foreach (PolyNode n in pt.Childs)
            {
                if (!n.IsHole)
                {
                    if (!n.IsOpen)
                        results.AddRange(ConvertPolyNode(n));
                }
            }
            return results;
        }

        /// <summary>
        /// The first region gets firstPoly and all later ones rest; with an empty sequence the
        /// Clipper has no paths.
        /// </summary>
        static Clipper CreateClipper(IEnumerable<GeneralPolygon2d> polys, PolyType firstPoly, PolyType rest)
        {
            var clipper = new Clipper();
            var polyType = firstPoly;
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, polyType);

                polyType = rest;
            }

            return clipper;
        }

        static Clipper CreateClipper(IEnumerable<Polygon2d> polys, PolyType firstPoly, PolyType rest)
        {
            var clipper = new Clipper();
            var polyType = firstPoly;
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, polyType);

                polyType = rest;
            }

            return clipper;
        }

        /// <summary>
        /// Adds each polyline as an open path, the first with firstPoly and the rest with rest.
        /// </summary>
        static Clipper CreateClipper(IEnumerable<PolyLine2d> polys, PolyType firstPoly, PolyType rest)
        {
            var clipper = new Clipper();
            var polyType = firstPoly;
            foreach (var p in polys)
            {
                AddToClipper(clipper, p.Vertices.ToList(), polyType, false);

                polyType = rest;
            }

            return clipper;
        }

        /// <summary>
        /// Every polyline goes in as an open path of the same type.
        /// </summary>
        static Clipper CreateClipper(IEnumerable<PolyLine2d> polys, PolyType all)
        {
            var clipper = new Clipper();
            var polyType = all;
            foreach (var p in polys)
            {
                AddToClipper(clipper, p.Vertices.ToList(), polyType, false);
            }

            return clipper;
        }

        /// <summary>
        /// The single region is added as firstPoly and every region in the list as rest, keeping
        /// the subject separate even when it also appears in the list.
        /// </summary>
        static Clipper CreateClipper(GeneralPolygon2d first, IEnumerable<GeneralPolygon2d> polys, PolyType firstPoly, PolyType rest)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, first, firstPoly);
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, rest);
            }

            return clipper;
        }

        static Clipper CreateClipper(Polygon2d first, IEnumerable<Polygon2d> polys, PolyType firstPoly, PolyType rest)
        {
            var clipper = new Clipper();
            AddToClipper(clipper, first, firstPoly);
            foreach (var p in polys)
            {
                AddToClipper(clipper, p, rest);
            }

            return clipper;
        }
    }
}
