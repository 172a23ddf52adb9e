using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;

namespace Tests.CAM
{
    // A scan step in a setup, computed as the setup's update computes its operations: each taught
    // line becomes a scan group (run-up, scan pass, run-out along the line) and consecutive lines
    // are joined by a connection move.
    public class ScanOperationTests
    {
        [Fact]
        public void TaughtLinesBecomeScanGroupsJoinedByConnections()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var setup = project.ActiveCAMSetup;
            var op = new ScanOperation("Scan", project)
            {
                PreScanLength = 10,
                PostScanLength = 20,
                ScanFeed = 300,
                ConnectionMovesRapid = true
            };
            // Each scan line is a start frame and an end frame; both lines run from x 0 to 100
            // along +X.
            op.ScanLines.Add(new[] { new Frame(new Point3D(0, 0, 0)), new Frame(new Point3D(100, 0, 0)) });
            op.ScanLines.Add(new[] { new Frame(new Point3D(0, 50, 0)), new Frame(new Point3D(100, 50, 0)) });
            setup.Features.Add(op);

            new UpdateWorkUnit(project, setup).DoWork();

            var groups = op.CAMGroup.OfType<CAMGroup>().ToList();
            Assert.Equal(3, groups.Count);
            Assert.IsType<ScanGroup>(groups[0]);
            Assert.IsType<ScanGroup>(groups[2]);

            var first = groups[0].GetElements<LinearMove>();
            Assert.Equal(3, first.Count);
            // The run-up starts PreScanLength before the line's start: 0 - 10 = -10.
            AssertPoint(-10, 0, 0, first[0].LocalStart);
            AssertPoint(0, 0, 0, first[1].LocalStart);
            AssertPoint(100, 0, 0, first[1].LocalEnd);
            // The run-out ends PostScanLength past the line's end: 100 + 20 = 120.
            AssertPoint(120, 0, 0, first[2].LocalEnd);
            // ScanFeed applies to the run-up and the run-out as well, not just to the scan pass.
            Assert.All(first, m => Assert.Equal(300, m.FeedRate));

            var connection = groups[1].GetElements<LinearMove>().Single();
            Assert.True(connection.Rapid);
            AssertPoint(120, 0, 0, connection.LocalStart);
            // The connection leaves the first run-out's end and goes to the second line's run-up
            // start, (0 - 10, 50, 0), as a rapid because ConnectionMovesRapid is set.
            AssertPoint(-10, 50, 0, connection.LocalEnd);
        }

        private static void AssertPoint(double x, double y, double z, Point3D p)
        {
            // Each coordinate is compared to 6 decimal places.
            Assert.Equal(x, p.X, 6);
            Assert.Equal(y, p.Y, 6);
            Assert.Equal(z, p.Z, 6);
        }
    }
}
