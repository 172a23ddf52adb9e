// Stand-in for devDept Eyeshot's Utility, continued: polyline point lists (simplification, duplicate removal).
using System;
using System.Collections.Generic;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>Drops points whose removal keeps the polyline within <paramref name="deviation"/> of the original (Douglas-Peucker); the ends stay.</summary>
        public static Point3D[] Simplify(IList<Point3D> points, double deviation)
        {
            if (points.Count < 3) return new List<Point3D>(points).ToArray();
            var keep = new bool[points.Count];
            keep[0] = keep[points.Count - 1] = true;
            var stack = new Stack<(int, int)>();
            stack.Push((0, points.Count - 1));
            while (stack.Count > 0)
            {
                var (a, b) = stack.Pop();
                var seg = new Segment3D(points[a], points[b]);
                int far = -1;
                double farDist = deviation;
                for (int i = a + 1; i < b; i++)
                {
                    double d = seg.DistanceTo(points[i]);
                    if (d > farDist) { farDist = d; far = i; }
                }
                if (far < 0) continue;
                keep[far] = true;
                stack.Push((a, far));
                stack.Push((far, b));
            }
            var result = new List<Point3D>();
            for (int i = 0; i < points.Count; i++) if (keep[i]) result.Add(points[i]);
            return result.ToArray();
        }

        /// <summary>The points without those equal to the point before them.</summary>
        public static Point3D[] RemoveDuplicates(IList<Point3D> points)
        {
            var result = new List<Point3D>();
            foreach (var p in points)
                if (result.Count == 0 || result[result.Count - 1].DistanceTo(p) > 0) result.Add(p);
            return result.ToArray();
        }
    }
}
