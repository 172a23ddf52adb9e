using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The weld cycle operation with a plug-in cycle, as the weld cycle command sets it up: the cycle chosen
    // (a plug-in type with a parameter of its own) is placed once on each contour, at the contour's start,
    // each copy keeping the plug-in's parameter.
    public class CallCycleOperationTests
    {
        // A plug-in cycle as a plug-in assembly writes one: its own parameter, the (name, project) constructor.
        public class SpotWeldCycle : CyclePlugin
        {
            public SpotWeldCycle(string n, Project p) : base(n, p)
            {
            }

            public double Power { get; set; }
        }

        [Fact]
        public void APlugInCycleIsPlacedOnEveryContourWithItsOwnParameter()
        {
            Assert.Contains(typeof(SpotWeldCycle), Cycle.GetAllLoadedCycles());
            Assert.DoesNotContain(typeof(CyclePlugin), Cycle.GetAllLoadedCycles());

            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), Square(0).Concat(Square(50)).ToList(), null);
            var lines = part.Entities.OwnedEntities.OfType<Line>().ToList();

            var cycle = new SpotWeldCycle("Spot", project) { Power = 300, NeedsGeometry = false };
            var op = new CallCycleOperation("Weld cycle", project) { Part = part, Cycle = cycle, CycleType = cycle.GetType() };
            op.Contours.Add(new Contour("First", project, lines.Take(4).Select(l => new CAMGeometryEdge(l, part)).ToList()));
            op.Contours.Add(new Contour("Second", project, lines.Skip(4).Select(l => new CAMGeometryEdge(l, part)).ToList()));
            op.Compute();

            var placed = op.CAMGroup.GetElements<Path>().Select(p => Assert.Single(p.OfType<SpotWeldCycle>())).ToList();
            Assert.Equal(2, placed.Count);
            Assert.All(placed, c => Assert.NotSame(cycle, c));
            Assert.All(placed, c => Assert.Equal(300, c.Power));
            Assert.Equal(new[] { 0.0, 50.0 }, placed.Select(c => c.CyclePoint.X).OrderBy(x => x).Select(x => System.Math.Round(x, 6)));
        }

        // The square's contour moves reversed, as "Reverse path" reverses them: each move's frames stand at its own ends.
        [Fact]
        public void ReversedContourMovesKeepTheirFramesAtTheirEnds()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), Square(0).ToList(), null);
            var cycle = new SpotWeldCycle("Spot", project);
            var op = new CallCycleOperation("Weld cycle", project) { Part = part, Cycle = cycle, CycleType = cycle.GetType() };
            op.Contours.Add(new Contour("Square", project, part.Entities.OwnedEntities.OfType<Line>().Select(l => new CAMGeometryEdge(l, part)).ToList()));
            op.Compute();

            op.CAMGroup.ReverseAll();

            var moves = op.CAMGroup.GetElements<ACAMMove>(true, false);
            Assert.NotEmpty(moves);
            Assert.All(moves, m => Assert.Equal(0, m.GlobalStartFrame.Root.DistanceTo(m.GlobalStart), 6));
            Assert.All(moves, m => Assert.Equal(0, m.GlobalEndFrame.Root.DistanceTo(m.GlobalEnd), 6));
        }

        // With GenerateArcs a contour moved with its part (here 100 along X) is cut in arcs of at most 90 degrees on the
        // part's own half circle r 10.
        [Fact]
        public void TheArcsOfAMovedPartLieOnItsHalfCircle()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Sheet", project, null, new Frame(), new List<Entity> { new Arc(Point3D.Origin, 10, 0, System.Math.PI) }, null);
            part.GlobalFrame = new Frame(new Point3D(100, 0, 0));
            var arc = part.Entities.OwnedEntities.OfType<Arc>().Single();

            var cycle = new SpotWeldCycle("Spot", project);
            var op = new CallCycleOperation("Weld cycle", project) { Part = part, Cycle = cycle, CycleType = cycle.GetType(), GenerateArcs = true };
            op.Contours.Add(new Contour("Half circle", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(arc, part) }));
            op.Compute();

            var moves = op.CAMGroup.GetElements<ArcMove>(true, false);
            Assert.Equal(2, moves.Count);
            var centre = new Point3D(100, 0, 0);
            Assert.All(moves, m => Assert.Equal(10, m.GlobalStartFrame.Root.DistanceTo(centre), 6));
            Assert.All(moves, m => Assert.Equal(10, m.GlobalEndFrame.Root.DistanceTo(centre), 6));
        }

        // A plug-in cycle that cannot be made again when its project is opened (its (name, project) constructor fails).
        public class UnavailableCycle : CyclePlugin
        {
            public UnavailableCycle(Project p) : base("Unavailable", p)
            {
            }

            public UnavailableCycle(string n, Project p) : base(n, p) => throw new System.InvalidOperationException("The cycle's plug-in is not ready.");
        }

        // A project whose weld cycle operation's cycle cannot be made on opening fails to open, naming the cycle's error.
        [Fact]
        public void AProjectWhoseCycleCannotBeMadeFailsToOpen()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "CallCycle" + System.Guid.NewGuid().ToString("N") + ".ltp");
            try
            {
                using var project = ProjectFile.NewProject();
                using var updates = new ProjectUpdates(project);
                var part = new Part("Sheet", project, "sheet.step", new Frame(), Square(0).ToList(), new List<MiteVex.LaserTools.Core.Features.AFeature>());
                project.Parts.Add(part);
                var cycle = new UnavailableCycle(project);
                project.ActiveCAMSetup.Features.Add(new CallCycleOperation("Weld cycle", project) { Part = part, Cycle = cycle, CycleType = cycle.GetType() });
                updates.Wait();
                ProjectFile.Save(project, path);

                // Read as Open reads it, into a project of a new document that is closed again.
                using var opened = ProjectFile.NewProject();
                var reader = new MiteVex.LaserTools.CAM.Serialization.ReadFileCAMProject(opened, path, new MiteVex.LaserTools.CAM.Serialization.CAMProjectEyeshotSerializer(), false);
                var ex = Assert.Throws<System.AggregateException>(() => reader.DoWork());
                Assert.Contains(ex.InnerExceptions, e => e.GetBaseException().Message == "The cycle's plug-in is not ready.");
            }
            finally { System.IO.File.Delete(path); }
        }

        // A 10 x 10 square from (x, 0).
        private static IEnumerable<Entity> Square(double x)
        {
            var c = new[] { new Point3D(x, 0, 0), new Point3D(x + 10, 0, 0), new Point3D(x + 10, 10, 0), new Point3D(x, 10, 0) };
            return Enumerable.Range(0, 4).Select(i => (Entity)new Line(c[i], c[(i + 1) % 4]));
        }
    }
}
