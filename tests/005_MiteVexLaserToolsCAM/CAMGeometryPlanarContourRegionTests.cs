using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // A flat region of sheet contours: a hole that lies outside the first outer contour stays invalid until the outer
    // contour is replaced by one that holds it.
    public class CAMGeometryPlanarContourRegionTests
    {
        // A sheet -5..50 with a hole 20..30, made into regions as laser cutting 2D makes them: the region's polygon has
        // the hole.
        [Fact]
        public void ARegionBuiltFromContoursHasItsHole()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), Square(-5, 55).Concat(Square(20, 10)).ToList(), null);
            var edges = part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList();
            var contours = new List<Contour> { new Contour("Sheet", project, edges.Take(4).ToList()), new Contour("Hole", project, edges.Skip(4).ToList()) };

            var region = Assert.Single(CAMGeometryPlanarContourRegion.BuildFromContours(contours, out var remaining));

            Assert.Empty(remaining);
            Assert.Single(region.RegionPolygon.Holes);
        }

        // The same sheet, its hole drawn the same way round as its outline (as a drawing's circles are), offset by the tool
        // radius as laser cutting 2D offsets it: the offset region keeps the hole.
        [Fact]
        public void AHoleDrawnLikeTheOutlineIsOffsetWithTheSheet()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), Square(-5, 55).Concat(Square(20, 10)).ToList(), null);
            var edges = part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList();
            var contours = new List<Contour> { new Contour("Sheet", project, edges.Take(4).ToList()), new Contour("Hole", project, edges.Skip(4).ToList()) };
            var region = Assert.Single(CAMGeometryPlanarContourRegion.BuildFromContours(contours, out _));

            region.UpdateOffsets(1);

            Assert.Single(Assert.Single(region.OffsetPolygons).Holes);
        }

        // The hole (20..30) is outside the outer 0..10 square; the new outer square -5..50 holds it once.
        [Fact]
        public void AHoleMadeValidByANewOuterContourIsAddedOnce()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), Square(0, 10).Concat(Square(20, 10)).Concat(Square(-5, 55)).ToList(), null);
            var edges = part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList();
            var outer = new Contour("Outer", project, edges.Take(4).ToList());
            var hole = new Contour("Hole", project, edges.Skip(4).Take(4).ToList());
            var region = new CAMGeometryPlanarContourRegion(outer, new List<Contour> { hole }, Plane.XY);
            Assert.Equal(new[] { hole }, region.InvalidHoles);

            region.OuterContour = new Contour("Sheet", project, edges.Skip(8).ToList());

            Assert.Single(region.RegionPolygon.Holes);
            Assert.Empty(region.InvalidHoles);
        }

        // A square of the given size from (x, x).
        private static IEnumerable<Entity> Square(double x, double size)
        {
            var c = new[] { new Point3D(x, x, 0), new Point3D(x + size, x, 0), new Point3D(x + size, x + size, 0), new Point3D(x, x + size, 0) };
            return Enumerable.Range(0, 4).Select(i => (Entity)new Line(c[i], c[(i + 1) % 4]));
        }
    }
}
