// Part of the devDept stand-in's Region: rectangles, and the booleans of regions (union, difference, intersection) done on their contours as polylines by the Clipper stand-in, in the first region's plane.
using System;
using System.Collections.Generic;
using System.Linq;
using ClipperLibrary;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        private const double BooleanScale = 1e6;

        /// <summary>A rectangle region with its first corner at x, y in the XY plane.</summary>
        public static Region CreateRectangle(double x, double y, double width, double height) =>
            new Region(CompositeCurve.CreateRectangle(x, y, width, height, 0, false));

        /// <summary>A rectangle region at the origin of the XY plane (its corner there, or centred on it).</summary>
        public static Region CreateRectangle(double width, double height, bool centered) =>
            new Region(CompositeCurve.CreateRectangle(0, 0, width, height, 0, centered));

        public static Region[] Union(Region a, Region b) => Boolean(ClipType.ctUnion, a, new[] { b });
        public static Region[] Difference(Region a, Region b) => Boolean(ClipType.ctDifference, a, new[] { b });
        public static Region[] Intersection(Region a, Region b) => Boolean(ClipType.ctIntersection, a, new[] { b });

        /// <summary>The first region less all the others, as one region (its largest piece when the cut splits it).</summary>
        public static Region Difference(Region a, Region[] others)
        {
            var pieces = Boolean(ClipType.ctDifference, a, others);
            return pieces.OrderByDescending(r => Math.Abs(Area2D(r.ContourList[0], a.Plane))).FirstOrDefault();
        }

        private static Region[] Boolean(ClipType op, Region subject, IEnumerable<Region> clips)
        {
            var plane = subject.Plane;
            var clipper = new Clipper();
            clipper.AddPaths(ToPaths(subject, plane), PolyType.ptSubject, true);
            foreach (var r in clips)
                clipper.AddPaths(ToPaths(r, plane), PolyType.ptClip, true);
            var tree = new PolyTree();
            clipper.Execute(op, tree, PolyFillType.pftEvenOdd, PolyFillType.pftEvenOdd);

            var result = new List<Region>();
            CollectOuters(tree, plane, result);
            return result.ToArray();
        }

        private static void CollectOuters(PolyNode node, Plane plane, List<Region> result)
        {
            foreach (var child in node.Childs)
            {
                // Children of the tree's root and of holes are outer contours; their children are their holes.
                var contours = new List<ICurve> { ToCurve(child.Contour, plane) };
                foreach (var hole in child.Childs)
                {
                    contours.Add(ToCurve(hole.Contour, plane));
                    CollectOuters(hole, plane, result);
                }
                result.Add(new Region(contours));
            }
        }

        private static List<List<IntPoint>> ToPaths(Region region, Plane plane) =>
            region.ContourList.Select(c => c.ConvertToLinearPath(0.001).Vertices
                .Select(v => plane.Project(v))
                .Select(p => new IntPoint(p.X * BooleanScale, p.Y * BooleanScale)).ToList()).ToList();

        private static ICurve ToCurve(List<IntPoint> path, Plane plane)
        {
            var pts = path.Select(p => plane.PointAt(new Point2D(p.X / BooleanScale, p.Y / BooleanScale))).ToList();
            pts.Add(pts[0]);
            return new LinearPath(pts);
        }

        private static double Area2D(ICurve contour, Plane plane)
        {
            var p = contour.ConvertToLinearPath(0.001).Vertices.Select(v => plane.Project(v)).ToList();
            double a = 0;
            for (int i = 0, j = p.Count - 1; i < p.Count; j = i++)
                a += (p[j].X - p[i].X) * (p[j].Y + p[i].Y);
            return a / 2;
        }
    }
}
