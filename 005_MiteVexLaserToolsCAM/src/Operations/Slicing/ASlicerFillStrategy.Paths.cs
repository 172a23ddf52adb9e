using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using g3;
using gs;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public abstract partial class ASlicerFillStrategy
    {
        /// <summary>
        /// The moves of one fill curve as a path: linear moves through its points in the slice's local frame (the
        /// slice plane, z = 0), or through the points WrapPathFunc maps it to on a wrapped surface. Tool directions
        /// come from NormalProvider (the slice plane's Z without one). Null for a curve with fewer than two distinct
        /// points.
        /// </summary>
        protected CAMElements.Path BuildPath(Project project, string name, int index, FillCurve2d curve, double height, Frame parentGlobalFrame)
        {
            List<Point3D> points = WrapPathFunc != null
                ? WrapPathFunc(curve, height)
                : curve.ToPolyLine().Vertices.Select(v => new Point3D(v.x, v.y, 0)).ToList();
            if (points == null)
                return null;

            var moves = new List<ACAMNode>();
            Point3D prev = null;
            Vector3D prevNormal = null;
            foreach (var p in points)
            {
                var normal = NormalProvider != null
                    ? NormalProvider.GetNormalForPoint(p.ToVector3d(), double.MaxValue).ToEyeshotVector()
                    : Vector3D.AxisZ;
                // Repeated points give no move.
                if (prev != null && prev.DistanceTo(p) > 1e-9)
                {
                    var move = new LinearMove(project, prev, p, prevNormal, normal);
                    if (PathFeedRate > 0)
                        move.FeedRate = PathFeedRate;
                    moves.Add(move);
                }
                if (prev == null || prev.DistanceTo(p) > 1e-9)
                {
                    prev = p;
                    prevNormal = normal;
                }
            }

            if (moves.Count == 0)
                return null;
            return new CAMElements.Path(name ?? string.Empty, index, project, moves.ToArray());
        }

        /// <summary>
        /// The moves of a region's fill curves, in order, as one group named after the region: one path per curve and
        /// connections between them (see BuildMoves).
        /// </summary>
        protected CAMGroup BuildPathResult(Project project, Frame parentGlobalFrame, string regionName, List<FillPolyline2d> polyLines, double height)
        {
            var set = new FillCurveSet2d(regionName);
            foreach (var pl in polyLines.Where(pl => pl != null && pl.VertexCount > 1))
                set.Append(pl);
            return new CAMGroup(regionName, project, BuildMoves(project, new List<FillCurveSet2d> { set }, height, parentGlobalFrame).ToArray());
        }
    }
}
