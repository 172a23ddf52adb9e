/*
 * Builds boundary-representation bodies by hand, runs the detection pipeline with only the bend
 * radius detector and checks the bend features it reports. Pipe gives one body with two coaxial
 * cylinders, Walls gives one separate cylindrical face per base plane, and NewProject supplies the
 * project the pipeline runs against. Each test passes a body with a longitudinal axis, and the
 * assertions read the result's surface features, its success flag and its messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures;
using MiteVex.LaserTools.CAM.Features.GeometricFeatures.Detectors;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.CAM
{
    // Geometric feature detection on a profile body: the pipeline runs the bend radius detector, which
    // finds the cylindrical faces along the profile's axis and groups them by radius into the outer and
    // the inner bend.
    public class GeometricFeatureDetectionTests
    {
        /// <summary>
        /// Height of every cylinder; top planes and seam lines sit at this offset from their base.
        /// </summary>
        private const double Length = 20.0;

        // A pipe along Z: outer wall radius 5 (face 0), inner wall radius 3 (face 1), two annular end faces.
        private static Brep Pipe()
        {
            // Seam vertices: 0 and 1 on the outer wall at bottom and top, 2 and 3 on the inner
            // wall.
            var v = new Point3D[] { new Point3D(5, 0, 0), new Point3D(5, 0, Length), new Point3D(3, 0, 0), new Point3D(3, 0, Length) };
            var top = new Plane(new Point3D(0, 0, Length), Vector3D.AxisX, Vector3D.AxisY);
            // Edges 0, 1 and 3, 4 are the closed bottom and top circles, each starting and ending
            // at its one seam vertex; edges 2 and 5 are the straight seams joining them.
            var edges = new[]
            {
                new Brep.Edge(new Circle(Plane.XY, new Point3D(), 5), 0, 0),
                new Brep.Edge(new Circle(top, new Point3D(0, 0, Length), 5), 1, 1),
                new Brep.Edge(new Line(new Point3D(v[0]), new Point3D(v[1])), 0, 1),
                new Brep.Edge(new Circle(Plane.XY, new Point3D(), 3), 2, 2),
                new Brep.Edge(new Circle(top, new Point3D(0, 0, Length), 3), 3, 3),
                new Brep.Edge(new Line(new Point3D(v[2]), new Point3D(v[3])), 2, 3),
            };
            // Turns (edge, sense) pairs into a loop of oriented edges, so a face can be written as
            // a short list of pairs.
            Brep.Loop Loop(params (int edge, bool sense)[] segs) => new Brep.Loop(segs.Select(s => new Brep.OrientedEdge(s.edge, s.sense)).ToArray());
            // Each cylinder's loop runs bottom circle, seam up, top circle reversed, seam down,
            // using its seam once in each sense to close the face. The bottom plane's axes X and
            // -Y give a normal of -Z and the top plane's a normal of +Z, so both annular ends face
            // away from the body; each end has two loops, one per circle.
            var faces = new[]
            {
                new Brep.Face(new CylindricalSurf(Plane.XY, 5), Loop((0, true), (2, true), (1, false), (2, false)), true),
                new Brep.Face(new CylindricalSurf(Plane.XY, 3), Loop((3, true), (5, true), (4, false), (5, false)), false),
                new Brep.Face(new PlanarSurf(new Plane(new Point3D(), Vector3D.AxisX, Vector3D.AxisMinusY)), new[] { Loop((0, false)), Loop((3, true)) }, true),
                new Brep.Face(new PlanarSurf(top), new[] { Loop((1, true)), Loop((4, false)) }, true),
            };
            return new Brep(v, edges, faces);
        }

        // Tube walls of radius 5 and length 20, each standing on the XY plane of its base.
        private static Brep Walls(params Plane[] bases)
        {
            var v = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var faces = new List<Brep.Face>();
            foreach (var b in bases)
            {
                // i and e are the vertex and edge counts so far, so each wall's indices start
                // after the previous wall's: the second wall uses vertices 2, 3 and edges 3, 4, 5.
                int i = v.Count, e = edges.Count;
                // The top plane keeps the base axes and is shifted by Length along the base's Z
                // axis, so a tilted base gives a tilted wall.
                var top = new Plane(b.Origin + b.AxisZ * Length, b.AxisX, b.AxisY);
                v.Add(b.Origin + b.AxisX * 5);
                v.Add(top.Origin + top.AxisX * 5);
                edges.Add(new Brep.Edge(new Circle(b, b.Origin, 5), i, i));
                edges.Add(new Brep.Edge(new Circle(top, top.Origin, 5), i + 1, i + 1));
                edges.Add(new Brep.Edge(new Line(v[i], v[i + 1]), i, i + 1));
                // Same loop shape as in Pipe: bottom circle, seam up, top circle backward, seam
                // down.
                var loop = new Brep.Loop(new[] { new Brep.OrientedEdge(e, true), new Brep.OrientedEdge(e + 2, true), new Brep.OrientedEdge(e + 1, false), new Brep.OrientedEdge(e + 2, false) });
                faces.Add(new Brep.Face(new CylindricalSurf(b, 5), loop, true));
            }
            return new Brep(v.ToArray(), edges.ToArray(), faces.ToArray());
        }

        private static Project NewProject()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            return new Project(viewport);
        }

        [Fact]
        public void ThePipeAlongTheAxisHasAnOuterAndAnInnerBend()
        {
            var pipeline = new GeometricFeatureDetectionPipeline(new IGeometricFeatureDetector[] { new BendRadiusFeatureDetector() });

            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            // Along Z both cylinders lie parallel to the axis, so each of the two radii gives its
            // own bend.
            var result = pipeline.RunDetection(project, null, Pipe(), Vector3D.AxisZ);

            var bends = result.SurfaceFeatures.OfType<BendRadiusFeature>().ToList();
            Assert.Equal(2, bends.Count);
            var outer = bends.Single(b => b.IsOuter);
            var inner = bends.Single(b => !b.IsOuter);
            Assert.Equal(5.0, outer.Radius, 6);
            Assert.Equal(new[] { 0 }, outer.ReferencedFaceIndices);
            Assert.Equal(3.0, inner.Radius, 6);
            Assert.Equal(new[] { 1 }, inner.ReferencedFaceIndices);
        }

        // Two walls 30 apart in one plane, the second leaning 1 degree away from the first (within the detector's axis
        // tolerance): their axis lines meet far below, yet they are two bends, one for each wall.
        [Fact]
        public void TwoWallsADegreeApartAreTwoBends()
        {
            var pipeline = new GeometricFeatureDetectionPipeline(new IGeometricFeatureDetector[] { new BendRadiusFeatureDetector() });
            // One degree in radians.
            double tilt = Math.PI / 180;
            var upright = new Plane(new Point3D(0, 10, 0), Vector3D.AxisX, Vector3D.AxisY);
            // Base X axis (cos 1°, 0, -sin 1°) with Y gives a Z axis of (sin 1°, 0, cos 1°), so
            // this wall leans 1 degree toward +X, away from the upright one at x = 0. Its axis x =
            // 30 + z tan 1° meets x = 0 near z = -30 / 0.01746 ≈ -1719.
            var tilted = new Plane(new Point3D(30, 10, 0), new Vector3D(Math.Cos(tilt), 0, -Math.Sin(tilt)), Vector3D.AxisY);

            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            var result = pipeline.RunDetection(project, null, Walls(upright, tilted), Vector3D.AxisZ);

            var bends = result.SurfaceFeatures.OfType<BendRadiusFeature>().ToList();
            // Each wall gives its own bend, face 0 first and face 1 second.
            Assert.Equal(new[] { new[] { 0 }, new[] { 1 } }, bends.Select(b => b.ReferencedFaceIndices.ToArray()));
        }

        [Fact]
        public void CylindersAcrossTheAxisAreNoBends()
        {
            var pipeline = new GeometricFeatureDetectionPipeline(new IGeometricFeatureDetector[] { new BendRadiusFeatureDetector() });

            using var project = NewProject();
            using var updates = new ProjectUpdates(project);
            // The pipe's cylinders run along Z, so with X as the axis none qualifies, and
            // detection reports failure with that message instead of features.
            var result = pipeline.RunDetection(project, null, Pipe(), Vector3D.AxisX);

            Assert.Empty(result.SurfaceFeatures);
            Assert.False(result.Success);
            Assert.Contains("No cylindrical faces parallel to longitudinal axis found.", result.AllMessages);
        }
    }
}
