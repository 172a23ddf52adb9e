using g3;
using MiteVex.LaserTools.CAM.CAMElements;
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
        /// Builds the path of one fill curve: the curve is simplified with the given tolerance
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
            IList<Point3D> vertices = EyeshotGeometry3.ToEyeshotPoints(fillCurve.Vertices, false);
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

                path.Add(new LinearMove(op.Project, points[last], points[i], normals[last].Clone() as devDept.Geometry.Vector3D, normals[i].Clone() as devDept.Geometry.Vector3D));
                last = i;
            }
            return path;
        }
    }
}
