using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.SolidAnalysis;
using Xunit;

namespace Tests.SolidAnalysis
{
    // Cross sections of a box body: each is the box's rectangle, their areas add up to the box's
    // volume, and the thickness at the middle of a section is the distance to its nearest side.
    public class SolidAnalysisTests
    {
        // A 20 x 10 x 8 box as a Brep of six planar faces, loops counter-clockwise from outside.
        static Brep Box(double sx, double sy, double sz)
        {
            var v = Enumerable.Range(0, 8).Select(i => new Point3D((i & 1) * sx, ((i >> 1) & 1) * sy, ((i >> 2) & 1) * sz)).ToArray();
            var pairs = new[] { (0, 1), (1, 3), (3, 2), (2, 0), (4, 5), (5, 7), (7, 6), (6, 4), (0, 4), (1, 5), (3, 7), (2, 6) };
            var edges = pairs.Select(p => new Brep.Edge(new Line(v[p.Item1], v[p.Item2]), p.Item1, p.Item2)).ToArray();
            var loops = new[] { new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 } };
            var faces = new List<Brep.Face>();
            foreach (var loop in loops)
            {
                var segs = new List<Brep.OrientedEdge>();
                for (int k = 0; k < 4; k++)
                {
                    int a = loop[k], b = loop[(k + 1) % 4];
                    int e = System.Array.FindIndex(pairs, p => (p.Item1 == a && p.Item2 == b) || (p.Item1 == b && p.Item2 == a));
                    segs.Add(new Brep.OrientedEdge(e, pairs[e].Item1 == a));
                }
                var plane = new Plane(v[loop[0]], v[loop[1]], v[loop[2]]);
                faces.Add(new Brep.Face(new PlanarSurf(plane), new Brep.Loop(segs.ToArray()), true));
            }
            return new Brep(v, edges, faces.ToArray());
        }

        [Fact]
        public void BoxSectionsGiveItsCrossSectionAreaVolumeAndThickness()
        {
            var box = Box(20, 10, 8);
            // Eight sections through the middles of eight 1-unit slabs.
            var sections = BodyCrossSection.BuildSections(box, new Plane(new Point3D(0, 0, 0.5), Vector3D.AxisZ), new Plane(new Point3D(0, 0, 7.5), Vector3D.AxisZ), 8, 0.001);

            Assert.Equal(8, sections.Count);
            Assert.All(sections, s =>
            {
                Assert.False(s.Empty);
                Assert.Single(s.Regions);
                Assert.Equal(200.0, s.TotalArea, 6);
            });
            Assert.Equal(20 * 10 * 8, sections.Sum(s => s.TotalArea * 1.0), 6);

            var middle = sections[3];
            Assert.Equal(3.5, middle.Plane.Origin.Z, 9);
            Assert.Equal(5.0, middle.GetThickness(new Point3D(10, 5, 3.5), 100), 6);
            Assert.Equal(2.0, middle.GetThickness(new Point3D(18, 5, 3.5), 100), 6);
        }

        // A plane that misses the body gives an empty section.
        [Fact]
        public void PlaneBesideTheBoxGivesAnEmptySection()
        {
            var section = new BodyCrossSection(Box(20, 10, 8), new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ), 0.001);
            Assert.True(section.Empty);
            Assert.Equal(0, section.TotalArea);
            Assert.Equal(7.0, section.GetThickness(new Point3D(1, 1, 12), 7.0));
        }

        // A 20 x 10 rectangle measures each corner across to the opposite side; every measurement
        // line crosses the tree split at the centre. At (2, 5) the nearest is the left side's
        // (distance 2, thickness 10), the second nearest the bottom's (distance 5, thickness 20).
        [Fact]
        public void RegionThicknessBlendsTheTwoNearestMeasurements()
        {
            var outline = new LinearPath(new[] { new Point3D(0, 0, 0), new Point3D(20, 0, 0), new Point3D(20, 10, 0), new Point3D(0, 10, 0), new Point3D(0, 0, 0) });
            var data = new RegionThicknessData(null, new List<LinearPath> { outline }, 1);

            Assert.Equal(10 * 5.0 / 7 + 20 * 2.0 / 7, data.GetThickness(new Point3D(2, 5, 0), 100), 6);
        }
    }
}
