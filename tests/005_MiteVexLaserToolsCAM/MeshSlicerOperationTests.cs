/*
 * Builds box parts in a fresh project and checks what the mesh slicer operations carry across
 * duplication and saving. The first two tests duplicate a MeshSlicerOperation through
 * ProjectFile.Duplicate and inspect the copy, found as the operation in the setup that is not the
 * original. The third saves a PlanarMeshSliceDepr with a rectangular slice region and compares the
 * move counts computed before saving and after reopening. Each change to the project is followed
 * by updates.Wait(), so its update is done before the next step.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
    // item makes keeps the support solid. A single planar slice operation keeps its region and settings in the saved
    // project.
    public class MeshSlicerOperationTests
    {
        [Fact]
        public void DuplicateKeepsTheSupportSolids()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            // The model wraps a new document with default settings; the project is built on it and
            // disposed at the end of the test.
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
            // SupportsPart is the second part, and SupportBodies holds that part's box.
            var op = new MeshSlicerOperation("Slices", project) { Part = part, Body = box, SupportsPart = supports, SupportBodies = new List<Brep> { support } };
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();

            ProjectFile.Duplicate(project, op);
            updates.Wait();

            var copy = project.ActiveCAMSetup.Features.OfType<MeshSlicerOperation>().Single(o => o != op);
            // The copy's list must hold the same support entity as the original's, compared
            // element by element.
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

            // Changing a slice setting on the copy, after its update has run, must set the copy's
            // Dirty flag.
            copy.SliceSettings.PathSpacing = 2;

            Assert.True(copy.Dirty.Value);
        }

        // A 20 x 10 slice region, path spacing 0.5, saved and opened: the opened operation gives the same moves.
        [Fact]
        public void PlanarSliceKeepsItsRegionAndSettingsInTheSavedProject()
        {
            // A unique temp file name; the finally block deletes it whether or not the assertions
            // pass.
            string path = Path.Combine(Path.GetTempPath(), "PlanarSlice" + Guid.NewGuid().ToString("N") + ".ltp");
            try
            {
                using var project = ProjectFile.NewProject();
                using var updates = new ProjectUpdates(project);
                var slice = new gs.PlanarSlice { Z = 2 };
                // The slice region is a 20 x 10 rectangle at height Z = 2, with its corners listed
                // counterclockwise.
                slice.Solids.Add(new g3.GeneralPolygon2d(new g3.Polygon2d(new[] { new g3.Vector2d(0, 0), new g3.Vector2d(20, 0), new g3.Vector2d(20, 10), new g3.Vector2d(0, 10) })));
                var op = new PlanarMeshSliceDepr("Slice", project, slice, new PlanarSliceSettings { PathSpacing = 0.5 });
                project.ActiveCAMSetup.Features.Add(op);
                updates.Wait();
                // The original is computed before saving, so its moves are there to count against
                // the reopened copy.
                op.Compute();

                using var opened = ProjectFile.SaveAndOpen(project, path);
                var loaded = Assert.Single(opened.ActiveCAMSetup.Features.OfType<PlanarMeshSliceDepr>());
                loaded.Compute();

                // Only the numbers of moves are compared, not their positions.
                Assert.Equal(op.CAMGroup.GetElements<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>(true).Count(), loaded.CAMGroup.GetElements<MiteVex.LaserTools.CAM.CAMElements.ACAMMove>(true).Count());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
