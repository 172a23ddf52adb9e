/*
 * Builds a box part with a radial or contour grinding operation whose work plane is set by hand.
 * It then checks that the plane's origin and direction survive duplication and a save-and-reopen
 * cycle. Each step that changes the project is followed by updates.Wait(), so the project's update
 * finishes before the next step reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;
using Path = System.IO.Path;

namespace Tests.CAM
{
    // The radial grinding operation with a work plane placed by the operator: the plane stays with the operation's
    // duplicate (the tree's Duplicate item) and with both after the project is saved and opened again; the contour
    // grinding operation's plane stays after save and open.
    public class GrindRadialOperationTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder under the temp path, because xUnit builds a new class
        /// instance per test. The constructor creates the folder and Dispose removes it along with
        /// every saved project file.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "GrindRadialOperationTests" + Guid.NewGuid().ToString("N"));

        public GrindRadialOperationTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void ManualWorkPlaneStaysWithTheDuplicateAndTheSavedProject()
        {
            using var project = ProjectFile.NewProject();
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            // The plane's origin is at z = 5 and AxisX is its second argument; the checks below
            // expect that vector back as the plane's Z direction.
            var op = new GrindRadialOperation("Grind", project) { Part = part, WorkPlaneOverride = new Frame(new Point3D(0, 0, 5), Vector3D.AxisX) };
            op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();

            // Adds a second radial operation to the active setup next to the original.
            ProjectFile.Duplicate(project, op);
            updates.Wait();

            using var opened = ProjectFile.SaveAndOpen(project, Path.Combine(m_Dir, "Grind.ltp"));
            // Collects the planes from the original project and from the reopened one, which is a
            // separate project disposed on its own.
            var planes = project.ActiveCAMSetup.Features.OfType<GrindRadialOperation>()
                .Concat(opened.ActiveCAMSetup.Features.OfType<GrindRadialOperation>())
                .Select(o => o.WorkPlaneOverride).ToList();
            // Two operations in each project, the original and its duplicate, give four planes.
            Assert.Equal(4, planes.Count);
            Assert.All(planes, p =>
            {
                // Every plane must keep root z = 5 and a Z direction along X, compared to six
                // decimal places.
                Assert.NotNull(p);
                Assert.Equal(5, p.Root.Z, 6);
                Assert.Equal(1, p.Z.X, 6);
            });
        }

        // The contour grinding operation keeps its work plane in the saved project the same way.
        [Fact]
        public void ContourGrindingManualWorkPlaneStaysWithTheSavedProject()
        {
            using var project = ProjectFile.NewProject();
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            project.ActiveCAMSetup.Features.Add(new ContourGrindingOperation("Grind", project) { Part = part, WorkPlaneOverride = new Frame(new Point3D(0, 0, 5), Vector3D.AxisX) });
            updates.Wait();

            using var opened = ProjectFile.SaveAndOpen(project, Path.Combine(m_Dir, "ContourGrind.ltp"));
            // Single also checks that the reopened setup holds exactly one contour grinding
            // operation.
            var plane = opened.ActiveCAMSetup.Features.OfType<ContourGrindingOperation>().Single().WorkPlaneOverride;
            Assert.NotNull(plane);
            Assert.Equal(5, plane.Root.Z, 6);
            Assert.Equal(1, plane.Z.X, 6);
        }
}
}
