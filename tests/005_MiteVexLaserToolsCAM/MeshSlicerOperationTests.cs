using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using Xunit;
using Part = MiteVex.LaserTools.CAM.Features.Part;

namespace Tests.CAM
{
    // The mesh slicer operation on a box with a support solid from a second part: the duplicate the tree's Duplicate
    // item makes keeps the support solid.
    public class MeshSlicerOperationTests
    {
        [Fact]
        public void DuplicateKeepsTheSupportSolids()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var support = Brep.CreateBox(4, 4, 2);
            var part = new Part("Box", project, "Box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            var supports = new Part("Supports", project, "Supports.step", new Frame(), new List<Entity> { support }, new List<AFeature>());
            project.Parts.Add(part);
            project.Parts.Add(supports);
            updates.Wait();
            var op = new MeshSlicerOperation("Slices", project) { Part = part, Body = box, SupportsPart = supports, SupportBodies = new List<Brep> { support } };
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();

            ProjectFile.Duplicate(project, op);
            updates.Wait();

            var copy = project.ActiveCAMSetup.Features.OfType<MeshSlicerOperation>().Single(o => o != op);
            Assert.Equal(new[] { support }, copy.SupportBodies);
        }

        [Fact]
        public void DuplicateIsMarkedDirtyByItsSliceSettings()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "Box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            var op = new MeshSlicerOperation("Slices", project) { Part = part, Body = box };
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();
            ProjectFile.Duplicate(project, op);
            updates.Wait();
            var copy = project.ActiveCAMSetup.Features.OfType<MeshSlicerOperation>().Single(o => o != op);

            copy.SliceSettings.PathSpacing = 2;

            Assert.True(copy.Dirty.Value);
        }
    }
}
