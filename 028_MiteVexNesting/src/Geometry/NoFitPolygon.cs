using ClipperLibrary;
using devDept.Geometry;
using MiteVex.Nesting.Tests;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.Nesting.Geometry
{
    /// <summary>
    /// No-fit polygon of a fixed polygon A and a movable polygon B: the outline traced by B's first
    /// vertex while B slides around A touching it. It is the outer boundary of the Minkowski sum of
    /// A and B mirrored about its first vertex, built as the union of A and B's copies and of the
    /// parallelograms swept by every edge of one along every edge of the other, on an integer grid
    /// of the given tolerance.
    /// </summary>
    public class NoFitPolygon
    {
        public NoFitPolygon(Polygon2D fixedPoly, Polygon2D movablePoly, double tolerance, bool withHoles, bool debugSteps, DebugUtil debugUtil = null)
        {
            if (fixedPoly == null || movablePoly == null)
                throw new ArgumentNullException(fixedPoly == null ? "fixedPoly" : "movablePoly");
            if (fixedPoly.Points.Length < 3 || movablePoly.Points.Length < 3)
                throw new ArgumentException("Polygons need at least three vertices.");
            if (tolerance <= 0)
                throw new ArgumentOutOfRangeException("tolerance");

            FixedPoly = fixedPoly;
            MovablePoly = movablePoly;
            Tolerance = tolerance;
            Holes = new List<Polygon2D>();

            double scale = 1.0 / tolerance;
            var a = fixedPoly.Points;
            var b0 = movablePoly.Points[0];
            // B mirrored about its reference vertex: positions of the reference point that put a
            // point of B on a given point.
            var b = movablePoly.Points.Select(p => new Point2D(b0.X - (p.X - b0.X), b0.Y - (p.Y - b0.Y))).ToArray();

            var clipper = new Clipper();
            clipper.AddPath(Grid(a.Select(p => new Point2D(p.X + b[0].X - b0.X, p.Y + b[0].Y - b0.Y)), scale), PolyType.ptSubject, true);
            clipper.AddPath(Grid(b.Select(p => new Point2D(p.X + a[0].X - b0.X, p.Y + a[0].Y - b0.Y)), scale), PolyType.ptSubject, true);
            for (int i = 0; i < a.Length; i++)
            {
                Point2D a1 = a[i], a2 = a[(i + 1) % a.Length];
                for (int j = 0; j < b.Length; j++)
                {
                    var d1 = new Vector2D(b[j].X - b0.X, b[j].Y - b0.Y);
                    var d2 = new Vector2D(b[(j + 1) % b.Length].X - b0.X, b[(j + 1) % b.Length].Y - b0.Y);
                    clipper.AddPath(Grid(new[] { a1 + d1, a2 + d1, a2 + d2, a1 + d2 }, scale), PolyType.ptSubject, true);
                }
            }

            var tree = new PolyTree();
            clipper.Execute(ClipType.ctUnion, tree, PolyFillType.pftNonZero);
            // The outer boundary is the largest top-level loop; the holes inside it are pockets
            // where B fits into a concavity of A without touching from outside.
            PolyNode outer = tree.Childs.Where(n => !n.IsOpen).OrderByDescending(n => Math.Abs(Clipper.Area(n.Contour))).FirstOrDefault();
            if (outer == null)
                return;
            Contour = ToPolygon(outer.Contour, scale);
            if (withHoles)
                Holes.AddRange(outer.Childs.Where(n => n.IsHole).Select(n => ToPolygon(n.Contour, scale)));

            if (debugSteps && debugUtil != null)
            {
                debugUtil.AddPolygon(Contour);
                foreach (var h in Holes)
                    debugUtil.AddPolygon(h);
            }
        }

        public Polygon2D FixedPoly { get; private set; }
        public Polygon2D MovablePoly { get; private set; }
        public double Tolerance { get; private set; }
        /// <summary>
        /// Counter-clockwise outline of the reference point's positions; null when none was found.
        /// </summary>
        public Polygon2D Contour { get; private set; }
        public List<Polygon2D> Holes { get; private set; }

        /// <summary>
        /// The points on the integer grid, turned counter-clockwise: under the non-zero rule two
        /// overlapping loops of opposite turn would cancel instead of uniting.
        /// </summary>
        static List<IntPoint> Grid(IEnumerable<Point2D> points, double scale)
        {
            var path = points.Select(p => new IntPoint(p.X * scale, p.Y * scale)).ToList();
            if (Clipper.Area(path) < 0)
                path.Reverse();
            return path;
        }

        static Polygon2D ToPolygon(List<IntPoint> contour, double scale)
        {
            var poly = new Polygon2D(contour.Select(ip => new Point2D(ip.X / scale, ip.Y / scale)).ToList());
            if (poly.IsOrientedClockwise())
                poly.Reverse();
            return poly;
        }
    }
}
