/*
 * Turns 2D polygons and fill curves into CAM contour paths for a 2D operation, and adjusts and
 * tags those paths using the contour each offset polygon came from. The private helpers find that
 * contour in two steps: the region's OffsetToPolyMap gives the source polygon, and PolyContourMap
 * gives its Contour. With that contour they apply per-contour extra stock, overlap extension,
 * seam-specific lead builders, waste-side direction and attribute tags. The public builders
 * offset, simplify and clip polygons against trim or overlap contours, then pass each resulting
 * polyline to BuildContourPath to create a Path. The Simplify overloads reduce vertex counts using
 * the operation's ContourTolerance.
 */
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Debugging;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using Serilog;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using gs;
using MiteVex.Slicer;

namespace MiteVex.LaserTools.CAM.Operations
{
    public static partial class IOperation2DExtensions
    {
        /// <summary>
        /// Re-offsets a contour whose own RadialStock differs from the laser operation's stock;
        /// every case that cannot be handled returns the given fallback path unchanged.
        /// </summary>
        private static devDept.Eyeshot.Entities.LinearPath ApplyContourStock(
            IOperation2D op,
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly,
            devDept.Eyeshot.Entities.LinearPath fallback,
            bool cutInside)
        {
            // Non-laser operations and missing polygons keep the fallback path.
            if (!(op is LaserCut2DOperation laserOp) || offsetPoly == null)
                return fallback;

            var contour = ContourOf(region, offsetPoly);
            // A NaN RadialStock is treated as the contour having no stock of its own.
            if (contour == null || double.IsNaN(contour.RadialStock))
                return fallback;

            // Only the difference is applied: a contour stock of 0.3 mm with an operation stock of
            // 0.1 mm gives 0.2 mm. Differences below 1e-9 count as equal.
            var extra = contour.RadialStock - laserOp.RadialStock;
            if (Math.Abs(extra) < 1e-9)
                return fallback;

            // For inside cuts the sign is inverted, so 0.2 becomes -0.2.
            if (cutInside) { extra = -extra; }

            try
            {
                // The last numeric argument is ten times the offset distance, but at least 1.0: an
                // offset of 0.2 gives 1.0 and an offset of 0.5 gives 5.0.
                var result = GeometryUtil.Offset(new GeneralPolygon2d(offsetPoly), region.LocalPlane, extra, default(cornerType), Math.Max(1.0, Math.Abs(extra) * 10.0), out _);
                if (result == null || result.Count == 0 || result[0]?.Outer == null)
                {
                    Log.Warning("{Operation}: the extra radial stock of {Stock:F3} mm could not be applied to a contour, cutting it with the operation's stock.", laserOp.Name, contour.RadialStock);
                    return fallback;
                }

                // Only the outer ring of the first resulting polygon is used; its holes and any
                // further pieces are dropped.
                return GeometryUtil.ConvertToLinearPath(result[0].Outer);
            }
            catch (Exception ex)
            {
                // Any exception from offsetting is logged and swallowed, so the contour is still
                // cut, using the fallback path.
                Log.Warning(ex, "{Operation}: the extra radial stock of a contour could not be applied.", laserOp.Name);
                return fallback;
            }

        }
        /// <summary>
        /// Returns null for a missing path or one without vertices; callers treat null as an
        /// unknown position.
        /// </summary>
        private static Point3D FirstVertexOf(devDept.Eyeshot.Entities.LinearPath lp)
        {
            if (lp == null || lp.Vertices == null || lp.Vertices.Length == 0)
                return null;
            return lp.Vertices[0];
        }

        /// <summary>
        /// Re-orders <paramref name="holes"/> greedily: starting at <paramref name="from"/>, the hole
        /// whose first vertex is nearest to the current tool position is taken next, and its first
        /// vertex becomes the new position.
        /// </summary>
        private static System.Collections.Generic.List<KeyValuePair<g3.Polygon2d, devDept.Eyeshot.Entities.LinearPath>> SortHolesForTravel(
            System.Collections.Generic.Dictionary<g3.Polygon2d, devDept.Eyeshot.Entities.LinearPath> holes,
            devDept.Geometry.Point3D from)
        {
            // Works on a copy so the caller's dictionary is not changed; the dictionary's
            // enumeration order decides ties.
            var remaining = holes.ToList();
            var sorted = new System.Collections.Generic.List<KeyValuePair<g3.Polygon2d, devDept.Eyeshot.Entities.LinearPath>>(remaining.Count);

            Point3D current = from;
            while (remaining.Count > 0)
            {
                // bestIdx starts at 0, so when no remaining hole has a known start, or the current
                // position is null, the first remaining entry is taken. The strict < keeps the
                // earlier entry on equal distances. Example: from (0,0) with holes starting at
                // (5,0) and (2,0), the (2,0) hole comes first, then the (5,0) hole.
                int bestIdx = 0;
                double bestDist = double.MaxValue;
                for (int i = 0; i < remaining.Count; i++)
                {
                    var s = FirstVertexOf(remaining[i].Value);
                    if (s == null || current == null)
                        continue;
                    var d = current.DistanceTo(s);
                    if (d < bestDist)
                    {
                        bestDist = d;
                        bestIdx = i;
                    }
                }

                sorted.Add(remaining[bestIdx]);

                // The position only moves when the chosen hole has a start vertex; otherwise the
                // previous position is kept for the next search.
                var last = FirstVertexOf(remaining[bestIdx].Value);
                if (last != null)
                    current = last;

                remaining.RemoveAt(bestIdx);
            }
            return sorted;
        }

        /// <summary>
        /// Extends a closed tool-path by the overlap length of the contour its offset polygon
        /// was built from.
        /// </summary>
        private static void ExtendByOverlap(
            IOperation2D op,
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly,
            CAMElements.Path contourPath)
        {
            // A missing link in either lookup leaves the path unchanged.
            if (!region.OffsetToPolyMap.TryGetValue(offsetPoly, out var sourcePoly) || sourcePoly == null)
                return;
            if (!region.PolyContourMap.TryGetValue(sourcePoly, out var contour) || contour == null)
                return;
            // The contour's OverlapLength is passed together with the operation's project.
            ExtendClosedPath(op.Project, contourPath, contour.OverlapLength);
        }

        /// <summary>
        /// Picks a seam-specific lead strategy for the given contour path. Falls back to the
        /// given lead builder when no callback is supplied, no contour is found, or the callback
        /// returns null.
        /// </summary>
        private static LeadInOutBuilder SelectLeadBuilder(
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly,
            CAMElements.Path contourPath,
            LeadInOutBuilder leadBuilder,
            Func<CAMElements.Path, Geometry.Contour, LeadInOutBuilder> seamLeadBuilder)
        {
            if (seamLeadBuilder == null)
                return leadBuilder;

            // Same two-step lookup as ExtendByOverlap; any missing link keeps the default builder.
            if (!region.OffsetToPolyMap.TryGetValue(offsetPoly, out var sourcePoly) || sourcePoly == null)
                return leadBuilder;

            if (!region.PolyContourMap.TryGetValue(sourcePoly, out var contour) || contour == null)
                return leadBuilder;

            return seamLeadBuilder(contourPath, contour) ?? leadBuilder;
        }

        /// <summary>
        /// Returns the direction perpendicular to the first edge of the source polygon of the
        /// given offset polygon, pointing to the waste side. Returns null for an unusable polygon.
        /// </summary>
        private static devDept.Geometry.Vector3D GetWasteSideDirection(
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly)
        {
            if (region == null || offsetPoly == null)
                return null;
            if (!region.OffsetToPolyMap.TryGetValue(offsetPoly, out var sourcePoly) || sourcePoly == null)
                return null;
            if (sourcePoly.VertexCount < 2)
                return null;

            // The first edge of the source polygon is used rather than the offset polygon, so the
            // direction follows the original contour.
            var p0 = sourcePoly[0];
            // With at least two vertices, 1 % VertexCount is always 1, so the edge runs from
            // vertex 0 to vertex 1.
            var p1 = sourcePoly[1 % sourcePoly.VertexCount];
            var edge = new devDept.Geometry.Vector3D(p1.x - p0.x, p1.y - p0.y, 0.0);
            // A zero-length first edge, such as two identical leading vertices, returns null
            // instead of normalizing a zero vector.
            if (edge.Length < 1e-9)
                return null;
            edge.Normalize();

            // 90 degree rotation. Which of the two rotations is used is settled by the winding
            // and by whether this polygon is the region's outer outline.
            var perp = new devDept.Geometry.Vector3D(-edge.Y, edge.X, 0.0);
            // The region's outer outline wound clockwise gives perp, and wound counter-clockwise
            // gives -perp. A hole wound clockwise gives -perp, and wound counter-clockwise gives
            // perp.
            return ((region.RegionPolygon != null && region.RegionPolygon.Outer == sourcePoly) == sourcePoly.IsClockwise)
                ? perp
                : perp * -1.0;
        }

        /// <summary>
        /// Records which side of the contour the tool paths run on, so the post processor can
        /// apply G41/G42 radius compensation.
        /// </summary>
        private static void TagRadiusCompensationSide(
            CAMElements.Path contourPath,
            g3.Polygon2d polygon,
            bool isOuterContour,
            bool planeMirrored,
            bool flipCuttingSide)
        {
            if (contourPath == null || polygon == null)
                return;

            // Starts from the polygon's winding. planeMirrored and flipCuttingSide each invert it,
            // so when both are set they cancel out.
            var isOutside = polygon.IsClockwise;
            if (planeMirrored)
                isOutside = !isOutside;
            if (flipCuttingSide)
                isOutside = !isOutside;

            // Left when the contour kind matches the resulting flag. Example: a clockwise polygon,
            // not mirrored and not flipped, gives Left as the outer contour and Right as a hole.
            bool matchesContour = isOuterContour == isOutside;

            var side = matchesContour
                ? RadiusCompensationSide.Left
                : RadiusCompensationSide.Right;

            // Stored as an int; AddOrSet lets a repeated tagging overwrite the earlier value.
            contourPath.Data.Attributes.AddOrSet(
                "RadiusCompensationSide",
                (int)side);
        }

        private static MiteVex.LaserTools.CAM.Geometry.Contour ContourOf(
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly)
        {
            if (region == null || offsetPoly == null)
                return null;
            // Null when the polygon is not in OffsetToPolyMap or maps to null, or when the source
            // polygon has no contour; the contour from PolyContourMap may itself be null.
            return region.OffsetToPolyMap.TryGetValue(offsetPoly, out var sourcePoly)
                   && sourcePoly != null
                   && region.PolyContourMap.TryGetValue(sourcePoly, out var contour)
                ? contour
                : null;
        }

        /// <summary>
        /// Stores this path's own radial offset (its contour's RadialStock, or the operation's
        /// RadialStock when the contour has none) on its data.
        /// </summary>
        private static void TagContourOffset(
            CAMElements.Path contourPath,
            IOperation2D op,
            CAMGeometryPlanarContourRegion region,
            g3.Polygon2d offsetPoly)
        {
            // Only laser operations carry a RadialStock, so other operations get no tag.
            if (contourPath == null || !(op is LaserCut2DOperation laserOp))
                return;

            var contour = ContourOf(region, offsetPoly);
            // Example: a contour with NaN stock on an operation with 0.1 mm stores 0.1; a contour
            // with 0.3 mm stores 0.3.
            double stock = contour == null || double.IsNaN(contour.RadialStock)
                ? laserOp.RadialStock
                : contour.RadialStock;

            contourPath.Data.Attributes.AddOrSet(
                "ContourOffset", stock);
        }

        /// <summary>
        /// Builds repeatedly offset contours from the given polygons and trims them against the
        /// trim or overlap contours.
        /// </summary>
        public static List<CAMElements.Path> BuildOffsetContourPaths(
            this IOperation2D op,
            int offsetCount,
            double offsetValue,
            List<GeneralPolygon2d> contours,
            List<GeneralPolygon2d> trimContours,
            List<GeneralPolygon2d> overlapContours,
            Frame globalOpFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normal,
            ref int contourIdx,
            out List<GeneralPolygon2d> lastContour)
        {
            var paths = new List<CAMElements.Path>();

            // lastContour starts as the input, so offsetCount 0 or a first pass whose offset
            // vanishes reports the original polygons.
            lastContour = contours;

            if (offsetCount == 0)
                return paths;

            // The overlap list first loses all area that lies in the trim list, so afterwards the
            // two lists share no area.
            if (overlapContours.Count > 0 && trimContours.Count > 0)
            {
                overlapContours = GeometryUtil.Difference(overlapContours, trimContours);
                trimContours = GeometryUtil.Difference(trimContours, overlapContours);
            }

            // Each pass offsets the previous pass's polygons again, so passes lie one, two, three
            // times offsetValue from the input: with 0.5 they lie 0.5, 1.0 and 1.5 away.
            while (contours.Count > 0 && offsetCount > 0)
            {
                offsetCount--;

                // One polygon can offset into several polygons or none; the result is then
                // simplified with the operation's contour tolerance.
                var offsetPolys = contours.SelectMany(o => GeometryUtil.Offset(o, offsetValue)).ToList();
                offsetPolys = ToolPathUtil.Simplify(offsetPolys, op.ContourTolerance, true, true);

                bool breakOut = true;
                if (offsetPolys != null && offsetPolys.Count > 0)
                {
                    // The new offsets become the base of the next pass even if clipping leaves
                    // nothing of them.
                    contours = offsetPolys;
                    foreach (var c in contours)
                    {
                        // Only the outer ring is cut, and its first vertex is appended again so
                        // the clipper sees a closed ring; holes of the offset polygons are not
                        // turned into paths.
                        List<Vector2d> g = new List<Vector2d>(c.Outer.Vertices);
                        g.Add(g.First());

                        List<PolyLine2d> paths1;
                        // When there are overlap contours, the ring is clipped with PathOverlap
                        // against them and the trim contours are not used; otherwise it is clipped
                        // with PathDifference against the trim contours.
                        if (overlapContours.Count > 0)
                            paths1 = GeometryUtil.PathOverlap(overlapContours, g);
                        else
                            paths1 = GeometryUtil.PathDifference(trimContours, g);

                        // breakOut stays true only when every polygon of this pass left nothing
                        // after clipping. Any polygon with pieces sets it to false, so the loop
                        // stops only when the whole pass is empty.
                        if (paths1.Count == 0)
                            continue;
                        else
                        {
                            foreach (var p in paths1)
                            {
                                var lp = GeometryUtil.ConvertToLinearPath(p);
                                // contourIdx is passed by ref and advanced for each piece, so
                                // numbering continues across passes and across calls.
                                var contourPath = op.BuildContourPath("Contour", contourIdx++, lp, globalOpFrame, globalPlaneFrame, normal);
                                paths.Add(contourPath);
                            }
                            breakOut = false;
                        }
                    }
                    // Reports the latest pass, even when clipping left nothing of it.
                    lastContour = contours;

                    if (breakOut) break;
                }
                else
                    break;
            }
            return paths;
        }

        /// <summary>
        /// Builds one contour path per fill curve of the infill, set by set and in curve order.
        /// </summary>
        public static List<CAMElements.Path> BuildCurvesInfill(
            this IOperation2D op,
            ICurvesFillPolygon infill,
            Frame globalOpFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            var output = new List<CAMElements.Path>();

            var fillCurves = infill.GetFillCurves();

            // pfIdx is used as the path index for all curves of one set, so curves in a set share
            // both index and name. ConvertAll runs at once, so the captured pfIdx still holds the
            // current set's value.
            for (int pfIdx = 0; pfIdx < fillCurves.Count; pfIdx++)
                output.AddRange(fillCurves[pfIdx].FillCurvesInOrder.ConvertAll(pf => op.BuildContourPath(fillCurves[pfIdx].Name, pfIdx, pf,
                                                                       globalOpFrame, globalPlaneFrame, normalRelativeToOpFrame)));

            return output;
        }

        /// <summary>
        /// Builds fill paths from a fill polygon and tags each of them as outermost, innermost
        /// or fill contour according to its fill type.
        /// </summary>
        public static List<CAMElements.Path> BuildFromPlanarFillPolygon(
            this IOperation2D op,
            gs.ICurvesFillPolygon fillPoly,
            IToolpathNormalProvider outerBoundaryNormalProvider,
            IToolpathNormalProvider infillNormalProvider,
            double simplificationTolerance,
            double contourTolerance,
            Frame globalOpFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            var ret = new List<CAMElements.Path>();
            var fillCurves = fillPoly.GetFillCurves();

            for (int vi = 0; vi < fillCurves.Count; vi++)
            {
                for (int fi = 0; fi < fillCurves[vi].FillCurvesInOrder.Count; fi++)
                {
                    // HasFlag with combined flags needs both flags set. A curve checked here first
                    // goes to the outermost branch even if it also carries SupportMaterial. Only
                    // outermost shells use the outer boundary normal provider.
                    if (fillCurves[vi].FillCurvesInOrder[fi].TypeFlags.HasFlag(gs.FillTypeFlags.PerimeterShell | gs.FillTypeFlags.OutermostShell))
                    {
                        var path = op.Build2DFillPath(fillCurves[vi].Name, vi, fillCurves[vi].FillCurvesInOrder[fi], outerBoundaryNormalProvider,
                                                      simplificationTolerance, contourTolerance, globalOpFrame, globalPlaneFrame, normalRelativeToOpFrame);
                        path.Data.Attributes.Add("OutermostContour", true);
                        ret.Add(path);
                    }
                    else if (fillCurves[vi].FillCurvesInOrder[fi].TypeFlags.HasFlag(gs.FillTypeFlags.PerimeterShell | gs.FillTypeFlags.SupportMaterial))
                    {
                        var path = op.Build2DFillPath(fillCurves[vi].Name, vi, fillCurves[vi].FillCurvesInOrder[fi], infillNormalProvider,
                                                      simplificationTolerance, contourTolerance, globalOpFrame, globalPlaneFrame, normalRelativeToOpFrame);
                        path.Data.Attributes.Add("InnermostContour", true);
                        ret.Add(path);
                    }
                    else
                    {
                        var path = op.Build2DFillPath(fillCurves[vi].Name, vi, fillCurves[vi].FillCurvesInOrder[fi], infillNormalProvider,
                                                      simplificationTolerance, contourTolerance, globalOpFrame, globalPlaneFrame, normalRelativeToOpFrame);
                        path.Data.Attributes.Add("FillContour", true);
                        ret.Add(path);
                    }
                }
            }

            return ret;
        }

        public static List<CAMElements.Path> BuildContourPath(
            this IOperation2D op,
            string name,
            int pathIdx,
            PolyLine2d inputPath,
            List<GeneralPolygon2d> trimContours,
            List<GeneralPolygon2d> overlapContours,
            Frame opFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            var ret = new List<CAMElements.Path>();

            // Same reconciliation as in BuildOffsetContourPaths: the overlap list loses the area
            // shared with the trim list.
            if (overlapContours.Count > 0 && trimContours.Count > 0)
            {
                overlapContours = GeometryUtil.Difference(overlapContours, trimContours);
                trimContours = GeometryUtil.Difference(trimContours, overlapContours);
            }

            // The input is simplified before clipping, so the clipped pieces inherit the reduced
            // vertex count.
            inputPath = op.Simplify(inputPath);

            GeometryUtil.ConvertToLinearPath(inputPath).DebugView(default(Color), "inputPath");

            // The first vertex is appended, so the input polyline is handled as a closed ring.
            List<g3.Vector2d> g = new List<g3.Vector2d>(inputPath.Vertices); g.Add(g.First());

            List<PolyLine2d> paths;
            if (overlapContours.Count > 0)
                paths = GeometryUtil.PathOverlap(overlapContours, g);
            else
                paths = GeometryUtil.PathDifference(trimContours, g);

            // When clipping leaves no piece, an empty list is returned.
            if (paths.Count == 0) return ret;

            foreach (var p in paths)
            {
                var lp = GeometryUtil.ConvertToLinearPath(p);
                lp.DebugView(default(Color), $"trimmed path{pathIdx}");
                // pathIdx is a value parameter, so the per-piece numbering is not seen by the
                // caller.
                var contourPath = op.BuildContourPath("Contour",pathIdx++, lp, opFrame, globalPlaneFrame, normalRelativeToOpFrame);
                ret.Add(contourPath);
            }

            return ret;
        }

        public static List<devDept.Eyeshot.Entities.LinearPath> Simplify(
            this IOperation2D op,
            System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath> paths)
        {
            // Keeps one simplified path per input, in input order.
            var ret = new System.Collections.Generic.List<devDept.Eyeshot.Entities.LinearPath>();
            foreach (var item in paths)
            {
                ret.Add(op.Simplify(item));
            }
            return ret;
        }

        /// <summary>
        /// the simplification we use here looses small details on the path to save Time on GCode analysis.
        /// </summary>
        /// <param name="op"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        public static LinearPath Simplify(this IOperation2D op, LinearPath h)
        {
            // Both tolerances come from ContourTolerance, the second being a tenth of it: 0.05
            // gives 0.005.
            return new LinearPath(SimplificationHelpers.Simplify(h.Vertices, op.ContourTolerance, op.ContourTolerance * 0.1f, false));
        }

        public static g3.PolyLine2d Simplify(this IOperation2D op, g3.PolyLine2d h)
        {
            // Converts to Eyeshot points, simplifies with the same tolerances as the LinearPath
            // overload, and converts back to a g3 polyline.
            return new g3.PolyLine2d(MiteVex.LaserTools.Core.Conversions.EyeshotGeometry3.ToVector2d(
                SimplificationHelpers.Simplify(MiteVex.LaserTools.Core.Conversions.EyeshotGeometry3.ToEyeshotPoints(h.Vertices, false),
                op.ContourTolerance, op.ContourTolerance * 0.1f, false), false));
        }
    }
}
