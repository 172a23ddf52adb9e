/*
 * Computes a constant offset operation on the top face of a box, on a gantry that carries a C
 * hinge, and checks the connection moves it produces. xUnit makes a new instance of the class for
 * each test, so the constructor creates a unique temp directory for the machine file and Dispose
 * deletes it along with its contents. The test makes the hinge the active setup's connection joint
 * and then collects every move inside the ConnectionPath elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Path = System.IO.Path;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // Connection moves swung about the setup's connection joint (the C hinge of the gantry), built as an operation's
    // compute builds them between its passes: the builder allows no arcs unless asked, so the swing is made of
    // straight moves, and the operation's own connection settings are left as they were.
    public class ConnectionMovesTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "ConnectionMovesTests" + Guid.NewGuid().ToString("N"));

        public ConnectionMovesTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void SwingAboutTheConnectionJointIsMadeOfStraightMoves()
        {
            var doc = new DocumentWrapper();
            var viewport = new DocumentModel(false) { Doc = doc, Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            doc.Definition = project;
            // With true, WriteGantry adds the C hinge about Z, which becomes the only hinge on the
            // machine.
            project.LoadMachine(GantryProgramTests.WriteGantry(m_Dir, true));
            using var updates = new ProjectUpdates(project);
            // Single throws unless the machine has exactly one hinge joint.
            project.ActiveCAMSetup.ConnectionMoveJoint = project.Machine.KinematicModel.Joints.Single(j => j.Type == JointType.Hinge);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            // Lets the update started by the new part finish before the operation is built on it.
            updates.Wait();
            var op = new ConstantOffsetOperation("Offsets", project) { Part = part };
            op.OffsetOptions.Offset = 1;
            op.OffsetOptions.OffsetCount = 3;
            // Edge 4 is the box's edge along X on the top face (face 1, at z = 8); with offset 1
            // and a count of 3, this gives several passes that need connections between them.
            op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();

            op.Compute();

            var connections = op.CAMGroup.GetElements<ConnectionPath>(true, false).SelectMany(p => p.GetElements<ACAMMove>(true, false)).ToList();
            // Checked first so that the Assert.All below cannot pass on an empty list.
            Assert.NotEmpty(connections);
            Assert.All(connections, m => Assert.IsType<LinearMove>(m));
            Assert.False(op.ConnectionSettings.RetractToMaxRadius);
        }
    }
}
