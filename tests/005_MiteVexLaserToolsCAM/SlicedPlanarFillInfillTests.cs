using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.MachineSimulation;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Xunit;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // The infill of the sliced planar fill of a box, made as its command makes it and computed by the setup's
    // update: every layer's outline is filled by the infill method picked.
    public class SlicedPlanarFillInfillTests
    {
        private static SlicedPlanarFillOperation Fill(Project project, ProjectUpdates updates, Brep box)
        {
            var part = new Part("Box", project, "Box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait(); // the setup update the new part starts ends before the test computes
            var op = new SlicedPlanarFillOperation("Fill", project) { CommandTypeName = typeof(Laser2DSlicedPlanarFillCommand).FullName };
            op.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            var faces = op.AddOrGetFaceSet("FillBaseBody", part, true);
            foreach (var face in box.Faces)
                faces.AddFace(new CAMGeometryFace(face, box, part));
            return op;
        }

        private static void Update(Project project, ProjectUpdates updates, AOperation op)
        {
            project.ActiveCAMSetup.Features.Add(op);
            project.UpdateService.RequestUpdate(project.ActiveCAMSetup);
            updates.Wait();
            Assert.Equal(FeatureStatusEnum.OK, op.Status.Status);
        }

        // A one-directional hatch runs every hatch line of a layer the same way.
        [Fact]
        public void AOneDirectionalHatchRunsEveryLineTheSameWay()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            using var project = new Project(new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() });
            doc.Definition = project;
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 5);
            var op = Fill(project, updates, box);
            op.InfillMethod = SlicedPlanarFillOperation.PlanarInfillMethod.Hatch;
            op.AddInfill = true;
            op.FillMethod = MiteVex.Slicer.Data.FillMethod.OneDirectional;
            op.HatchAngleDeg = 0;
            op.HatchAngleIncrement = 0;
            op.HatchOffset = 1;

            Update(project, updates, op);

            var layer = op.CAMGroup.GetElements<Layer>(true, false).First();
            var hatches = layer.GetElements<Path>(true, false).Where(p => !p.Name.StartsWith("Outer contour")).ToList();
            Assert.True(hatches.Count > 3);
            var runs = hatches.Select(h => h.GetElements<ACAMMove>(true, false))
                .Select(m => m.Last().GlobalEndFrame.Root.X - m.First().GlobalStartFrame.Root.X).ToList();
            Assert.All(runs, run => Assert.True(run * runs[0] > 25, string.Join(", ", runs)));
        }
    

        // The median of a 12 x 10 section runs along its middle line y = 5: the corner branches of its skeleton are
        // stripped to the junctions they hang from, so none of them is taken for the median.
        [Fact]
        public void TheMedianOfANearlySquareSectionRunsAlongItsMiddleLine()
        {
            var doc = DocumentWrapper.CreateNewDocument(DocTypes.Model, false);
            using var project = new Project(new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() });
            doc.Definition = project;
            using var updates = new ProjectUpdates(project);
            var op = Fill(project, updates, Brep.CreateBox(12, 10, 5));
            op.InfillMethod = SlicedPlanarFillOperation.PlanarInfillMethod.MedianOnly;
            op.AddInfill = true;

            Update(project, updates, op);

            var layer = op.CAMGroup.GetElements<Layer>(true, false).First();
            var median = Assert.Single(layer.GetElements<Path>(true, false).Where(p => !p.Name.StartsWith("Outer contour")));
            var moves = median.GetElements<ACAMMove>(true, false);
            Assert.All(moves.Select(m => m.GlobalStartFrame.Root).Concat(moves.Select(m => m.GlobalEndFrame.Root)), q => Assert.Equal(5, q.Y, 1));
        }
    }
}
