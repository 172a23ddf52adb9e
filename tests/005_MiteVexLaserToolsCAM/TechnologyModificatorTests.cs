/*
 * Checks two things about edits kept by a setup's technology modificator in a project built from a
 * box part with constant offset operations. The first test checks that a feed edit on a whole
 * operation survives saving and reopening and can be undone afterwards. The second checks that a
 * move reference found by its path can point into the wrong operation while the tree changes, then
 * finds its own move again. Each test instance gets a fresh temporary folder, which the
 * constructor creates and Dispose deletes with everything in it.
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
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Features;
using Xunit;
using Path = System.IO.Path;
using Frame = MiteVex.LaserTools.Core.Geometry.Frame;

namespace Tests.CAM
{
    // A feed edit over a whole operation (a scope change set of the setup's technology modificator, as the node editor
    // records it), saved with the project: after the project is opened again, removing the change set (the editor applies
    // the set when it is picked, then rolls it back) gives the moves their feed from before the edit.
    public class TechnologyModificatorTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format adds 32 hex digits with no hyphens. xUnit creates a new class
        /// instance per test, so each test writes into its own folder.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "TechnologyModificatorTests" + Guid.NewGuid().ToString("N"));

        public TechnologyModificatorTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        [Fact]
        public void ScopeEditUndoneAfterReopeningRestoresTheFeed()
        {
            using var project = ProjectFile.NewProject();
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            // Waiting here lets the update started by adding the part finish before any operation
            // joins the setup.
            updates.Wait();
            var op = new ConstantOffsetOperation("Offsets", project) { Part = part };
            op.OffsetOptions.Offset = 1;
            op.OffsetOptions.OffsetCount = 1;
            op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
            project.ActiveCAMSetup.Features.Add(op);
            updates.Wait();
            op.Compute();
            // The feeds are captured in move order, before any modification, as the baseline for
            // the final check.
            List<double> feeds = op.CAMGroup.GetElements<ACAMMove>(true, false).Select(m => m.FeedRate).ToList();
            Assert.NotEmpty(feeds);

            var modificator = new TechnologyModificator(project, "Modifications");
            project.ActiveCAMSetup.Features.Add(modificator);
            updates.Wait();
            // Operation scope on the operation's CAM group means one edit reaches every move in
            // that group.
            var changeSet = new ACAMNodeChangeSet(ACAMNodeChangeType.Technology, ACAMNodeChangeScope.Operation, new ACAMNodeReference(project, op.CAMGroup, true));
            modificator.ChangeSets.Add(changeSet);
            var edit = new ScopeTechnologyModification(changeSet.ScopeReference, "FeedRate", false, 4321.0, typeof(double), true);
            changeSet.ChangeAggregator.AddModification(edit);
            // Applying the edit directly makes the in-memory project already carry the new feed
            // before it is saved.
            edit.Apply();
            Assert.All(op.CAMGroup.GetElements<ACAMMove>(true, false), m => Assert.Equal(4321, m.FeedRate));

            using var opened = ProjectFile.SaveAndOpen(project, Path.Combine(m_Dir, "Offsets.ltp"));
            using var openedUpdates = new ProjectUpdates(opened);
            openedUpdates.Wait();
            var openedOp = opened.ActiveCAMSetup.Features.OfType<ConstantOffsetOperation>().Single();
            var openedModificator = opened.ActiveCAMSetup.Features.OfType<TechnologyModificator>().Single();
            var openedSet = openedModificator.ChangeSets.Single();
            // This check shows that the edited feed of 4321 comes back with the reopened project,
            // not only the change set.
            Assert.All(openedOp.CAMGroup.GetElements<ACAMMove>(true, false), m => Assert.Equal(4321, m.FeedRate));

            openedModificator.Apply();
            openedSet.RollbackChanges();
            // After the rollback, the set is taken out of the modificator's list, so it has no
            // change set left.
            openedModificator.ChangeSets.Remove(openedSet);

            // Assert.Equal compares the sequences element by element, so each move must get back
            // its own earlier feed, in order.
            Assert.Equal(feeds, openedOp.CAMGroup.GetElements<ACAMMove>(true, false).Select(m => m.FeedRate));
        }

        // A move edit's anchor on the last move of the first of two like operations: while that operation has fewer
        // moves and stands after the other (moved down in the tree), the anchor's path leads into the other operation;
        // once the first has its moves again, the anchor finds its own last move.
        [Fact]
        public void AMoveAnchorLedOutsideItsOperationFindsItsOwnMoveAgain()
        {
            using var project = ProjectFile.NewProject();
            using var updates = new ProjectUpdates(project);
            var box = Brep.CreateBox(20, 10, 8);
            var part = new Part("Box", project, "box.step", new Frame(), new List<Entity> { box }, new List<AFeature>());
            project.Parts.Add(part);
            updates.Wait();
            // ToList runs the lambda at once, in order. Each operation is added, waited for and
            // computed before the next one, so First stands at index 0 and Second at index 1.
            var ops = new[] { "First", "Second" }.Select(name =>
            {
                var op = new ConstantOffsetOperation(name, project) { Part = part };
                op.OffsetOptions.Offset = 1;
                // Two offsets give both operations the same structure of moves.
                op.OffsetOptions.OffsetCount = 2;
                op.AddContour(new Contour("Edge", project, new List<CAMGeometryEdge> { new CAMGeometryEdge(box.Edges[4], box, part) },
                    new List<SelectedFace> { new SelectedFace(new Stack<BlockReference>(), box, 1) }));
                project.ActiveCAMSetup.Features.Add(op);
                updates.Wait();
                op.Compute();
                return op;
            }).ToList();
            var first = ops[0];
            // Only the reference's path is kept. Resolving it now binds it to First's current last
            // move.
            var anchor = new ACAMNodeReference(project, first.CAMGroup.GetElements<ACAMMove>(true, false).Last()).ReferencePath;
            anchor.Resolve();

            // With one offset, First has fewer moves than the anchor's path expects.
            first.OffsetOptions.OffsetCount = 1;
            first.Compute();
            project.ActiveCAMSetup.Features.Remove(first);
            // Removing and reinserting at index 1 places First after Second in the tree.
            project.ActiveCAMSetup.Features.InsertAt(first, 1);
            updates.Wait();
            anchor.Resolve();
            // The anchor's path now resolves to a move inside Second's group, not First's.
            Assert.Same(ops[1].CAMGroup, anchor.Target.ParentFeatureGroup);

            first.OffsetOptions.OffsetCount = 2;
            first.Compute();
            anchor.Resolve();
            // Assert.Same checks identity, so the anchor must resolve to the very last move object
            // of the recomputed First.
            Assert.Same(first.CAMGroup.GetElements<ACAMMove>(true, false).Last(), anchor.Target);
        }
    }
}
