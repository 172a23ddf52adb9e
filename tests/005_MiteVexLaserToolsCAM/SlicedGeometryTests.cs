using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.Core;
using MiteVex.Slicer;
using Xunit;

namespace Tests.CAM
{
    // A box body sliced by the sliced-geometry work unit as the planar fill operation drives it
    // (contours only): one layer per step height, each cut through the box holding the box outline
    // moved inside by the beam compensation; the plane at the top face cuts nothing but is kept.
    public class SlicedGeometryTests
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

        [Fact]
        public void SlicingABoxGivesOneLayerPerStep()
        {
            var settings = new PlanarSliceSettings { StepZ = 2, ContourCount = 1, ContourOffset = 0.01, BeamCompensation = 0.5, FillType = FillType.ContourOnly };
            var wu = new MeshSlicedGeometryWorkUnit(MeshUtil.ConvertToDMesh(Box(20, 10, 8)), null, settings, new DocumentModel(false));

            wu.DoWork();

            var heights = wu.GeneratedSlices.Keys.OrderBy(h => h).ToList();
            Assert.Equal(4, heights.Count);
            for (int i = 0; i < heights.Count; i++)
                Assert.Equal(2 * (i + 1), heights[i], 2);
            Assert.Empty(wu.GeneratedSlices[heights[3]]);
            foreach (var layer in wu.GeneratedSlices.Where(l => l.Key < 8))
            {
                var outline = Assert.Single(layer.Value);
                Assert.All(outline.Vertices, p => Assert.Equal(layer.Key, p.Z, 3));
                Assert.Equal(0.5, outline.Vertices.Min(p => p.X), 2);
                Assert.Equal(19.5, outline.Vertices.Max(p => p.X), 2);
                Assert.Equal(0.5, outline.Vertices.Min(p => p.Y), 2);
                Assert.Equal(9.5, outline.Vertices.Max(p => p.Y), 2);
            }
        }
    }
}
