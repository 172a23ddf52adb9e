using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using Xunit;

namespace Tests.Core
{
    // A selection step accepts a pick only when the picked entity (or the face's surface, the
    // edge's curve) is of a wanted type and, when parents are named, belongs to one of the wanted
    // features of the document.
    public class SelectionFilterTests
    {
        [Fact]
        public void PicksPassOnlyFromTheWantedFeatureAndOfTheWantedType()
        {
            var doc = new DocumentWrapper();
            var plane = new WorkPlane("Plane", doc, Plane.XY);
            var draftA = new Draft("A", plane);
            var draftB = new Draft("B", plane);
            doc.Features.Add(plane);
            doc.Features.Add(draftA);
            doc.Features.Add(draftB);
            var lineA = draftA.AddLine(new Point3D(0, 0, 0), new Point3D(10, 0, 0), Color.Black, colorMethodType.byEntity, colorMethodType.byEntity, 1);
            var pointA = draftA.AddPoint(new Point3D(5, 5, 0), 3);
            var lineB = draftB.AddLine(new Point3D(0, 5, 0), new Point3D(10, 5, 0), Color.Black, colorMethodType.byEntity, colorMethodType.byEntity, 1);
            var top = new Stack<BlockReference>();

            var filter = new SelectionFilter();
            // No rule: every pick passes.
            Assert.False(filter.IsFiltered(doc, lineB, top));

            filter.ValidParents.Add(draftA);
            filter.ValidEntityTypes.Add(typeof(Line));
            Assert.False(filter.IsFiltered(doc, new SelectedItem(top, lineA)));
            Assert.True(filter.IsFiltered(doc, new SelectedItem(top, lineB)));   // other feature
            Assert.True(filter.IsFiltered(doc, new SelectedItem(top, pointA)));  // not a line

            // An entity no feature owns is rejected once a parent rule is set.
            Assert.True(filter.IsFiltered(doc, new Line(new Point3D(0, 0, 0), new Point3D(1, 1, 0)), top));
        }

        [Fact]
        public void FacesAndEdgesAreJudgedByTheirSurfaceAndCurve()
        {
            var v = new[] { new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 0) };
            var edges = Enumerable.Range(0, 4).Select(i => new Brep.Edge(new Line(v[i], v[(i + 1) % 4]), i, (i + 1) % 4)).ToArray();
            var loop = new Brep.Loop(Enumerable.Range(0, 4).Select(i => new Brep.OrientedEdge(i, true)).ToArray());
            var body = new Brep(v, edges, new[] { new Brep.Face(new PlanarSurf(Plane.XY), loop, true) });
            var top = new Stack<BlockReference>();

            var planarOnly = new SelectionFilter();
            planarOnly.ValidEntityTypes.Add(typeof(PlanarSurf));
            Assert.False(planarOnly.IsFiltered(null, new SelectedFace(top, body, 0)));
            Assert.True(planarOnly.IsFiltered(null, new SelectedFace(top, body, 1)));   // no such face

            var cylindricalOnly = new SelectionFilter();
            cylindricalOnly.ValidEntityTypes.Add(typeof(CylindricalSurf));
            Assert.True(cylindricalOnly.IsFiltered(null, new SelectedFace(top, body, 0)));

            var linesOnly = new SelectionFilter();
            linesOnly.ValidEntityTypes.Add(typeof(Line));
            Assert.False(linesOnly.IsFiltered(null, new SelectedEdge(top, body, 3)));
            Assert.True(linesOnly.IsFiltered(null, new SelectedEdge(top, new Mesh(), 0)));  // edges are Brep edges
        }
    }
}
