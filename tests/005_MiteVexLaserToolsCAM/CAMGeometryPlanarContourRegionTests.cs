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
    // A flat region of sheet contours, an outer contour and its holes.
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

        // A square of the given size from (x, x).
        private static IEnumerable<Entity> Square(double x, double size)
        {
            var c = new[] { new Point3D(x, x, 0), new Point3D(x + size, x, 0), new Point3D(x + size, x + size, 0), new Point3D(x, x + size, 0) };
            return Enumerable.Range(0, 4).Select(i => (Entity)new Line(c[i], c[(i + 1) % 4]));
        }
    }
}
