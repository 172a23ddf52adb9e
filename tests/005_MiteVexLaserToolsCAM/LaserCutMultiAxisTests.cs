/*
 * Builds a 20 x 10 rectangle in the z = 0 plane as a part, turns its lines into the contour of a
 * multi-axis laser cut operation, computes it and reads the path the operation puts in its CAM
 * group. The path holds the cut moves and a LeadIn element with its own moves, and the tests check
 * both and the joint between them. The second test leaves the lead-in at its default and checks
 * only its shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The multi-axis laser cut of a contour without cut faces: the contour is offset by ContourOffset in its
    // plane and cut with the plane normal as the beam axis, at the contour feed, after a lead-in.
    public class LaserCutMultiAxisTests
    {
        [Fact]
        public void APlanarContourIsCutAtTheOffsetAlongThePlaneNormal()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            // Corners in order round the rectangle; the modulo closes the fourth side back to (0,
            // 0, 0).
            var corners = new[] { new Point3D(0, 0, 0), new Point3D(20, 0, 0), new Point3D(20, 10, 0), new Point3D(0, 10, 0) };
            var sides = Enumerable.Range(0, 4).Select(i => (Entity)new Line(corners[i], corners[(i + 1) % 4])).ToList();
            var part = new Part("Sheet", project, null, new Frame(), sides, null);
            // The edges wrap the part's own lines, read back from its entities, not the lines of
            // the sides list.
            var edges = part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList();

            var op = new LaserCutMultiAxisOperation("Cut", project) { Part = part, ContourOffset = 0.5, ContourFeed = 250 };
            op.Contours.Add(new Contour("Outline", project, edges));
            // Compute runs after the contour is added; here it fills CAMGroup with exactly one
            // Path.
            op.Compute();

            var path = Assert.Single(op.CAMGroup.GetElements<Path>());
            // The path's own moves (false argument) are the cut; the lead-in's moves are read from
            // its LeadIn element below.
            var cut = path.GetElements<ACAMMove>(false).ToList();
            Assert.NotEmpty(cut);
            var rectangle = new CompositeCurve(sides.Cast<ICurve>().ToList(), false);
            foreach (var move in cut)
            {
                // Along the offset (sharp corners), with the beam through the sheet.
                rectangle.ClosestPointTo(move.LocalEnd, out double t);
                var distance = rectangle.PointAt(t).DistanceTo(move.LocalEnd);
                // With sharp offset corners, an end on a side is 0.5 from the rectangle and a
                // corner end is 0.5 × √2 ≈ 0.707 from the nearest corner, so every end lies in
                // between, with 1e-6 tolerance.
                Assert.InRange(distance, 0.5 - 1e-6, 0.5 * Math.Sqrt(2) + 1e-6);
                // The plane normal is ±Z; its sign is not checked.
                Assert.Equal(1, Math.Abs(move.LocalStartNormal.Z), 6);
                Assert.Equal(1, Math.Abs(move.LocalEndNormal.Z), 6);
                Assert.Equal(250, move.FeedRate);
            }
            // The extremes show the offset runs outside the rectangle: 0 - 0.5 and 20 + 0.5 in X,
            // 0 - 0.5 and 10 + 0.5 in Y.
            Assert.Equal(-0.5, cut.Min(m => m.LocalEnd.X), 6);
            Assert.Equal(20.5, cut.Max(m => m.LocalEnd.X), 6);
            Assert.Equal(-0.5, cut.Min(m => m.LocalEnd.Y), 6);
            Assert.Equal(10.5, cut.Max(m => m.LocalEnd.Y), 6);
            // The cut closes on itself, with start and end within 0.01.
            Assert.True(cut.First().LocalStart.DistanceTo(cut.Last().LocalEnd) < 0.01);
            var leadIn = Assert.Single(path.GetElements<LeadIn>(false));
            // The lead-in's last move ends where the cut starts, and every lead-in move runs at
            // LeadInFeed, not at ContourFeed.
            Assert.True(leadIn.GetElements<ACAMMove>().Last().LocalEnd.DistanceTo(cut.First().LocalStart) < 1e-6);
            Assert.All(leadIn.GetElements<ACAMMove>(), m => Assert.Equal(op.LeadInFeed, m.FeedRate));
        }

        // The default lead-in is a quarter circle of radius 1 on the offset side: it sweeps 90 degrees and runs into
        // the cut along the cut's direction.
        [Fact]
        public void TheQuarterCircleLeadInSweepsAQuarterAndMeetsTheCutTangentially()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var corners = new[] { new Point3D(0, 0, 0), new Point3D(20, 0, 0), new Point3D(20, 10, 0), new Point3D(0, 10, 0) };
            var sides = Enumerable.Range(0, 4).Select(i => (Entity)new Line(corners[i], corners[(i + 1) % 4])).ToList();
            var part = new Part("Sheet", project, null, new Frame(), sides, null);
            var edges = part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList();

            // No feed is set here; only the lead-in's shape is checked.
            var op = new LaserCutMultiAxisOperation("Cut", project) { Part = part, ContourOffset = 0.5 };
            op.Contours.Add(new Contour("Outline", project, edges));
            op.Compute();

            var path = Assert.Single(op.CAMGroup.GetElements<Path>());
            var first = path.GetElements<ACAMMove>(false).First();
            // The path holds a single LeadIn, and that LeadIn holds a single arc move.
            var arc = Assert.IsType<ArcMove>(Assert.Single(Assert.Single(path.GetElements<LeadIn>(false)).GetElements<ACAMMove>()));
            // A 90-degree arc of radius 1 has length π/2 ≈ 1.5708.
            Assert.Equal(Math.PI / 2, arc.MoveCurve.Length(), 6);
            var arrival = arc.MoveCurve.EndTangent;
            var cut = (first.LocalEnd - first.LocalStart).AsVector;
            arrival.Normalize();
            cut.Normalize();
            // The unit tangent and the unit cut direction have a dot product of 1 only when they
            // point the same way, so the arc meets the cut without a kink.
            Assert.Equal(1, Vector3D.Dot(arrival, cut), 6);
        }
    }
}
