/*
 * Smooths tool normals along each cutting path of a CAM group over a sliding window of travelled
 * distance. SmoothPathNormals collects one normal per path vertex together with its cumulative
 * distance, SmoothDirections averages them, and ApplyNormal writes the results back as rebuilt
 * start and end frames. Rapid moves are left out of both the averaging and the distance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
    public static class NormalSmoothingUtil
    {
        /// <summary>
        /// Positions must be non-decreasing and match the directions one to one. Window 2 at
        /// positions 0, 1, 3 averages indices 0 and 1 for the middle point, since 3 lies beyond 1 +
        /// 1.
        /// </summary>
        public static Vector3D[] SmoothDirections(
            IReadOnlyList<Vector3D> dirs,
            IReadOnlyList<double> arcPositions,
            double window)
        {
            int count = dirs.Count;
            var result = new Vector3D[count];
            if (count == 0)
                return result;
            if (window <= 1e-9 || count == 1)
            {
                for (int i = 0; i < count; i++)
                    result[i] = dirs[i];
                return result;
            }
            double half = 0.5 * window;
            int lo = 0, hi = 0;
            double sx = 0, sy = 0, sz = 0;
            for (int k = 0; k < count; k++)
            {
                double center = arcPositions[k];
                // Both pointers only move forward, so the running sums make the whole pass linear.
                while (hi < count && arcPositions[hi] <= center + half)
                {
                    sx += dirs[hi].X; sy += dirs[hi].Y; sz += dirs[hi].Z;
                    hi++;
                }
                // The lo < hi - 1 bound keeps at least one vector in the sum.
                while (lo < hi - 1 && arcPositions[lo] < center - half)
                {
                    sx -= dirs[lo].X; sy -= dirs[lo].Y; sz -= dirs[lo].Z;
                    lo++;
                }
                double length = Math.Sqrt(sx * sx + sy * sy + sz * sz);
                // If the vectors in the window cancel, for example two opposite normals, the input
                // direction is kept.
                result[k] = length > 1e-12
                    ? new Vector3D(sx / length, sy / length, sz / length)
                    : dirs[k];
            }
            return result;
        }

        public static void SmoothPathNormals(CAMGroup group, double window)
        {
            if (group == null || window <= 1e-9) return;
            foreach (var path in group.GetElements<Path>(true, false))
            {
                var moves = path.GetElements<ACAMMove>(true, false).Where(m => !m.Rapid).ToList();
                if (moves.Count < 2) continue;

                // There is one vertex more than moves. Move k spans vertices k and k+1, so
                // adjoining moves get the same smoothed normal at their shared point.
                int n = moves.Count + 1;
                var normals = new Vector3D[n];
                var arc = new double[n];
                normals[0] = moves[0].LocalStartNormal;
                arc[0] = 0.0;
                double l = 0.0;
                for (int k = 0; k < moves.Count; k++)
                {
                    l += moves[k].LocalStart.DistanceTo(moves[k].LocalEnd);
                    normals[k + 1] = moves[k].LocalEndNormal;
                    arc[k + 1] = l;
                }
                var smoothed = SmoothDirections(normals, arc, window);
                for (int k = 0; k < moves.Count; k++)
                    ApplyNormal(moves[k], smoothed[k], smoothed[k + 1]);
            }
        }

        private static void ApplyNormal(ACAMMove move, Vector3D startNormal, Vector3D endNormal)
        {
            var f1 = BuildFrame(move.LocalStart, move.LocalStartTangent, startNormal, move.LocalStartFrame);
            var f2 = BuildFrame(move.LocalEnd, move.LocalEndTangent, endNormal, move.LocalEndFrame);
            move.LocalStart = f1.Root;
            move.LocalStartNormal = f1.Z;
            move.LocalStartTangent = f1.X;
            move.LocalStartFrame = f1;
            move.LocalEnd = f2.Root;
            move.LocalEndNormal = f2.Z;
            move.LocalEndTangent = f2.X;
            move.LocalEndFrame = f2;
        }

        private static Frame BuildFrame(
            Point3D root, Vector3D tangent, Vector3D normal, Frame fallback)
        {
            var z = normal.Copy();
            // A zero normal leaves the existing frame unchanged.
            if (z.Length < 1e-9) return fallback;
            z.Normalize();

            var x = tangent != null ? tangent.Copy() : null;
            if (x == null || x.Length < 1e-9) x = fallback.X;

            // This removes the normal's part from the tangent. Tangent (1,0,1) with normal (0,0,1)
            // gives d = 1 and xv = (1,0,0).
            double d = Vector3D.Dot(x, z);
            var xv = new Vector3D(x.X - d * z.X, x.Y - d * z.Y, x.Z - d * z.Z);
            // A tangent parallel to the normal cannot define an X axis, so the existing frame is
            // kept.
            if (xv.Length < 1e-9) return fallback;
            xv.Normalize();

            return Frame.FromXZAxes(root, xv, z);
        }
    }
}
