/*
 * Each test builds a project on a fresh DocumentModel and then either gives it to a
 * UserControlCAMProjectTree or works on the project's data directly. When a tree is used, the test
 * reads it back through the control's single CAMProjectTreeList child and turns each node into its
 * data record (a CAMProjectBaseNode) to check order and parentage. The holder test uses reflection
 * to count the ToolHolderNode handlers on the machine's ToolAttachment, before and after the
 * control switches to a second project. The last test clones a setup's job that holds a layer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.CAM
{
    // The CAM project tree as the main window fills it (Project set on the tree control): the project's setups
    // show under the setups node and each setup's operations under its setup.
    public class CAMProjectTreeTests
    {
        [Fact]
        public void TheTreeShowsTheSetupsAndTheirOperations()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            // The second setup and its operation are added before the control gets the project, so
            // the tree must show them when it is first filled.
            var second = new CAMSetup("Second setup", project);
            project.CAMSetups.Add(second);
            second.Features.Add(new ChangeOriginOperation("Switch origin", project, "G54"));

            using (var control = new UserControlCAMProjectTree())
            {
                control.Project = project;
                var tree = control.Controls.OfType<CAMProjectTreeList>().Single();

                // Maps each node's data record to its parent node's record, with null for
                // top-level nodes; ToDictionary throws on a duplicate key, so the test also fails
                // if one record sits under two nodes.
                Dictionary<CAMProjectBaseNode, CAMProjectBaseNode> parentOf = tree.NodesIterator.All
                    .ToDictionary(n => (CAMProjectBaseNode)tree.GetDataRecordByNode(n),
                                  n => n.ParentNode == null ? null : (CAMProjectBaseNode)tree.GetDataRecordByNode(n.ParentNode));

                var setupNodes = parentOf.Keys.OfType<CAMSetupNode>().ToList();
                // The project starts with one setup described "Setup", and the added setup must
                // follow it; the order here is the order in which NodesIterator walks the tree.
                Assert.Equal(new[] { "Setup", "Second setup" }, setupNodes.Select(n => n.Description));
                var operationNode = parentOf.Keys.OfType<CAMFeatureNode>().Single(n => n.Description == "Switch origin");
                // Index 1 is the second setup, so the operation must hang under the setup it was
                // added to, not under the first one.
                Assert.Same(setupNodes[1], parentOf[operationNode]);
                Assert.All(setupNodes, n => Assert.IsType<CAMSetupCollectionNode>(parentOf[n]));
            }
        }

        // Three operations added to a shown setup at once (as one event) show under it in the setup's order.
        [Fact]
        public void OperationsAddedTogetherShowInTheSetupsOrder()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            using var updates = new ProjectUpdates(project);
            var setup = project.CAMSetups.First();
            setup.Features.Add(new ChangeOriginOperation("First", project, "G54"));

            using (var control = new UserControlCAMProjectTree())
            {
                control.Project = project;
                var tree = control.Controls.OfType<CAMProjectTreeList>().Single();
                // Added after the control already shows the project, so the tree has to take in
                // this one collection change rather than be built afresh; ToList makes the three
                // operations once.
                setup.Features.AddRange(new[] { "Second", "Third", "Fourth" }.Select(n => new ChangeOriginOperation(n, project, "G55")).ToList());

                // Single also fails if two nodes refer to the same setup.
                var setupNode = tree.NodesIterator.All.Select(n => tree.GetDataRecordByNode(n)).OfType<CAMSetupNode>().Single(n => n.Setup == setup);
                // The expected names come from FeaturesInOrder, so "First" must stay ahead of
                // "Second", "Third" and "Fourth".
                Assert.Equal(setup.Features.FeaturesInOrder.Select(f => f.Name), setupNode.Children.Select(n => n.Description));
            }
        }
    

        // A tool holder's node, dropped when the tree shows another project (as the main window's tree does when another
        // document comes to the front), no longer follows the first project's holder.
        [Fact]
        public void DroppedHolderNodeNoLongerFollowsTheMachinesHolder()
        {
            // A per-run directory, named with a 32-digit hex Guid, holds the machine files that
            // WriteGantry writes.
            string dir = Path.Combine(Path.GetTempPath(), "CAMProjectTreeTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
                using var project = new Project(viewport);
                viewport.Doc.Definition = project;
                project.LoadMachine(GantryProgramTests.WriteGantry(dir));
                using var updates = new ProjectUpdates(project);
                // The holder exists before the control gets the project, so its node is created
                // when Project is set.
                project.ToolHolders.Add(new ToolHolder("Holder", project, null));
                var otherViewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
                using var other = new Project(otherViewport);
                otherViewport.Doc.Definition = other;
                // WriteGantry writes Gantry.ltm into the same directory again, so both projects
                // load the same machine definition from their own calls.
                other.LoadMachine(GantryProgramTests.WriteGantry(dir));
                using var otherUpdates = new ProjectUpdates(other);

                using (var control = new UserControlCAMProjectTree())
                {
                    control.Project = project;
                    ToolAttachment attachment = project.Machine.ToolAttachment;
                    // An event cannot be read from outside its class, so this reads its private
                    // backing delegate instead; with no handlers the field is null and the count
                    // is 0, and handlers whose target is not a ToolHolderNode are not counted.
                    Func<int> listeningNodes = () => (((Delegate)typeof(ToolAttachment).GetField("HolderChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(attachment))
                        ?.GetInvocationList() ?? new Delegate[0]).Count(d => d.Target is ToolHolderNode);
                    Assert.Equal(1, listeningNodes());

                    control.Project = other;

                    // Switching the shown project must unhook the first project's holder node from
                    // that project's attachment.
                    Assert.Equal(0, listeningNodes());
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // A setup's job holding a slicing layer, cloned as a whole (as the collision resolution keeps the job to undo
        // to): the copy's child is still a layer with its index.
        [Fact]
        public void ACloneOfTheJobKeepsItsLayers()
        {
            var viewport = new DocumentModel(false) { Doc = new DocumentWrapper(), Settings = new MiteVex.LaserTools.Settings.Settings() };
            using var project = new Project(viewport);
            var job = project.CAMSetups.First().Job;
            job.Add(new MiteVex.LaserTools.CAM.CAMElements.Layer("Slice", 3, project));

            // Clone returns an untyped copy, so it is cast back to JobBase.
            var copy = (MiteVex.LaserTools.CAM.CAMElements.JobBase)job.Clone();

            // Assert.Single fails unless the copy has exactly one child, and IsType then returns
            // that child as a Layer.
            var layer = Assert.IsType<MiteVex.LaserTools.CAM.CAMElements.Layer>(Assert.Single(copy));
            Assert.Equal(3, layer.LayerIndex);
        }
    }
}
