using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.SAT;
using MiteVex.LaserTools.SAT.Conversion;
using MiteVex.LaserTools.SAT.Parsing;
using Xunit;

namespace Tests.SAT
{
    // A SAT text read into a Brep: records are parsed, references resolved and the topology
    // becomes faces, loops and edges.
    public class SatReadTests
    {
        // A 10 x 5 rectangle in the XY plane: one body, lump, shell, face on a plane, one loop of
        // four coedges over four straight edges.
        private const string Rectangle =
            "700 0 1 0\n" +
            "@4 Test\n" +
            "1 9.9999999999999995e-007 1e-010\n" +
            "body $-1 -1 $-1 $1 $-1 $-1 #\n" +
            "lump $-1 -1 $-1 $-1 $2 $0 #\n" +
            "shell $-1 -1 $-1 $-1 $-1 $3 $-1 $1 #\n" +
            "face $-1 -1 $-1 $-1 $4 $2 $-1 $5 forward single #\n" +
            "loop $-1 -1 $-1 $-1 $6 $3 #\n" +
            "plane-surface $-1 -1 $-1 0 0 0 0 0 1 1 0 0 forward_v I I I I #\n" +
            "coedge $-1 -1 $-1 $7 $9 $-1 $10 forward $-1 #\n" +
            "coedge $-1 -1 $-1 $8 $6 $-1 $11 forward $-1 #\n" +
            "coedge $-1 -1 $-1 $9 $7 $-1 $12 forward $-1 #\n" +
            "coedge $-1 -1 $-1 $6 $8 $-1 $13 forward $-1 #\n" +
            "edge $-1 -1 $-1 $14 0 $15 10 $6 $18 forward #\n" +
            "edge $-1 -1 $-1 $15 0 $16 5 $7 $19 forward #\n" +
            "edge $-1 -1 $-1 $16 0 $17 10 $8 $20 forward #\n" +
            "edge $-1 -1 $-1 $17 0 $14 5 $9 $21 forward #\n" +
            "vertex $-1 -1 $-1 $10 $22 #\n" +
            "vertex $-1 -1 $-1 $11 $23 #\n" +
            "vertex $-1 -1 $-1 $12 $24 #\n" +
            "vertex $-1 -1 $-1 $13 $25 #\n" +
            "straight-curve $-1 -1 $-1 0 0 0 1 0 0 I I #\n" +
            "straight-curve $-1 -1 $-1 10 0 0 0 1 0 I I #\n" +
            "straight-curve $-1 -1 $-1 10 5 0 -1 0 0 I I #\n" +
            "straight-curve $-1 -1 $-1 0 5 0 0 -1 0 I I #\n" +
            "point $-1 -1 $-1 0 0 0 #\n" +
            "point $-1 -1 $-1 10 0 0 #\n" +
            "point $-1 -1 $-1 10 5 0 #\n" +
            "point $-1 -1 $-1 0 5 0 #\n" +
            "End-of-ACIS-data #\n";

        [Fact]
        public void PlanarFaceBoundedByLinesReadsIntoOneFaceLoopAndFourEdges()
        {
            var parser = new SatParser();
            var records = parser.Parse(new StringReader(Rectangle));
            var doc = SatDocument.Build(records, parser.Header);

            var brep = Assert.IsType<Brep>(Assert.Single(new SatToEyeshotConverter(doc).ConvertAll()));

            var face = Assert.Single(brep.Faces);
            var plane = Assert.IsType<PlanarSurf>(face.Surface);
            Assert.Equal(1.0, plane.Plane.AxisZ.Z, 9);
            var loop = Assert.Single(face.Loops);
            Assert.Equal(4, loop.Segments.Length);
            Assert.Equal(4, brep.Vertices.Length);
            Assert.Equal(4, brep.Edges.Length);

            // Walking the loop by each edge's sense visits the corners in turn and closes.
            var corners = new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 5, 0), new Point3D(0, 5, 0) };
            var walked = loop.Segments.Select(s =>
            {
                var edge = brep.Edges[s.CurveIndex];
                Assert.IsType<Line>(edge.Curve);
                return brep.Vertices[s.Sense ? edge.StartPointIndex : edge.EndPointIndex];
            }).ToList();
            double length = brep.Edges.Sum(e => e.Curve.Length());
            Assert.Equal(30.0, length, 9);
            foreach (var corner in corners)
                Assert.Contains(walked, p => p.DistanceTo(corner) < 1e-9);
            for (int i = 0; i < 4; i++)
            {
                var edge = brep.Edges[loop.Segments[i].CurveIndex];
                var end = loop.Segments[i].Sense ? edge.Curve.EndPoint : edge.Curve.StartPoint;
                Assert.True(end.DistanceTo(walked[(i + 1) % 4]) < 1e-9);
            }
            // Every edge bounds the one face.
            Assert.All(brep.Edges, e => Assert.Equal(new[] { 0 }, e.Parents));
        }

        // A lump with two shells: the shell record points to the next shell first, then to its
        // subshell, and the face of the second shell is read too.
        [Fact]
        public void FaceOfTheLumpsSecondShellIsRead()
        {
            string twoShells = Rectangle
                .Replace("shell $-1 -1 $-1 $-1 $-1 $3 $-1 $1 #", "shell $-1 -1 $-1 $26 $-1 $3 $-1 $1 #")
                .Replace("End-of-ACIS-data #", "shell $-1 -1 $-1 $-1 $-1 $27 $-1 $1 #\n" +
                    "face $-1 -1 $-1 $-1 $4 $26 $-1 $5 forward single #\n" +
                    "End-of-ACIS-data #");
            var parser = new SatParser();
            var records = parser.Parse(new StringReader(twoShells));
            var doc = SatDocument.Build(records, parser.Header);

            var brep = Assert.IsType<Brep>(Assert.Single(new SatToEyeshotConverter(doc).ConvertAll()));

            Assert.Equal(2, brep.Faces.Length);
        }
    }
}
