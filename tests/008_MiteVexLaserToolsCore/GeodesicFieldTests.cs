using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geodesics;
using Xunit;

namespace Tests.Core
{
    // The geodesic distance field of the constant-offset profile: seeded from a curve on a flat
    // sheet, the marched field must read the straight distance to that curve.
    public class GeodesicFieldTests
    {
        // A 10 x 10 sheet of n x n squares, two triangles each.
        private static Mesh Sheet(int n, List<Point3D> vertices)
        {
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                    vertices.Add(new Point3D(10.0 * i / n, 10.0 * j / n, 0));
            var triangles = new List<IndexTriangle>();
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                {
                    int a = i * (n + 1) + j, b = a + 1, c = a + n + 1, d = c + 1;
                    triangles.Add(new IndexTriangle(a, c, d));
                    triangles.Add(new IndexTriangle(a, d, b));
                }
            return new Mesh(vertices, triangles);
        }

        [Fact]
        public void FieldFromCurveBandOnAFlatSheetIsTheDistanceToTheCurve()
        {
            var vertices = new List<Point3D>();
            var mesh = Sheet(40, vertices);

            // A slanted straight curve right across the sheet, so the front crosses the triangles
            // at an angle to their edges.
            Point3D s = new Point3D(0, 2, 0), e = new Point3D(10, 7, 0);
            var curve = new Point3D[21];
            for (int k = 0; k <= 20; k++)
                curve[k] = new Point3D(s.X + (e.X - s.X) * k / 20, s.Y + (e.Y - s.Y) * k / 20, 0);

            var band = GeodesicFromCurve.BuildCurveSeedBand(mesh, new List<Point3D[]> { curve }, 1);
            Assert.NotEmpty(band);
            double[] field = FastMarchingGeodesics.DistanceFieldFromBand(mesh, band);

            double dx = e.X - s.X, dy = e.Y - s.Y, len = Math.Sqrt(dx * dx + dy * dy);
            double worst = 0;
            for (int v = 0; v < vertices.Count; v++)
            {
                double t = Math.Max(0, Math.Min(1, ((vertices[v].X - s.X) * dx + (vertices[v].Y - s.Y) * dy) / (len * len)));
                double exact = Math.Sqrt(Math.Pow(vertices[v].X - s.X - t * dx, 2) + Math.Pow(vertices[v].Y - s.Y - t * dy, 2));
                worst = Math.Max(worst, Math.Abs(field[v] - exact));
            }

            // Well under half an edge (0.25 long); marching along the edges alone is off by ~0.8.
            Assert.True(worst < 0.1, "largest deviation " + worst);

            // A point on the curve finds a vertex of the band, which reads ~0.
            int nv = GeodesicFromCurve.NearestVertex(mesh, new Point3D(5, 4.5, 0));
            Assert.True(field[nv] < 0.2);
        }

        // Constant offsets: the rings are the level lines at FirstOffset + k * Spacing, both sides
        // of the straightened base curve, cut where they come within the boundary offset of the edge.
        [Fact]
        public void OffsetRingsRunAtTheirDistanceAndStopShortOfTheBoundary()
        {
            var vertices = new List<Point3D>();
            var mesh = Sheet(40, vertices);
            var edge = new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 0), new Point3D(0, 0, 0) };
            var p = new GeodesicOffsetParameters
            {
                FirstOffset = 0, Spacing = 1, ElementSize = 0.25, StraightenOpenEnds = true,
                BoundaryOffset = 0.5, BoundaryCurves = new List<Point3D[]> { edge }
            };
            List<KeyValuePair<double, LinearPath>> frames;
            var rings = GeodesicOffsetService.GenerateOffsetRings(mesh, new List<Point3D[]> { new[] { new Point3D(3, 2, 0), new Point3D(3, 8, 0) } },
                p, OffsetSide.Left, new HashSet<int>(), out frames);

            // Ring 0 is the base curve itself (distance 0: no level line); ring 2 lies at x = 1 and x = 5.
            Assert.Empty(rings[0]);
            Assert.Equal(2, rings[2].Count);
            foreach (var seg in rings[2])
            {
                double x = seg.Path.Vertices[0].X;
                Assert.True(Math.Abs(x - 1) < 0.05 || Math.Abs(x - 5) < 0.05, "ring 2 at x=" + x);
                foreach (var q in seg.Path.Vertices)
                {
                    Assert.True(Math.Abs(q.X - x) < 0.05, "ring 2 bends to x=" + q.X);
                    // Straightened ends run on to the clip, half an element inside the boundary offset.
                    Assert.InRange(q.Y, 0.37, 9.63);
                }
                Assert.True(seg.Path.Vertices.Max(q => q.Y) - seg.Path.Vertices.Min(q => q.Y) > 9.2);
            }
        }
    }
}
