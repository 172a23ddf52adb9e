/*
 * Turns 2D slice regions into ordered lists of Data.Path toolpaths: nested contour loops around an
 * area and raster hatching inside it. Contours come from BuildContourPolys, which offsets the area
 * repeatedly, and are passed through AppendContourPaths/AppendContourPath. Hatching comes from
 * gs.RasterFillPolygon; its curves are grouped into strips, ordered across the area, then
 * sequenced by the chosen FillMethod. Every path is finally assembled by BuildPath and BuildMoves,
 * and gaps between hatch curves are bridged with Connection paths. The one shared state is
 * s_Randomizer, used under a lock when start points are randomized.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.Slicer
{ 
    public static class BuildUtil
    {
        /// <summary>
        /// One generator shared by every call to ProcessContourPolygon; System.Random is not
        /// thread-safe, so each use is wrapped in a lock on this instance.
        /// </summary>
        private static System.Random s_Randomizer = new Random();

        /// <summary>
        /// Returns one list of polygons per contour layer, outermost first unless insideOut is set.
        /// Every outer boundary and every hole becomes a separate Polygon2d in its layer. When
        /// contourCount is 1 or less, only the beam-compensated layer is produced.
        /// </summary>
        public static List<List<g3.Polygon2d>> BuildContourPolys(g3.GeneralPolygon2d area, int contourCount, float beamCompensation, float contourInset, bool insideOut, bool revertFirst, bool alternateDirections, bool randomStart)
        {
            // A compensation below 0.001 in magnitude is treated as none and the area is used
            // unchanged. Otherwise the offset may split the area into several polygons or remove
            // it, so the result is always a list.
            List<g3.GeneralPolygon2d> contour = (Math.Abs(beamCompensation) < 0.001) ? new List<g3.GeneralPolygon2d>() { area } : GeometryUtil.Offset(area, beamCompensation);

            var contourPolysLayers = new List<List<g3.GeneralPolygon2d>>() { contour };

            // Each further layer offsets every polygon of the previous layer by contourInset. A
            // polygon that vanishes simply adds nothing, so later layers can be shorter or empty.
            for (int i = 1; i < contourCount; i++)
            {
                var layer = new List<g3.GeneralPolygon2d>();

                foreach (var c in contour)
                {
                    var inner = GeometryUtil.Offset(c, contourInset);
                    layer.AddRange(inner);
                }

                contourPolysLayers.Add(layer);

                contour = layer;
            }


            if (insideOut) contourPolysLayers.Reverse();

            var contours = new List<List<g3.Polygon2d>>();

            // parity is the reverse flag for the current layer. With revertFirst true and
            // alternateDirections true, layers get reverse = true, false, true, and so on. Without
            // alternation, every layer uses revertFirst.
            bool parity = revertFirst;
            foreach (var layer in contourPolysLayers)
            {
                var polys = new List<g3.Polygon2d>();
                foreach (var gcontour in layer)
                {
                    polys.Add(ProcessContourPolygon(gcontour.Outer, parity, randomStart));
                    foreach (var hole in gcontour.Holes) polys.Add(ProcessContourPolygon(hole, parity, randomStart));
                }
                if (alternateDirections) parity = !parity;
                contours.Add(polys);
            }
            return contours;
        }

        /// <summary>
        /// When neither flag is set, the input instance itself is returned rather than a copy.
        /// Otherwise a new polygon is built, so reversing never alters the caller's polygon.
        /// </summary>
        private static g3.Polygon2d ProcessContourPolygon(g3.Polygon2d p, bool reverse, bool randomize)
        {
            if (!reverse && !randomize) return p;

            g3.Polygon2d processed;

            if (randomize)
            {
                int startidx = 0;
                lock (s_Randomizer)
                {
                    // The upper bound is exclusive, so any vertex can become the start.
                    startidx = s_Randomizer.Next(0, p.Vertices.Count);
                }

                if (startidx == 0)
                {
                    processed = new g3.Polygon2d(p);
                }
                else
                {
                    // Rotates the vertex ring so startidx comes first. For [A,B,C,D] and startidx
                    // 2: front is [A,B], the rest is [C,D], and the result is [C,D,A,B], which is
                    // the same closed shape.
                    var verts = p.Vertices.ToList();
                    var front = verts.GetRange(0, startidx);
                    verts.RemoveRange(0, startidx);
                    verts.AddRange(front);
                    processed = new g3.Polygon2d(verts);
                }
            }
            else
            {
                processed = new g3.Polygon2d(p);
            }

            // Reversal runs after rotation, so the randomly chosen start vertex ends up last and
            // its predecessor becomes the first vertex.
            if (reverse) processed.Reverse();

            return processed;
        }

        /// <summary>
        /// Contour indices are 1-based. For three contours, reverseIdx false gives 1,2,3 and
        /// reverseIdx true gives 3,2,1 in list order.
        /// </summary>
        public static void AppendContourPaths(ref List<Data.Path> container, List<g3.Polygon2d> contours, bool reverseIdx, bool randomStart, Data.RegionType region, int updownSkinZoneIdx, Data.SlicerParameters parameters)
        {
            for (int l = 0; l < contours.Count; ++l)
            {
                AppendContourPath(ref container, contours[l], reverseIdx ? contours.Count - l : l + 1, randomStart, region, updownSkinZoneIdx, parameters);
            }
        }

        public static void AppendContourPath(ref List<Data.Path> container, g3.Polygon2d contour, int contourIdx, bool randomStart, Data.RegionType region, int updownSkinZoneIdx, Data.SlicerParameters parameters)
        {
            // Rotates the vertex list to a random start before building the path. A fresh Random
            // is created per call here, unlike the shared generator used by ProcessContourPolygon.
            if (randomStart)
            {
                var verts = contour.Vertices.ToList();
                int startidx = new System.Random().Next(0, verts.Count - 1);
                var front = verts.GetRange(0, startidx);
                verts.RemoveRange(0, startidx);
                verts.AddRange(front);
                // Contour paths are built with closeLoop true, so BuildMoves adds a final move
                // back to the start unless the first and last points already coincide.
                container.Add(BuildPath(verts, region, updownSkinZoneIdx, Data.PathType.Contour, contourIdx, true, parameters));
            }
            else
            {
                container.Add(BuildPath(contour.Vertices, region, updownSkinZoneIdx, Data.PathType.Contour, contourIdx, true, parameters));
            }
        }

        public static void AppendMeanderHatching(ref List<Data.Path> container, g3.GeneralPolygon2d area, double areaBoundaryDistance, double hatchSpacing, double dirAngleDeg, bool fixedRaster, Data.FillMethod fillMethod, Data.RegionType region, int updownSkinZoneIdx, Data.SlicerParameters parameters, double pathShift = 0)
        {
            // The boundary inset is applied only when areaBoundaryDistance is nonzero. Paths are
            // appended only if Compute succeeds and produces at least one curve; otherwise the
            // container is left unchanged.
            var skin = new gs.RasterFillPolygon(area) { ToolWidth = areaBoundaryDistance, PathSpacing = hatchSpacing, AngleDeg = dirAngleDeg, InsetFromInputPolygon = areaBoundaryDistance != 0, FixedRaster = fixedRaster, PathShift = pathShift };
            if (skin != null && skin.Compute() && skin.FillCurves != null && skin.FillCurves.Count > 0)
            {
                AppendFillPaths(ref container, skin.FillCurves, region, updownSkinZoneIdx, hatchSpacing, fillMethod, parameters);
            }
        }

        /// <summary>
        /// Uses the same raster fill as AppendMeanderHatching, but returns the ordered curves
        /// instead of appending paths. An empty list means no fill was produced.
        /// </summary>
        public static List<gs.FillPolyline2d> GetMeanderHatchFillCurves(g3.GeneralPolygon2d area, double areaBoundaryDistance, double hatchSpacing, double dirAngleDeg, bool fixedRaster, Data.FillMethod fillMethod, Data.RegionType region, int updownSkinZoneIdx, Data.SlicerParameters parameters)
        {
            var skin = new gs.RasterFillPolygon(area) { ToolWidth = areaBoundaryDistance*2, PathSpacing = hatchSpacing, AngleDeg = dirAngleDeg, InsetFromInputPolygon = areaBoundaryDistance != 0, FixedRaster = fixedRaster };
            if (skin != null && skin.Compute() && skin.FillCurves != null && skin.FillCurves.Count > 0)
            {
                return GetSortedFillCurves(skin.FillCurves, region, updownSkinZoneIdx, hatchSpacing, fillMethod, parameters);
            }

            return new List<gs.FillPolyline2d>();
        }

        /// <summary>
        /// Applies the same strip grouping and ordering as AppendFillPaths but stops before
        /// building paths. Bidirectional and Optimized reverse curves in place, so the caller's
        /// FillCurveSet2d contents change.
        /// </summary>
        public static List<gs.FillPolyline2d> GetSortedFillCurves(List<gs.FillCurveSet2d> fillCurves, Data.RegionType region, int updownSkinZoneIdx, double hatchDistance, Data.FillMethod fillMethod, Data.SlicerParameters parameters)
        {
            if (fillCurves == null || fillCurves.Count == 0)
            {
                return new List<gs.FillPolyline2d>();
            }

            var strips = new List<List<gs.FillPolyline2d>>();
            var curstrip = new List<gs.FillPolyline2d>();
            g3.Vector2d? normal = null;
            foreach (var set in fillCurves)
            {
                if (set.Curves == null || set.Curves.Count == 0) continue;
                foreach (var curve in set.Curves)
                {
                    // Curves with fewer than two vertices have no direction and are skipped. Later
                    // code also reads the first two and last two vertices of each curve.
                    if (curve.VertexCount < 2) continue;

                    if (curstrip.Count == 0)
                    {
                        curstrip.Add(curve);
                    }
                    else
                    {
                        // A curve joins the current strip when it is nearly parallel to the
                        // strip's last curve (direction dot product above 0.99) and its start lies
                        // on that curve's line (squared distance under 0.001). These are the
                        // collinear pieces of one raster line that a hole has cut apart.
                        var newline = new g3.Line2d(curve.Start, (curve.End - curve.Start).Normalized);
                        var lastcurve = curstrip[curstrip.Count - 1];
                        var curline = new g3.Line2d(lastcurve.Start, (lastcurve.End - lastcurve.Start).Normalized);
                        // The normal is fixed from the first pair of curves compared and is never
                        // recomputed. The sign choice makes it independent of line orientation. A
                        // line direction of (1,0) gives (-0,1) and a direction of (-1,0) gives
                        // (0,1), so both yield the same normal.
                        if (!normal.HasValue)
                        {
                            if (curline.Direction.x > 0)
                            {
                                normal = new g3.Vector2d(-curline.Direction.y, curline.Direction.x);
                            }
                            else
                            {
                                normal = new g3.Vector2d(curline.Direction.y, -curline.Direction.x);
                            }
                        }
                        if (curline.Direction.Dot(newline.Direction) > 0.99 && curline.DistanceSquared(newline.Origin) < 0.001)
                        {
                            curstrip.Add(curve);
                        }
                        else
                        {
                            strips.Add(curstrip);
                            curstrip = new List<gs.FillPolyline2d>() { curve };
                        }
                    }
                }
            }
            if (curstrip.Count > 0) strips.Add(curstrip);

            // Sorting by the projection of each strip's first start point onto the normal orders
            // the raster lines across the area, side to side.
            strips.Sort((a, b) => { return a.First().Start.Dot(normal.Value).CompareTo(b.First().Start.Dot(normal.Value)); });

            List<gs.FillPolyline2d> sortedCurves = null;
            switch (fillMethod)
            {
                case Data.FillMethod.OneDirectional:
                    sortedCurves = strips.SelectMany(s => s).ToList();
                    break;
                case Data.FillMethod.Optimized:
                    sortedCurves = OptimizeSort(strips, hatchDistance);
                    break;
                case Data.FillMethod.Bidirectional:
                default:
                    // Bidirectional fill reverses every second strip: the order of its curves and
                    // each curve's own direction. This makes consecutive lines run back and forth
                    // as a meander.
                    for (int i = 1; i < strips.Count; i += 2)
                    {
                        strips[i].Reverse();
                        foreach (var curve in strips[i]) curve.Reverse();
                    }
                    sortedCurves = strips.SelectMany(s => s).ToList();
                    break;
            };
            return sortedCurves;
        }

        /// <summary>
        /// Builds Fill paths from the ordered hatch curves. Whenever the next curve starts more
        /// than 0.01 away from where the previous one ended, a Connection path is inserted between
        /// them.
        /// </summary>
        public static void AppendFillPaths(ref List<Data.Path> container, List<gs.FillCurveSet2d> fillCurves, Data.RegionType region, int updownSkinZoneIdx, double hatchDistance, Data.FillMethod fillMethod, Data.SlicerParameters parameters)
        {
            if (fillCurves == null || fillCurves.Count == 0)
            {
                return;
            }

            // This grouping, normal and ordering logic matches GetSortedFillCurves step for step,
            // so a change in one should be mirrored in the other.
            var strips = new List<List<gs.FillPolyline2d>>();
            var curstrip = new List<gs.FillPolyline2d>();
            g3.Vector2d? normal = null;
            foreach (var set in fillCurves)
            {
                if (set.Curves == null || set.Curves.Count == 0) continue;
                foreach (var curve in set.Curves)
                {
                    if (curve.VertexCount < 2) continue;

                    if (curstrip.Count == 0)
                    {
                        curstrip.Add(curve);
                    }
                    else
                    {
                        var newline = new g3.Line2d(curve.Start, (curve.End - curve.Start).Normalized);
                        var lastcurve = curstrip[curstrip.Count - 1];
                        var curline = new g3.Line2d(lastcurve.Start, (lastcurve.End - lastcurve.Start).Normalized);
                        if (!normal.HasValue)
                        {
                            if (curline.Direction.x > 0)
                            {
                                normal = new g3.Vector2d(-curline.Direction.y, curline.Direction.x);
                            }
                            else
                            {
                                normal = new g3.Vector2d(curline.Direction.y, -curline.Direction.x);
                            }
                        }
                        if (curline.Direction.Dot(newline.Direction) > 0.99 && curline.DistanceSquared(newline.Origin) < 0.001)
                        {
                            curstrip.Add(curve);
                        }
                        else
                        {
                            strips.Add(curstrip);
                            curstrip = new List<gs.FillPolyline2d>() { curve };
                        }
                    }
                }
            }
            if (curstrip.Count > 0) strips.Add(curstrip);

            strips.Sort((a,b)=> { return a.First().Start.Dot(normal.Value).CompareTo(b.First().Start.Dot(normal.Value)); });

            List<gs.FillPolyline2d> sortedCurves = null;
            switch (fillMethod)
            {
                case Data.FillMethod.OneDirectional:
                    sortedCurves = strips.SelectMany(s => s).ToList();
                    break;
                case Data.FillMethod.Optimized:
                    sortedCurves = OptimizeSort(strips, hatchDistance);
                    break;
                case Data.FillMethod.Bidirectional:
                default:
                    for (int i = 1; i < strips.Count; i += 2)
                    {
                        strips[i].Reverse();
                        foreach(var curve in strips[i]) curve.Reverse();
                    }
                    sortedCurves = strips.SelectMany(s => s).ToList();
                    break;
            };

            try
            {
                g3.Vector2d lastpoint = new g3.Vector2d();
                Vector2D lastpntEy = new Vector2D();
                Vector2D lastdirEy = new Vector2D();
                Vector2D startpntEy = new Vector2D();
                Vector2D startdirEy = new Vector2D();
                bool started = false;
                foreach (var curve in sortedCurves)
                {
                    // The first curve never gets a connection. Later curves whose start meets the
                    // previous end within 0.01 are appended directly.
                    if (started && lastpoint.Distance(curve.Start) > 0.01)
                    {
                        startpntEy.X = (float)curve.Start.x;
                        startpntEy.Y = (float)curve.Start.y;
                        // The start tangent is the direction of the next curve's first segment,
                        // and the end tangent is the direction of the previous curve's last
                        // segment. With extension 0 these tangents do not affect the connection's
                        // points.
                        var delta = (curve.Vertices[1] - curve.Vertices[0]).Normalized;
                        startdirEy.X = (float)delta.x;
                        startdirEy.Y = (float)delta.y;
                        var conpath = BuildConnectionPath(region, updownSkinZoneIdx, 0f, lastpntEy, lastdirEy, startpntEy, startdirEy, parameters);
                        if (conpath != null) container.Add(conpath);
                    }
                    container.Add(BuildPath(curve.Vertices, region, updownSkinZoneIdx, Data.PathType.Fill, 0, false, parameters));
                    lastpoint = curve.End;
                    var lin = (curve.Vertices[curve.Vertices.Count - 1] - curve.Vertices[curve.Vertices.Count - 2]).Normalized;
                    lastpntEy = new Vector2D((float)lastpoint.x, (float)lastpoint.y);
                    lastdirEy = new Vector2D((float)lin.x, (float)lin.y);
                    started = true;
                }
            } 
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// With an extension, the path gets two extra points: one along startT from start and one
        /// backwards along endT from end. For start (0,0), startT (1,0) and extension 0.5, the
        /// second point is (0.5,0). Extensions under 0.001 in magnitude give a straight two-point
        /// move.
        /// </summary>
        public static Data.Path BuildConnectionPath(Data.RegionType region, int updownSkinZoneIdx, float extension, Vector2D start, Vector2D startT, Vector2D end, Vector2D endT, Data.SlicerParameters parameters)
        {
            var path = new List<Vector2D>();
            path.Add(new Vector2D(start.X, start.Y));

            if (Math.Abs(extension) > 0.001)
            {
                path.Add(start + (startT * extension));
                path.Add(end - (endT * extension));
            }
            path.Add(new Vector2D(end.X, end.Y));

            return BuildPath(path, region, updownSkinZoneIdx, Data.PathType.Connection, 0, false, parameters);
        }

        /// <summary>
        /// Takes each strip's curves in a rotating order across strips instead of finishing one
        /// strip before the next. Odd strips are reversed first, as in Bidirectional fill, and each
        /// strip is then sorted by start y.
        /// </summary>
        internal static List<gs.FillPolyline2d> OptimizeSort(List<List<gs.FillPolyline2d>> strips, double columnDist)
        {

            var sorted = new List<gs.FillPolyline2d>();
            if (strips.Count == 0) return sorted;

            for (int i = 1; i < strips.Count; i += 2)
            {
                strips[i].Reverse();
                foreach(var curve in strips[i]) curve.Reverse();
            }

            foreach (var strip in strips)
            {
                strip.Sort((a, b) => { var p = a.Start; return p.y.CompareTo(b.Start.y); });
            }

            int leadCount, left;
            leadCount = -1;
            left = 0;

            // Each pass takes the first curve from every leading strip that has the same count as
            // strip 0, stopping at the first strip that differs. For counts [2,2,1], the first
            // pass takes from strips 0 and 1, leaving [1,1,1]. The second pass takes from all
            // three and clears the list. Resulting order: s0c0, s1c0, s0c1, s1c1, s2c0.
            while (strips.Count > 0)
            {
                leadCount = strips[0].Count;
                left = -1;
                for (int i = 0; i < strips.Count; ++i)
                {
                    if (strips[i].Count == leadCount)
                    {
                        sorted.Add(strips[i].First());
                        strips[i].RemoveAt(0);
                    }
                    else
                    {
                        left = i;
                        break;
                    }
                }
                // Only a pass with leadCount 1 empties strips, and always a leading run of them.
                // left is -1 when every strip matched, which clears the whole list. Removing them
                // lets the next shorter group lead.
                if (leadCount == 1)
                {
                    if (left > 0) strips.RemoveRange(0, left);
                    else strips.Clear();
                }
            }

            return sorted;
        }

        /// <summary>
        /// Converts the double-precision g3 points to float Vector2D before building. Precision
        /// below float resolution is lost here.
        /// </summary>
        public static Data.Path BuildPath(IEnumerable<g3.Vector2d> points, Data.RegionType region, int updownSkinZoneIdx, Data.PathType type, int contourIndex, bool closeLoop, Data.SlicerParameters parameters)
        {
            return BuildPath(points.Select(v => new Vector2D((float)v.x, (float)v.y)).ToList(), region, updownSkinZoneIdx, type, contourIndex, closeLoop, parameters);
        }

        /// <summary>
        /// points must hold at least one point, because points[0] becomes the start point. The
        /// moves then cover the remaining points in order.
        /// </summary>
        public static Data.Path BuildPath(List<Vector2D> points, Data.RegionType region, int updownSkinZoneIdx, Data.PathType type, int contourIndex, bool closeLoop, Data.SlicerParameters parameters)
        {
            var step = new MiteVex.Slicer.Data.Path();
            step.RegionType = region;
            step.UpDownSkinIndex = updownSkinZoneIdx;
            step.PathType = type;
            step.ContourIndex = contourIndex;
            step.StartPoint = points[0];
            step.Moves = BuildMoves(points, closeLoop);
            step.Parameters = parameters;
            return step;
        }

        public static Data.Move[] BuildMoves(List<Vector2D> points, bool closeLoop)
        {
            // A requested loop is closed only when the first and last points are more than 0.001
            // apart (squared distance over 1e-6). Otherwise the path already ends at its start and
            // no extra move is added.
            if (closeLoop)
            {
                if (points.First() == points.Last())
                {
                    closeLoop = false;
                }
                else
                {
                    var dif = points.First() - points.Last();
                    closeLoop = (dif.X * dif.X + dif.Y * dif.Y) > 1e-6;
                }
            }
            // The array holds one move per point after the first, plus one closing move. Four
            // distinct points give 3 moves when open and 4 when closed, the last move targeting
            // points[0].
            var moves = new Data.Move[(closeLoop) ? points.Count : points.Count - 1];
            for (int i = 1; i < points.Count; i++) moves[i-1] = new Data.Move() { Target = points[i] };
            if (closeLoop) moves[moves.Length - 1] = new Data.Move() { Target = points[0] };
            return moves;
        }
    }
}
