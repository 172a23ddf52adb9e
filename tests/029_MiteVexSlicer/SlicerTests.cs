using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;
using Xunit;

namespace Tests.Slicer
{
    // A closed box mesh sliced at given heights: each layer gets the box's outline as its outer
    // contour, the next contour inset by the contour distance, and hatch lines inside.
    public class SlicerTests
    {
        static Mesh Box(double sx, double sy, double sz)
        {
            var v = new List<Point3D>();
            for (int i = 0; i < 8; i++)
                v.Add(new Point3D((i & 1) * sx, ((i >> 1) & 1) * sy, ((i >> 2) & 1) * sz));
            int[] t = { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
            var tris = new List<IndexTriangle>();
            for (int i = 0; i < t.Length; i += 3)
                tris.Add(new IndexTriangle(t[i], t[i + 1], t[i + 2]));
            return new Mesh(v, tris);
        }

        static (double minX, double minY, double maxX, double maxY) Bounds(Path p)
        {
            var pts = new[] { p.StartPoint }.Concat(p.Moves.Select(m => m.Target)).ToList();
            return (pts.Min(q => q.X), pts.Min(q => q.Y), pts.Max(q => q.X), pts.Max(q => q.Y));
        }

        [Fact]
        public void BoxIsCutIntoItsOutlineAndInsetContoursAtTheGivenHeights()
        {
            var parameters = new SlicerParameters { LayerHeight = 0.5f };
            parameters.InSkinSettings.ContourSettings.Count = 2;
            parameters.InSkinSettings.ContourSettings.Distance = 1f;
            parameters.InSkinSettings.HatchSettings.Distance = 0.5f;
            var asm = new Assembly { AssemblyParameters = parameters };
            asm.Parts.Add(new Part(MeshUtil.ConvertToDMesh(Box(20, 10, 8)), new Transform()));

            var slicer = new MiteVex.Slicer.Slicer(asm) { ForcedSliceCoords = new List<double> { 2.5, 6.0 }, ForceGarbageCollection = false };
            slicer.Compute();

            Assert.Empty(slicer.Errors);
            var slices = slicer.GetCompletedSlices().OrderBy(s => s.PlaneOffset).ToList();
            Assert.Equal(new[] { 2.5f, 6.0f }, slices.Select(s => s.PlaneOffset));
            foreach (var slice in slices)
            {
                var contours = slice.Paths.Where(p => p.PathType == PathType.Contour).Select(Bounds).OrderBy(b => b.minX).ToList();
                Assert.Equal(2, contours.Count);
                AssertBox(contours[0], 0, 0, 20, 10);
                AssertBox(contours[1], 1, 1, 19, 9);

                var fills = slice.Paths.Where(p => p.PathType == PathType.Fill).ToList();
                Assert.NotEmpty(fills);
                Assert.All(fills.Select(Bounds), b => Assert.True(b.minX >= -1e-3 && b.maxX <= 20 + 1e-3 && b.minY >= -1e-3 && b.maxY <= 10 + 1e-3));
            }
        }

        // Block supports under a closed box floating at z 10..14 stand from the ground (z 0) up to
        // the box's underside, and none sits in the box.
        [Fact]
        public void ContourSettingsDifferingOnlyByRoundingAreGroupedOnce()
        {
            // As the build processor gathers the contour settings of a layer.
            var settings = new HashSet<ContourParameters>(new ContourParametersComparer(ContourParameters.LevelOfComparison.Medium));
            settings.Add(new ContourParameters { Count = 2, Distance = 0.05f });
            settings.Add(new ContourParameters { Count = 2, Distance = 0.04999999f });
            Assert.Single(settings);
        }

        [Fact]
        public void AutoSupportsStandUnderTheUndersideOfAFloatingBox()
        {
            Mesh box = Box(10, 10, 4);
            box.Translate(0, 0, 10);

            var support = AutoBlockSupports.Generate(MeshUtil.ConvertToDMesh(box), 1, 30, true, 0);

            Assert.True(support.TriangleCount > 0);
            Assert.InRange(support.CachedBounds.Min.z, -0.5, 0.5);
            Assert.InRange(support.CachedBounds.Max.z, 9.5, 10);
        }

        // A region of a square with a square hole (the usual clockwise hole) converts with the
        // default forceCCW into an outer loop and one hole, the hole's area taken off.
        [Fact]
        public void RegionWithAHoleConvertsToAPolygonWithThatHole()
        {
            var outer = new LinearPath(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 0), new Point3D(0, 0, 0));
            var hole = new LinearPath(new Point3D(3, 3, 0), new Point3D(3, 7, 0), new Point3D(7, 7, 0), new Point3D(7, 3, 0), new Point3D(3, 3, 0));
            var gp = GeometryUtil.ConvertToGeneralPolygon(new Region(outer, hole), 0.001);
            Assert.Single(gp.Holes);
            Assert.Equal(84, gp.Area, 3);
        }

        // Two meshes that each lost their vertex 0 and differ only in their last vertex (its id
        // equal to the vertex count) are not equal when their vertices are compared.
        [Fact]
        public void MeshesWithAGapDifferingInTheLastVertexAreNotEqual()
        {
            g3.DMesh3 Mesh(double lastZ)
            {
                var m = new g3.DMesh3();
                m.AppendVertex(new g3.Vector3d(0, 0, 0));
                m.AppendVertex(new g3.Vector3d(1, 0, 0));
                m.AppendVertex(new g3.Vector3d(1, 1, 0));
                m.AppendVertex(new g3.Vector3d(2, 1, lastZ));
                m.AppendTriangle(0, 1, 2);
                m.AppendTriangle(1, 3, 2);
                m.RemoveVertex(0);
                return m;
            }

            Assert.False(MeshUtil.CompareMeshes(Mesh(0), Mesh(5), 0.01, false));
        }

        // The rhombus lattice over a 20 x 20 square (holes 4 wide and 2 high, struts 1) keeps a
        // strut round every hole: no hole is larger than one rhombus (area 4).
        [Fact]
        public void RhombusLatticeHolesStaySeparate()
        {
            var square = new g3.GeneralPolygon2d(new g3.Polygon2d(new[] { new g3.Vector2d(0, 0), new g3.Vector2d(20, 0), new g3.Vector2d(20, 20), new g3.Vector2d(0, 20) }));

            var lattice = PlanarSupportsGenerator.BuildRhombusHolePattern(square, 4, 2, 1, false);

            var holes = lattice.SelectMany(g => g.Holes).ToList();
            Assert.NotEmpty(holes);
            Assert.All(holes, h => Assert.True(System.Math.Abs(h.SignedArea) <= 4 + 1e-6));
        }

        // A second Compute on a new assembly holding a copy of the cached part (a different
        // object with equal mesh and transform) reuses the cache and slices the copy.
        [Fact]
        public void SecondComputeOnACopiedPartSlicesTheCopy()
        {
            var parameters = new SlicerParameters { LayerHeight = 0.5f };
            var asm = new Assembly { AssemblyParameters = parameters };
            var part = new Part(MeshUtil.ConvertToDMesh(Box(20, 10, 8)), new Transform());
            asm.Parts.Add(part);
            var slicer = new MiteVex.Slicer.Slicer(asm) { ForcedSliceCoords = new List<double> { 2.5 }, ForceGarbageCollection = false };
            slicer.Compute();
            slicer.GetCompletedSlices();

            var copy = new Assembly { AssemblyParameters = parameters };
            copy.Parts.Add(new Part(part));
            slicer.Assembly = copy;
            slicer.Compute();

            Assert.Empty(slicer.Errors);
            var slice = Assert.Single(slicer.GetCompletedSlices());
            Assert.NotEmpty(slice.Paths);
        }

        // The axes hold the scale, so transforms are equal only with axes of the same direction
        // and length: equal short axes match, long axes 5 degrees apart or of other length do not.
        [Fact]
        public void TransformsCompareAxisDirectionAndLength()
        {
            Transform Scaled(double s, double deg)
            {
                double c = s * System.Math.Cos(deg * System.Math.PI / 180), n = s * System.Math.Sin(deg * System.Math.PI / 180);
                return new Transform { XAxis = new Vector(c, n, 0), YAxis = new Vector(-n, c, 0), ZAxis = new Vector(0, 0, s) };
            }

            Assert.True(Scaled(0.5, 0).Equals(Scaled(0.5, 0)));
            Assert.False(Scaled(2, 0).Equals(Scaled(2, 5)));
            Assert.False(Scaled(1, 0).Equals(Scaled(0.5, 0)));
        }

        static void AssertBox((double minX, double minY, double maxX, double maxY) b, double x0, double y0, double x1, double y1)
        {
            Assert.Equal(x0, b.minX, 2);
            Assert.Equal(y0, b.minY, 2);
            Assert.Equal(x1, b.maxX, 2);
            Assert.Equal(y1, b.maxY, 2);
        }
    }
}
