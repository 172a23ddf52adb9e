/*
 * Builds a project with one manual-moves operation and one origin change, runs CAMMovesAnalyzer
 * over it, and lays out CAMMovesReport from the rows it returns. Only the operation with moves
 * gives a row. The report's lines are searched as text for the operation name and the totals.
 */
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Reports;
using MiteVex.LaserTools.Reports.Analysis;
using Tests.CAM;
using Xunit;

namespace Tests.Reports
{
    // The moves report as the report form builds it for a project: the analyzer's rows per operation with moves, the
    // report laid out from them with its totals.
    public class CAMMovesReportTests
    {
        [Fact]
        public void TheReportListsTheOperationsMovesAndTotals()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            // The new project already has a CAM setup, and both operations go into the first one.
            var setup = project.CAMSetups.First();
            // A 100 x 50 mm open rectangle path (250 mm) at 600 mm/min: 25 s.
            var op = new ManualMovesOperation("Outline", project)
            {
                FeedRate = 600,
                MoveTargets = new List<Frame> { new Frame(new devDept.Geometry.Point3D(0, 0, 0)), new Frame(new devDept.Geometry.Point3D(100, 0, 0)),
                    new Frame(new devDept.Geometry.Point3D(100, 50, 0)), new Frame(new devDept.Geometry.Point3D(0, 50, 0)) }
            };
            setup.Features.Add(op);
            // The origin change has no moves, and Single below shows that the analyzer gives no
            // row for it.
            setup.Features.Add(new ChangeOriginOperation("Switch origin", project, "G54"));
            op.Compute();

            var data = new CAMMovesAnalyzer(project).Analyze();
            var row = Assert.Single(data);
            Assert.Equal("Outline", row.OperationName);
            // Four targets give three feed moves.
            Assert.Equal(3, row.FeedMoveCount);
            Assert.Equal(250, row.FeedPathLength, 6);
            Assert.Equal(25, row.TotalDuration, 6);

            // FeedRateOverride is static, so the value set here stays for every later report in
            // the process.
            CAMMovesReport.FeedRateOverride = 0;
            var report = new CAMMovesReport(data, null, "Part");
            report.CreateDocument();
            Assert.Contains(report.Lines, l => l.Contains("Outline"));
            // The totals line formats the path length with two decimals and "mm".
            Assert.Contains(report.Lines, l => l.Contains("Total Operations: 1") && l.Contains("Total Moves: 3") && l.Contains("Total Path Length: 250.00 mm"));
            Assert.Contains(report.Lines, l => l.Contains("Total Time: 25s"));
        }
    }
}
