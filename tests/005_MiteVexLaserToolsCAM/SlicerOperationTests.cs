using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Operations.Slicing;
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
    }
}
