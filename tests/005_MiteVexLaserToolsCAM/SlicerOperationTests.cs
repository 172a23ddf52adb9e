using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;
using Part = MiteVex.LaserTools.CAM.Features.Part;

namespace Tests.CAM
{
    // A box part sliced by the slicer operation as a setup's update computes it: one slice per
    // layer step up the box (along the part's Z), each holding the box's 20 x 10 section and the
    // moves filling it.
    public class SlicerOperationTests
    {
        [Fact]
        public void SlicingABoxGivesOneLayerPerStep()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var part = new Part("Box", project, "Box.step", new Frame(), new List<Entity> { Brep.CreateBox(20, 10, 8) }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new SlicerOperation("Slices", project) { Part = part, BodyIndex = 0, LayerHeight = 2 };
            project.ActiveCAMSetup.Features.Add(op);

            new UpdateWorkUnit(project, project.ActiveCAMSetup).DoWork();

            var slices = op.Features.OfType<SlicerOperationSlice>().ToList();
            Assert.Equal(4, slices.Count);
            for (int i = 1; i < slices.Count; i++)
                Assert.Equal(2, slices[i].Height - slices[i - 1].Height, 3);
            // Each layer is cut at its top; the top layer's cut lies on the box's top face.
            Assert.All(slices.Where(s => s.Height < 8), s =>
            {
                Assert.Equal(200, s.SolidRegions.Single().Area, 1);
                Assert.NotEmpty(s.CAMGroup.GetElements<ACAMMove>(true));
            });
        }

        // A tube (bore r 10, wall to r 13, 10 high) with a flange out to r 16, 0.5 high at its foot, sliced in shells 2.5
        // apart round its bore: the first layer's contour keeps 6 from the rim, more than the 10-high bore shell has,
        // and the outermost shell (the flange's) is too narrow for the root contour's 1, so the shell between them has
        // moves between two empty ones. No connection runs from a shell's own end back to its own start. (The stand-in's
        // shell regions vary between runs: the outermost one at times takes a whole cylinder and gets moves, and the
        // connection to it is then a plain one.)
        [Fact]
        public void TheOnlyShellWithMovesBetweenTwoEmptyOnesIsNotConnectedToItself()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var bore = Brep.CreateCylinder(10, 12);
            bore.Translate(0, 0, -1);
            var body = Brep.Difference(Brep.Union(Brep.CreateCylinder(13, 10), Brep.CreateCylinder(16, 0.5)).Single(), bore).Single();
            var part = new Part("Roller", project, "Roller.step", new Frame(), new List<Entity> { body }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            int boreFace = System.Array.FindIndex(body.Faces, f => f.Surface is CylindricalSurf c && System.Math.Abs(c.Radius - 10) < 1e-6);
            var op = new MultiAxisSlicerOperation("Shells", project) { Part = part, BodyIndex = 0, LayerHeight = 2.5, UseFirstLayerStrategy = true, InvertDirection = true };
            op.SetBaseFaces(new List<SelectedFace> { new SelectedFace(null, body, boreFace) }, part);
            op.RootStrategy = new FillStrategyNode { Strategy = new ContourFillStrategy { Settings = { BoundaryDistance = 1 } } };
            op.FirstLayerStrategy = new FillStrategyNode { Strategy = new ContourFillStrategy { Settings = { BoundaryDistance = 6 } } };
            project.ActiveCAMSetup.Features.Add(op);

            new UpdateWorkUnit(project, project.ActiveCAMSetup).DoWork();

            var connections = op.CAMGroup.GetElements<ConnectionPath>(false).Select(c => c.GetElements<ACAMMove>(true)).ToList();
            foreach (var moves in op.Features.OfType<SlicerOperationSlice>().Select(s => s.CAMGroup.GetElements<ACAMMove>(true)).Where(m => m.Any()))
            {
                Assert.DoesNotContain(connections, c => c.First().GlobalStartFrame.Root.DistanceTo(moves.Last().GlobalEndFrame.Root) < 0.01
                    && c.Last().GlobalEndFrame.Root.DistanceTo(moves.First().GlobalStartFrame.Root) < 0.01);
            }
        }

        // A 20 x 10 plate, 2 thick at height 3 to 5, on a pin of r 0.2 standing 10 high, sliced every 2: only the layer
        // at 4 cuts the plate; the pin's sections are too narrow for the contour's 0.25 from the edge, so the layers
        // below and above it are empty and no connection is made at all.
        [Fact]
        public void TheOnlyLayerWithMovesBetweenTwoEmptyOnesIsNotConnectedToItself()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var plate = Brep.CreateBox(20, 10, 2);
            plate.Translate(-10, -5, 3);
            var body = Brep.Union(Brep.CreateCylinder(0.2, 10), plate).Single();
            var part = new Part("Pinned plate", project, "PinnedPlate.step", new Frame(), new List<Entity> { body }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new SlicerOperation("Slices", project) { Part = part, BodyIndex = 0, LayerHeight = 2 };
            project.ActiveCAMSetup.Features.Add(op);

            new UpdateWorkUnit(project, project.ActiveCAMSetup).DoWork();

            var slices = op.Features.OfType<SlicerOperationSlice>().ToList();
            Assert.Equal(new[] { false, true, false, false, false }, slices.Select(s => s.CAMGroup.GetElements<ACAMMove>(true).Any()));
            Assert.Empty(op.CAMGroup.GetElements<ConnectionPath>(false));
        }
    }
}
