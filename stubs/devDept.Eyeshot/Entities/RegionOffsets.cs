// Stand-in for devDept Eyeshot's Region offset and point test, as extension methods: contours offset by the curve-offset stand-in, inside by even-odd crossing in the region's plane.
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public static class RegionOffsets
    {
        /// <summary>The contours of the region grown by distance (shrunk when negative): the outer one moves out, holes move in.</summary>
        public static ICurve[] Offset(this Region region, double distance)
        {
            var plane = region.Plane;
            var result = new List<ICurve>();
            for (int i = 0; i < region.ContourList.Count; i++)
            {
                var lp = region.ContourList[i].ConvertToLinearPath(0.001);
                bool ccw = !lp.IsOrientedClockwise(plane);
                // Positive offsets go to the right of the direction, which is outside a counter-clockwise loop.
                bool outward = i == 0;
                double d = (outward == ccw) ? distance : -distance;
                result.AddRange(lp.QuickOffset(d, plane, cornerType.Rounded, 0.001, 0));
            }
            return result.ToArray();
        }

        /// <summary>As Offset: the quick (polyline) offset of the region's contours in its own plane.</summary>
        public static ICurve[] QuickOffset(this Region region, double distance) => region.Offset(distance);

        /// <summary>Whether the point, projected on the region's plane, lies inside an odd number of contours.</summary>
        public static bool IsPointInside(this Region region, Point3D point)
        {
            var plane = region.Plane;
            var q = plane.Project(point);
            bool inside = false;
            foreach (var c in region.ContourList)
            {
                var p = c.ConvertToLinearPath(0.001).Vertices.Select(v => plane.Project(v)).ToList();
                for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
                    if ((p[i].Y > q.Y) != (p[j].Y > q.Y) && q.X < (p[j].X - p[i].X) * (q.Y - p[i].Y) / (p[j].Y - p[i].Y) + p[i].X)
                        inside = !inside;
            }
            return inside;
        }
    }
}
