/*
 * Groups a feature's entities inside a document block, which the outside world sees through a
 * single block reference. The outer entity list holds only that reference. Owned entities and the
 * outer entities of attached children are both added to the block's entity list.
 * m_ContainedEntities tracks everything in the block, and m_OwnedEntities only what was added
 * directly. Owned changes raise owned notifications, while outer notifications are never raised
 * here. Serialization either records the block reference and owned entities, or only the block
 * name, from which a fresh empty block is made.
 */
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DocWrapper = MiteVex.LaserTools.Core.DocumentWrapper;
using DocumentWrapper = MiteVex.LaserTools.Core.DocumentWrapper;

namespace MiteVex.LaserTools.Core.Features
{
    public class TransformableFeatureEntityCollection : AFeatureEntityCollection, ITransformableEntityCollection
    {
        private DocumentWrapper m_Doc;
        private Block m_Block;
        private FeatureBlockRef m_BlockRef;
        private List<Entity> m_OwnedEntities;
        private List<Entity> m_ContainedEntities;
        /// <summary>
        /// After setup this holds just the block reference, so a parent collection receives one
        /// entity instead of the block's contents.
        /// </summary>
        private List<Entity> m_OuterEntities;
        private HashSet<AFeatureEntityCollection> m_ChildCollections;

        /// <summary>
        /// The block is named from the parent's name, e.g. "Part1" gives the template
        /// "Part1_Block", made unique by the document wrapper.
        /// </summary>
        public TransformableFeatureEntityCollection(DocumentWrapper doc, string parentName) : this(doc, CreateBlockData(doc, parentName + "_Block"))
        {

        }
        bool m_bVisible = true;
        /// <summary>
        /// Adopts an existing block. Every entity already in it counts as owned and is handed to
        /// ColorManagement, with the block's entity list as its copy target.
        /// </summary>
        public TransformableFeatureEntityCollection(DocumentWrapper doc, Block block)
        {
            m_Doc = doc;
            m_Block = block;
            m_BlockRef = new FeatureBlockRef(block.Name);
            m_OuterEntities = new List<Entity> { BlockRef };
            m_OwnedEntities = new List<Entity>();
            m_ContainedEntities = new List<Entity>();
            ColorManagement.CopyTargetList = Block.Entities;
            foreach (Entity entity in m_Block.Entities)
            {
                m_ContainedEntities.Add(entity);
                m_OwnedEntities.Add(entity);
                ColorManagement.Add(entity);
            }
            m_ChildCollections = new HashSet<AFeatureEntityCollection>();
        }

        /// <summary>
        /// Leaves the block and reference null. ReadXElement must run before Add, Insert, Clear or
        /// child operations, which all dereference m_Block.
        /// </summary>
        public TransformableFeatureEntityCollection(DocumentWrapper doc)
        {
            m_Doc = doc;
            m_Block = null;
            m_BlockRef = null;
            m_OuterEntities = new List<Entity>();
            m_OwnedEntities = new List<Entity>();
            m_ContainedEntities = new List<Entity>();
            m_ChildCollections = new HashSet<AFeatureEntityCollection>();
        }

        public Block CollectionBlock { get { return m_Block; } }

        public FeatureBlockRef CollectionBlockRef { get { return m_BlockRef; } }

        public override List<Entity> OuterEntities => m_OuterEntities;
        public override List<Entity> OwnedEntities => m_OwnedEntities;

        public override bool SuspendUpdate
        {
            get => BlockRef.SuspendUpdate;
            set => BlockRef.SuspendUpdate = value;
        }

        public override void Add(Entity ent)
        {
            AddEntity(ent, true);
        }

        /// <summary>
        /// Unlike Add, this raises only the owned notification for the range.
        /// </summary>
        public override void AddRange(IEnumerable<Entity> entities)
        {
            m_Block.Entities.AddRange(entities);
            m_ContainedEntities.AddRange(entities);
            m_OwnedEntities.AddRange(entities);
            NotifyOwnedEntityAdded(entities);
        }

        public override void Clear()
        {
            // Only remove the entities owned by this features, since the entities may be shared with other collections
            while(m_OwnedEntities.Count > 0)
            {
                RemoveEntity(m_OwnedEntities[0], true);
            }
            
            // Remove all block entities
            m_Block.Entities.Clear();
        }

        public override void Insert(int idx, Entity e)
        {
            m_Block.Entities.Insert(idx, e);
            m_ContainedEntities.Insert(idx, e);
            m_OwnedEntities.Insert(idx, e);
            NotifyOwnedEntityAdded(e);
        }

        /// <summary>
        /// Disposes the reference and removes the block from the document by name. It does nothing
        /// at all when no document was given.
        /// </summary>
        public override void Destroy()
        {
            if(m_Doc != null)
            {
                if (BlockRef != null)
                {
                    BlockRef.Dispose();
                }
                if (m_Block != null)
                {
                    m_Doc.Blocks.Remove(m_Block.Name);
                }
                m_Block = null;
                m_BlockRef = null;
            }
        }

        /// <summary>
        /// Child entities go into the block but are not owned, so Remove and Clear leave them
        /// alone.
        /// </summary>
        public override void InsertChildCollection(AFeatureEntityCollection child)
        {
            if(m_ChildCollections.Contains(child)) return;
            foreach (Entity entity in child.OuterEntities)
            {
                AddEntity(entity, false);
            }
            m_ChildCollections.Add(child);
            child.OuterEntityAdded += Child_OuterEntityAdded;
            child.OuterEntityRemoved += Child_OuterEntityRemoved;
        }

        public override bool Remove(Entity ent)
        {
            if (m_OwnedEntities.Contains(ent))
            {
                RemoveEntity(ent, true);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unsubscribes before removing the child's entities. Events raised meanwhile by the child
        /// therefore no longer reach this collection.
        /// </summary>
        public override bool RemoveChildCollection(AFeatureEntityCollection child)
        {
            if (!m_ChildCollections.Contains(child)) return false;
            child.OuterEntityAdded -= Child_OuterEntityAdded;
            child.OuterEntityRemoved -= Child_OuterEntityRemoved;
            foreach (Entity entity in child.OuterEntities)
            {
                RemoveEntity(entity, false);
            }
            m_ChildCollections.Remove(child);
            return true;
        }

        /// <summary>
        /// Only the block reference is toggled; the block's entities are shown or hidden through
        /// it, using the parent's reference stack.
        /// </summary>
        public override void SetVisibility(AFeature parent, bool visible)
        {
            BlockRef.Visible = visible; 
            BlockRef.SetVisibility(visible, parent.GetReferenceStack());
            m_bVisible = visible;
        }

        /// <summary>
        /// Two layouts are accepted. With BlockRefID, the reference comes from the entity
        /// dictionary and its block is found by name. With only BlockName, a new empty uniquely
        /// named block is created.
        /// </summary>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext context)
        {
            ColorManagement.Clear();
            m_OwnedEntities.Clear();
            m_OuterEntities.Clear();
            m_ContainedEntities.Clear();
            if (elmt.Attribute("BlockRefID") != null)
            {
                m_BlockRef = (FeatureBlockRef)context.Entities[elmt.Attribute("BlockRefID")];
                m_Block = m_Doc.Blocks[m_BlockRef.BlockName];
            }
            else
            {
                m_Block = context.Doc.CreateBlockWithUniqueName(elmt.Attribute("BlockName").Value, false);
                m_BlockRef = new FeatureBlockRef(m_Block.Name);
            }
            m_OuterEntities.Add(m_BlockRef);

            foreach (Entity e in m_Block.Entities)
            {
                m_ContainedEntities.Add(e);
            }
            // Walks backwards so RemoveAt does not shift entries that have not been checked yet.
            // This drops entities tagged with the ColorManagement ID from the block.
            for(int i = Block.Entities.Count-1; i>=0; i--)
            {
                Entity e = Block.Entities[i];
                if (e.EntityData!=null && e.EntityData.ToString() == MiteVex.LaserTools.Core.Util.ColorManagement.ColorManagementID)
                {
                    Block.Entities.RemoveAt(i);
                }
            }
            ColorManagement.CopyTargetList = Block.Entities;
            if (!string.IsNullOrEmpty(elmt.Value))
            {
                m_OwnedEntities.AddRange(context.Entities.GetEntitiesForList(elmt.Value));
                ColorManagement.AddRange(m_OwnedEntities);
            }

        }

        /// <summary>
        /// Content mode writes the reference ID and owned entities. Otherwise only the block name
        /// is written, and reading it back creates a new block.
        /// </summary>
        public override XElement ToXElement(string name, EntityDictionary entities, bool serializeContent)
        {
            XElement elmt = new XElement(name);
            if (serializeContent)
            {
                elmt.SetAttributeValue("BlockRefID", entities[BlockRef]);
                entities.AddAdditionalEntities(m_OwnedEntities);
                elmt.Value = entities.GetListString(m_OwnedEntities);
            }
            else { elmt.SetAttributeValue("BlockName", Block.Name); }
            return elmt;
        }

        /// <summary>
        /// The block and contained list always receive the entity; the owned list and notification
        /// happen only when owned is true.
        /// </summary>
        private void AddEntity(Entity ent, bool owned)
        {
            m_Block.Entities.Add(ent);
            m_ContainedEntities.Add(ent);
            if (owned)
            {
                m_OwnedEntities.Add(ent);
                NotifyOwnedEntityAdded(ent);
            }
        }

        private void Child_OuterEntityAdded(object sender, EntityEventArgs e)
        {
            AddEntity(e.Entity, false);
        }
        private void Child_OuterEntityRemoved(object sender, EntityEventArgs e)
        {
            RemoveEntity(e.Entity, false);
        }

        private static Block CreateBlockData(DocumentWrapper doc, string nameTemplate)
        {
            return doc.CreateBlockWithUniqueName(nameTemplate, false);
        }

        /// <summary>
        /// Entities not in the contained list are ignored, so removing one twice is harmless.
        /// </summary>
        private void RemoveEntity(Entity ent, bool owned)
        {
            if (m_ContainedEntities.Contains(ent))
            {
                m_Block.Entities.Remove(ent);
                m_ContainedEntities.Remove(ent);
                if (owned)
                {
                    m_OwnedEntities.Remove(ent);
                    NotifyOwnedEntityRemoved(ent);
                }
            }
        }

        protected override void OnFrameChanged()
        {
        }
    }
}
