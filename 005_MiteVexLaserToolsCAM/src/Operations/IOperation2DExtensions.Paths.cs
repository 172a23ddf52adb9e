using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.Slicer;

namespace MiteVex.LaserTools.CAM.Operations
{
    public static partial class IOperation2DExtensions
    {
        /// <summary>
        /// Turns a polyline of the cutting plane (plane coordinates, z = 0) into a path of linear
        /// moves in the operation's frame: each vertex is taken to the world by the plane's frame
        /// and into the operation's frame from there; every move carries the given normal.
        /// Vertices closer than the contour tolerance to the last kept one are skipped.
        /// </summary>
        public static CAMElements.Path BuildContourPath(
            this IOperation2D op,
            string name,
            int pathIdx,
            LinearPath inputPath,
            Frame opFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            var points = (inputPath?.Vertices ?? new Point3D[0])
                .Select(v => opFrame.ToLocalPoint(globalPlaneFrame.ToGlobalPoint(v)))
                .ToList();
            return BuildPath(op, name, pathIdx, points, points.Select(p => normalRelativeToOpFrame).ToList());
        }

        /// <summary>
        /// As the LinearPath form, for a polyline (or fill curve) of g3 points.
        /// </summary>
        public static CAMElements.Path BuildContourPath(
            this IOperation2D op,
            string name,
            int pathIdx,
            PolyLine2d inputPath,
            Frame opFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            return op.BuildContourPath(name, pathIdx, GeometryUtil.ConvertToLinearPath(inputPath), opFrame, globalPlaneFrame, normalRelativeToOpFrame);
        }

        /// <summary>
        /// Builds the path of one fill curve (a closed one back to its start): the curve is simplified with the given tolerance
        /// (keeping details down to a tenth of it), taken into the operation's frame like
        /// BuildContourPath, and each vertex gets the normal the provider gives at that point
        /// (searched within the contour tolerance); where the provider has none, the given normal.
        /// </summary>
        public static CAMElements.Path Build2DFillPath(
            this IOperation2D op,
            string name,
            int pathIdx,
            PolyLine2d fillCurve,
            IToolpathNormalProvider normalProvider,
            double simplificationTolerance,
            double contourTolerance,
            Frame opFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame)
        {
            IList<Point3D> vertices = EyeshotGeometry3.ToEyeshotPoints((fillCurve is gs.FillCurve2d curve ? curve.ToPolyLine() : fillCurve).Vertices, false);
            if (simplificationTolerance > 0 && vertices.Count > 2)
            {
                vertices = SimplificationHelpers.Simplify(vertices, simplificationTolerance, simplificationTolerance * 0.1f, false);
            }

            var points = vertices.Select(v => opFrame.ToLocalPoint(globalPlaneFrame.ToGlobalPoint(v))).ToList();
            var normals = new List<devDept.Geometry.Vector3D>();
            foreach (var p in points)
            {
                devDept.Geometry.Vector3D n = null;
                var query = new Vector3d(p.X, p.Y, p.Z);
                if (normalProvider != null && normalProvider.ContainsPoint(query))
                {
                    var found = normalProvider.GetNormalForPoint(query, contourTolerance);
                    if (found.Length > 1e-9)
                    {
                        n = new devDept.Geometry.Vector3D(found.x, found.y, found.z);
                        n.Normalize();
                    }
                }
                normals.Add(n ?? normalRelativeToOpFrame);
            }

            return BuildPath(op, name, pathIdx, points, normals);
        }

        /// <summary>
        /// Builds the cut paths of one planar region from its offset polygons (UpdateOffsets must
        /// have run): per offset polygon its holes first, in travel order from the outline's
        /// start, then the outline. Each path carries its contour's own extra stock, is extended
        /// by the contour's overlap, tagged with its radius compensation side and offset, and gets
        /// the lead-in/out of the lead builder (or of the seam callback for its contour) on the
        /// waste side. The moves are in the operation's frame with the given normal.
        /// </summary>
        public static List<CAMElements.Path> BuildRegionContourPaths(
            this IOperation2D op,
            CAMGeometryPlanarContourRegion region,
            Frame opFrame,
            Frame globalPlaneFrame,
            devDept.Geometry.Vector3D normalRelativeToOpFrame,
            bool cutInside,
            bool planeMirrored,
            LeadInOutBuilder leadBuilder,
            Func<CAMElements.Path, Geometry.Contour, LeadInOutBuilder> seamLeadBuilder,
            ref int pathIdx)
        {
            var paths = new List<CAMElements.Path>();
            foreach (var offsetPolygon in region.OffsetPolygons)
            {
                var outer = ApplyContourStock(op, region, offsetPolygon.Outer, GeometryUtil.ConvertToLinearPath(offsetPolygon.Outer), cutInside);
                var holes = new Dictionary<Polygon2d, LinearPath>();
                foreach (var hole in offsetPolygon.Holes)
                    holes[hole] = ApplyContourStock(op, region, hole, GeometryUtil.ConvertToLinearPath(hole), !cutInside);

                var ordered = SortHolesForTravel(holes, FirstVertexOf(outer));
                ordered.Add(new KeyValuePair<Polygon2d, LinearPath>(offsetPolygon.Outer, outer));
                foreach (var item in ordered)
                {
                    bool isOuter = item.Key == offsetPolygon.Outer;
                    var path = op.BuildContourPath(isOuter ? "Outer" : "Inner", pathIdx++, item.Value, opFrame, globalPlaneFrame, normalRelativeToOpFrame);
                    if (path.GetElements<ACAMMove>().Count == 0)
                        continue;

                    ExtendByOverlap(op, region, item.Key, path);
                    TagRadiusCompensationSide(path, item.Key, isOuter, planeMirrored, cutInside);
                    TagContourOffset(path, op, region, item.Key);

                    var builder = SelectLeadBuilder(region, item.Key, path, leadBuilder, seamLeadBuilder);
                    if (builder?.Settings != null)
                    {
                        var moves = path.GetElements<ACAMMove>();
                        var waste = GetWasteSideDirection(region, item.Key);
                        var hint = waste != null
                            ? opFrame.ToLocalVector(globalPlaneFrame.ToGlobalVector(waste))
                            : devDept.Geometry.Vector3D.Cross(moves.First().LocalStartNormal, moves.First().LocalStartTangent);
                        var (leadIn, leadOut) = builder.ComputeLeadInOut(moves.First(), moves.Last(), hint.Clone() as devDept.Geometry.Vector3D, hint.Clone() as devDept.Geometry.Vector3D);
                        if (leadIn.Count > 0)
                            path.Insert(0, (ACAMNode)new LeadIn(op.Project, leadIn));
                        if (leadOut.Count > 0)
                            path.Add(new LeadOut(op.Project, leadOut));
                    }
                    paths.Add(path);
                }
            }
            return paths;
        }

        /// <summary>
        /// Extends a closed path past its start by the overlap length: the path's own moves from
        /// its start are repeated until the length is reached, the last one cut short. Nothing
        /// is added for a length of zero or less or an open path.
        /// </summary>
        public static void ExtendClosedPath(Project project, CAMElements.Path path, double overlapLength)
        {
            if (path == null || overlapLength <= 0)
                return;

            var moves = path.GetElements<ACAMMove>(true, false).ToList();
            if (moves.Count == 0 || moves.First().LocalStart.DistanceTo(moves.Last().LocalEnd) > 1e-6)
                return;

            double remaining = overlapLength;
            foreach (var move in moves)
            {
                double length = move.LocalStart.DistanceTo(move.LocalEnd);
                if (length < 1e-12)
                    continue;

                var startFrame = move.LocalStartFrame;
                var endFrame = move.LocalEndFrame;
                if (length > remaining)
                {
                    // The last repeated move ends inside the original one, at the remaining length.
                    endFrame = MoveBuilder.GetInterpolatedFrame(new List<Frame> { startFrame, endFrame }, remaining / length);
                }

                path.Add(new LinearMove(project, startFrame, endFrame)
                {
                    FeedRate = move.FeedRate,
                    Rapid = move.Rapid
                });

                remaining -= length;
                if (remaining <= 0)
                    break;
            }
        }

        private static CAMElements.Path BuildPath(IOperation2D op, string name, int pathIdx,
            List<Point3D> points, List<devDept.Geometry.Vector3D> normals)
        {
            var path = new CAMElements.Path(name, pathIdx, op.Project);
            int last = 0;
            for (int i = 1; i < points.Count; i++)
            {
                if (points[last].DistanceTo(points[i]) < op.ContourTolerance && i < points.Count - 1)
                    continue;
                if (points[last].DistanceTo(points[i]) < 1e-9)
                    continue;

                var move = new LinearMove(op.Project, points[last], points[i], normals[last].Clone() as devDept.Geometry.Vector3D, normals[i].Clone() as devDept.Geometry.Vector3D);
                move.UpdateTangents(null, null);
                path.Add(move);
                last = i;
            }
            return path;
        }
    }
}
