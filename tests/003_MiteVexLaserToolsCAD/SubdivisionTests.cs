using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.SubDivision;
using Xunit;

namespace Tests.CAD
{
    // The subdivision modification refines a control grid (Catmull-Clark) and turns it into limit
    // patches; the bridge has to give back a row-major grid of the refined points and 4x4 patches
    // that meet the coarse grid's boundary.
    [Collection("Application object")]
    public class SubdivisionTests
    {
        [Fact]
        public void OneLevelRefinesAGridIntoARowMajorGridWithItsCornersKept()
        {
            var grid = OpenSubdivBridge.CreatePlaneGrid(4, 3, 3.0, 2.0);
            grid[1, 1].Z = 1.0;

            var refined = OpenSubdivBridge.SubdivideGrid(grid, 1);

            Assert.Equal(7, refined.GetLength(0));
            Assert.Equal(5, refined.GetLength(1));
            // Boundary corners are kept; neighbours along a row stay neighbours (grid order rebuilt).
            var corners = new[] { refined[0, 0], refined[6, 0], refined[0, 4], refined[6, 4] };
            var coarse = new[] { grid[0, 0], grid[3, 0], grid[0, 2], grid[3, 2] };
            foreach (var c in coarse)
                Assert.Contains(corners, p => p.DistanceTo(c) < 1e-9);
            for (int i = 0; i < 6; i++)
                Assert.True(refined[i, 0].DistanceTo(refined[i + 1, 0]) < 0.6);
            // The raised control point pulls the surface up but the limit stays below it.
            double top = Enumerable.Range(0, 7).SelectMany(i => Enumerable.Range(0, 5).Select(j => refined[i, j].Z)).Max();
            Assert.InRange(top, 0.1, 0.99);
        }

        [Fact]
        public void LimitPatchesOfAFlatGridTileItsBoundary()
        {
            var grid = OpenSubdivBridge.CreatePlaneGrid(4, 4, 3.0, 3.0);

            var patches = OpenSubdivBridge.ExtractLimitPatches(grid);

            Assert.Equal(9, patches.Count);
            Assert.All(patches, p => Assert.All(p.Cast<Point3D>(), q => Assert.Equal(0.0, q.Z, 9)));
            // The patches reach the coarse grid's corners exactly.
            var ends = patches.SelectMany(p => new[] { p[0, 0], p[0, 3], p[3, 0], p[3, 3] }).ToList();
            Assert.Contains(ends, q => q.DistanceTo(new Point3D(-1.5, -1.5, 0)) < 1e-9);
            Assert.Contains(ends, q => q.DistanceTo(new Point3D(1.5, 1.5, 0)) < 1e-9);
        }

        // The subdivision command on a box's clicked top face: a grid point clicked and marked sharp, then Refine, which
        // changes the grid's size; the sharp mark, whose id stands for a row and column of the old grid, is dropped.
        [Fact]
        public void RefiningDropsTheSharpVertexMarksOfTheOldGrid()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                var session = new Tests.LaserTools.SurfaceCommandTests.ClickSession();
                session.Import(devDept.Eyeshot.Entities.Brep.CreateBox(10, 10, 10));

                var cmd = new MiteVex.LaserTools.CAD.UI.SubDivisionModificationCommand();
                Assert.True(session.App.CmdManager.TryStartCommand(cmd, true));
                var panel = session.App.UIManager.GetActiveSideControl();
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.ComboBoxEdit>(panel, "comboSeedAreaType").EditValue = MiteVex.LaserTools.CAD.Features.SubDivisionSeedAreaType.EditExistingFace;
                session.Viewport.Click(7, 5);
                var point = session.Viewport.WorldToScreen(cmd.SubDGrid[1, 1]);
                session.Viewport.Click((int)System.Math.Round(point.X), session.Viewport.Height - (int)System.Math.Round(point.Y));
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "buttonTagSharpVertex").PerformClick();
                Assert.Equal(1, cmd.SharpVertexCount);
                Tests.LaserTools.MeshCommandTests.Find<DevExpress.XtraEditors.SimpleButton>(panel, "buttonRefine").PerformClick();

                Assert.True(cmd.UCount > 4 && cmd.VCount > 4);
                Assert.Equal(0, cmd.SharpVertexCount);
            });
        }
    }
}
