/*
 * Records what one command changed in the model so that it can be undone and redone. Entity
 * additions, removals and replacements are kept in dictionaries where later records cancel earlier
 * ones. Feature list inserts and removals are kept in order. Cloned snapshots of the blocks and
 * root entities owned by no feature are taken at construction and again at finish. Undo reverses
 * the entity and feature changes, walking the feature list backwards, and then restores the
 * before-snapshot; Redo replays them forwards and restores the after-snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.Core.Commands
{
    /// <summary>
    /// One insert or remove in a feature list, holding the parent and position needed to reverse or
    /// replay it.
    /// </summary>
    public struct FeatureListChange
    {
        /// <summary>
        /// Copies each field; the parent and feature references are shared, not cloned.
        /// </summary>
        public FeatureListChange(FeatureListChange other)
        {
            Parent = other.Parent;
            Type = other.Type;
            Index = other.Index;
            Feature = other.Feature;
        }

        public FeatureListChange(IFeatureParent parent, FeatureListChangeType change, int index, AFeature feature)
        {
            Parent = parent;
            Type = change;
            Index = index;
            Feature = feature;
        }

        public IFeatureParent Parent;
        public FeatureListChangeType Type;
        public int Index;
        public AFeature Feature;
    }

    public class CommandExecutionData
    {
        /// <summary>
        /// Snapshots the current feature-free blocks and root entities as the before-state. The
        /// after-state starts as a copy of the same lists, so until GrabAfterState runs, Redo
        /// restores the before-state.
        /// </summary>
        public CommandExecutionData(DocumentModel model)
        {
            AddedEntities   = new Dictionary<Entity, AFeature>();
            RemovedEntities = new Dictionary<Entity, AFeature>();
            ChangedEntities = new Dictionary<Entity, Entity>();
            FeatureChanges  = new List<FeatureListChange>();

            m_Model = model;
            FillState(out List<Block> beforeBlocks, out List<Entity> beforeEntities);

            m_BeforeBlocks = beforeBlocks;
            m_BeforeRootEntities = beforeEntities;

            m_AfterBlocks = beforeBlocks.ToList();
            m_AfterEntities = beforeEntities.ToList();
        }

        /// <summary>
        /// Copies the dictionaries and lists into new containers; the entities, blocks and features
        /// inside them are shared with org.
        /// </summary>
        public CommandExecutionData(CommandExecutionData org)
        {
            AddedEntities = new Dictionary<Entity, AFeature>(org.AddedEntities);
            RemovedEntities = new Dictionary<Entity, AFeature>(org.RemovedEntities);
            ChangedEntities = new Dictionary<Entity, Entity>(org.ChangedEntities);
            FeatureChanges = org.FeatureChanges.Select(fc => new FeatureListChange(fc)).ToList();
            m_Model = org.m_Model;

            m_BeforeBlocks = org.m_BeforeBlocks.ToList();
            m_BeforeRootEntities = org.m_BeforeRootEntities.ToList();
            m_AfterBlocks = org.m_AfterBlocks.ToList();
            m_AfterEntities = org.m_AfterEntities.ToList();
        }

        public Dictionary<Entity, AFeature> AddedEntities { get; set; }
        public Dictionary<Entity, Entity> ChangedEntities { get; set; }
        public List<FeatureListChange> FeatureChanges { get; set; }
        public Dictionary<Entity, AFeature> RemovedEntities { get; set; }

        /// <summary>
        /// Dictionary.Add throws if e is already recorded as added. An earlier removal of e is
        /// forgotten, as is the first replacement pair that has e as its old or new entity. For
        /// example, removing e and then adding it back leaves e only in AddedEntities.
        /// </summary>
        public void AddedEntity(Entity e, AFeature f)
        {
            RemovedEntities.Remove(e);
            AddedEntities.Add(e, f);

            if (ChangedEntities.ContainsKey(e)){
                ChangedEntities.Remove(e);
            }

            if (ChangedEntities.ContainsValue(e)){
                var pair = ChangedEntities.First(k => k.Value == e);
                ChangedEntities.Remove(pair.Key);
            }
        }

        public void AddedFeature(IFeatureParent parent, AFeature f, int index)
        {
            FeatureChanges.Add(new FeatureListChange(parent, FeatureListChangeType.Insert, index, f));
        }

        /// <summary>
        /// Forgets any add or remove of either entity and maps before to after. Calling it again
        /// with the same before overwrites the target: (a, b) followed by (a, c) leaves a mapped to
        /// c.
        /// </summary>
        public void ChangedEntity(Entity before, Entity after)
        {
            RemovedEntities.Remove(before);
            RemovedEntities.Remove(after);
            AddedEntities.Remove(before);
            AddedEntities.Remove(after);

            if (ChangedEntities.ContainsKey(before)){
                ChangedEntities[before] = after;
                return;
            }

            ChangedEntities.Add(before, after);
        }

        public void ChangedFeature(AFeature before, AFeature after)
        {
        }

        /// <summary>
        /// Add throws if e is already recorded as removed. Adding e and then removing it within the
        /// same command leaves e only in RemovedEntities, the inverse of AddedEntity.
        /// </summary>
        public void RemovedEntity(Entity e, AFeature f)
        {
            RemovedEntities.Add(e, f);
            AddedEntities.Remove(e);

            if (ChangedEntities.ContainsKey(e)){
                ChangedEntities.Remove(e);
            }

            if (ChangedEntities.ContainsValue(e)){
                var pair = ChangedEntities.First(k => k.Value == e);
                ChangedEntities.Remove(pair.Key);
            }
        }

        public void RemovedFeature(IFeatureParent parent, AFeature f, int oldIndex)
        {
            FeatureChanges.Add(new FeatureListChange(parent, FeatureListChangeType.Remove, oldIndex, f));
        }

        /// <summary>
        /// Short summary, for example "+2E, -1E, #0E, 3F" for two added, one removed and no changed
        /// entities, and three feature changes.
        /// </summary>
        public override string ToString()
        {
            if (this != null){
                return string.Format("+{0}E, -{1}E, #{2}E, {3}F", AddedEntities.Count, RemovedEntities.Count,
                                     ChangedEntities.Count, FeatureChanges.Count
                );
            }
            return "<NULL>";
        }

        /// <summary>
        /// Called from the command's finish handler; replaces the after-lists with a new snapshot
        /// of the model.
        /// </summary>
        internal void GrabAfterState()
        {
            FillState(out List<Block> blocks, out List<Entity> entities);

            m_AfterBlocks = blocks;
            m_AfterEntities = entities;
        }

        /// <summary>
        /// Entities go back to their recorded features first, then the feature changes are
        /// replayed, and last the after-snapshot replaces the feature-free blocks and root
        /// entities.
        /// </summary>
        internal void Redo()
        {
            foreach (var newEnt in AddedEntities){
                newEnt.Value.AddEntity(newEnt.Key);
                newEnt.Key.Visible = true;
            }

            foreach (var delEnt in RemovedEntities){
                delEnt.Value.RemoveEntity(delEnt.Key);
            }

            // Forward order matters, because each recorded index refers to the list as it stood at
            // that step.
            for (var i = 0; i < FeatureChanges.Count; i++){
                var change = FeatureChanges[i];
                switch (change.Type){
                case FeatureListChangeType.Insert:
                    change.Parent.Features.InsertAt(change.Feature, change.Index);
                    break;

                case FeatureListChangeType.Remove:
                    change.Parent.Features.Remove(change.Feature);
                    break;
                }
            }

            // Due to how the features store their entities, it is VERY likely, that they currently store a wrong set
            // of entities. Thus we need to update everything now.

            ApplyState(m_AfterBlocks, m_AfterEntities);
        }

        internal void Undo()
        {
            foreach (var newEnt in AddedEntities){
                newEnt.Value.RemoveEntity(newEnt.Key);
            }

            foreach (var delEnt in RemovedEntities){
                delEnt.Value.AddEntity(delEnt.Key);
                delEnt.Key.Visible = true;
            }

            // Walking backwards reinserts each removed feature at the index it had when it was
            // removed. For example, in [A, B, C, D], removing index 2 twice takes C and then D.
            // Undo inserts D at 2 and then C at 2, which gives [A, B, C, D] again.
            for (var i = FeatureChanges.Count - 1; i >= 0; i--){
                var change = FeatureChanges[i];
                switch (change.Type){
                case FeatureListChangeType.Insert:
                    change.Parent.Features.Remove(change.Feature);
                    break;

                case FeatureListChangeType.Remove:
                    change.Parent.Features.InsertAt(change.Feature, change.Index);
                    break;
                }
            }

            // Due to how the features store their entities, it is VERY likely, that they currently store a wrong set
            // of entities. Thus we need to update everything now.

            ApplyState(m_BeforeBlocks, m_BeforeRootEntities);
        }

        /// <summary>
        /// Swaps the feature-free part of the model for clones of a snapshot. It removes every
        /// block other than the root block, the coordinate frame block and feature blocks, and
        /// every root entity that is neither a feature's block reference nor one of its outer
        /// entities. It then adds clones of the saved blocks and entities.
        /// </summary>
        private void ApplyState(List<Block> blocks, List<Entity> rootEntities)
        {
            var allFeatures = m_Model.Doc.Features.GetFeatures<AFeature>(true);

            // Collect the workspace blocks that belong to no feature
            var workspaceBlocks = m_Model.Blocks.ToList();
            // The root block, the coordinate frame block and blocks owned by features are kept; only free blocks are swapped.
            workspaceBlocks.RemoveAll(
                b => b == m_Model.RootBlock || b == m_Model.Doc.CoordinateFrameBlock || allFeatures.Any(af => af.Entities.Block == b)
            );

            // Collect the root entities that belong to no feature
            var workspaceEntities = m_Model.RootBlock.Entities.ToList();
            workspaceEntities.RemoveAll(
                ent => allFeatures.Any(af => af.Entities.BlockRef == ent) || m_Model.Doc.Features.Any(
                           f => f.Entities.OuterEntities.Contains(ent)
                       )
            );

            // The candidates are gathered into separate lists first and removed afterwards, so the
            // model collections are not changed while the filters run over them.
            foreach (var ent in workspaceEntities){
                m_Model.RootBlock.Entities.Remove(ent);
            }

            foreach (var blk in workspaceBlocks){
                m_Model.Blocks.Remove(blk);
            }

            // Copies of the saved lists are added, so later edits to the model do not change the
            // saved state.
            foreach (var blk in blocks){
                m_Model.Blocks.Add((Block)blk.Clone());
            }

            foreach (var ent in rootEntities){
                m_Model.RootBlock.Entities.Add((Entity)ent.Clone());
            }
        }

        /// <summary>
        /// Fills the two lists with clones of the blocks and root entities that no feature owns. It
        /// uses the same ownership tests as ApplyState, so a snapshot covers exactly what
        /// ApplyState later replaces.
        /// </summary>
        private void FillState(out List<Block> blocks, out List<Entity> entities)
        {
            var allFeatures = m_Model.Doc.Features.GetFeatures<AFeature>(true);

            blocks = new List<Block>();
            entities = new List<Entity>();

            foreach (var b in m_Model.Blocks){
                // The coordinate frame block is left out of the copy, and ApplyState keeps it in
                // place in the same way.
                if (b != m_Model.RootBlock && b != m_Model.Doc.CoordinateFrameBlock){
                    if (!allFeatures.Any(f => f.Entities.Block == b)){
                        blocks.Add((Block)b.Clone());
                    }
                }
            }

            foreach (var ent in m_Model.RootBlock.Entities){
                // An entity that is not a block reference skips the feature block reference test
                // and goes straight to the outer-entity check.
                var br = ent as BlockReference;
                if (br == null || !allFeatures.Any(f => f.Entities.BlockRef == br)){
                    if (!m_Model.Doc.Features.Any(f => f.Entities.OuterEntities.Contains(ent))){
                        entities.Add((Entity)ent.Clone());
                    }
                }
            }
        }

        private DocumentModel m_Model;
        private List<Block> m_BeforeBlocks;
        private List<Entity> m_BeforeRootEntities;
        private List<Block> m_AfterBlocks;
        private List<Entity> m_AfterEntities;
    }

#pragma warning disable CS0618

    /// <summary>
    /// Base for dimension commands. SetDimensionTextPosition stores whether dimension text is
    /// centered, which is true by default.
    /// </summary>
    public abstract class ADimensionCommand : AGeometry2DCommand
    {
        public ADimensionCommand(bool reqAccept, bool allowCancel, bool autoRestart, string dispName, string intName,
                                 string cmdLineName, string statusBarText
        )
            : base(reqAccept, allowCancel, autoRestart, dispName, intName, cmdLineName, statusBarText)
        {
        }

        private bool m_IsDimensionTextCentered = true;

        public void SetDimensionTextPosition(bool Centered)
        {
            m_IsDimensionTextCentered = Centered;
        }
    }
}
