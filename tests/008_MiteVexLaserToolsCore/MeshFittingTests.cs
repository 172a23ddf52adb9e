using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;

namespace Tests.Core
{
    // Mesh jobs of the Core geometry: best-fitting one mesh onto a moved copy of it (ICP through
    // the VTK conversions), and reducing a mesh to a triangle count with its boundary kept.
    public class MeshFittingTests
    {
        // A bumpy 10 x 10 sheet, n x n squares of two triangles each.
        private static Mesh Sheet(int n, Func<Point3D, Point3D> move = null)
        {
            var vertices = new List<Point3D>();
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                {
                    double u = i / (double)n, v = j / (double)n;
                    var p = new Point3D(10 * u, 10 * v, 2 * Math.Sin(3 * u) * Math.Cos(2 * v));
                    vertices.Add(move == null ? p : move(p));
                }
            var triangles = new List<IndexTriangle>();
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                {
                    int a = i * (n + 1) + j, b = a + 1, c = a + n + 1, d = c + 1;
                    triangles.Add(new IndexTriangle(a, b, d));
                    triangles.Add(new IndexTriangle(a, d, c));
                }
            return new Mesh(vertices, triangles);
        }

        [Fact]
        public void BestFitFindsTheMotionBetweenAMeshAndItsMovedCopy()
        {
            double angle = 0.01;
            Point3D Move(Point3D p) => new Point3D(
                Math.Cos(angle) * p.X - Math.Sin(angle) * p.Y + 0.05,
                Math.Sin(angle) * p.X + Math.Cos(angle) * p.Y - 0.03,
                p.Z + 0.02);
            var source = Sheet(20);
            var target = Sheet(20, Move);

            var fit = new BestFit { SourceEntity = source, TargetEntity = target };
            fit.Compute();

            // The result carries the target onto the source.
            for (int i = 0; i < target.Vertices.Length; i += 37)
            {
                var p = fit.ResultTransform * target.Vertices[i];
                Assert.True(p.DistanceTo(source.Vertices[i]) < 1e-3, $"vertex {i} is {p.DistanceTo(source.Vertices[i])} away");
            }
        }

        [Fact]
        public void ReduceKeepsTheBoundaryWhenAsked()
        {
            var sheet = Sheet(10);
            var boundary = sheet.Vertices.Where(p => p.X < 1e-9 || p.X > 10 - 1e-9 || p.Y < 1e-9 || p.Y > 10 - 1e-9).ToList();

            var reduced = MeshOperations.Reduce(80, sheet, preserveBoundaries: true, projectToTarget: false);

            Assert.InRange(reduced.Triangles.Length, 40, 80);
            Assert.All(boundary, b => Assert.Contains(reduced.Vertices, p => p.DistanceTo(b) < 1e-9));
        }
    }
}
