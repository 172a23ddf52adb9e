/*
 * Keeps a feature's entities as plain lists, without wrapping them in a block. Entities added
 * directly are "owned" and also appear among the outer entities. Each attached child collection's
 * outer entities are copied into the outer list. Handlers on each child's added and removed events
 * keep that copy in sync. Only owned entities are written to XML, as a list string resolved
 * through the entity dictionary.
 */
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Core.Features
{
    public class FixedFeatureEntityCollection :AFeatureEntityCollection
    {
        /// <summary>
        /// Entities added through Add, AddRange or Insert; each of them is also in
        /// m_ContainedEntities.
        /// </summary>
        private List<Entity> m_OwnedEntities;
        /// <summary>
        /// Exposed as OuterEntities: the owned entities plus the outer entities of every attached
        /// child collection.
        /// </summary>
        private List<Entity> m_ContainedEntities;
        /// <summary>
        /// Attached children. The set stops a child from being attached twice, which would
        /// subscribe its events twice and copy its entities twice.
        /// </summary>
        private HashSet<AFeatureEntityCollection> m_ChildCollections;

        public FixedFeatureEntityCollection()
        {
            m_ContainedEntities = new List<Entity>();
            m_OwnedEntities = new List<Entity>();
            m_ChildCollections = new HashSet<AFeatureEntityCollection>();
        }

        public override List<Entity> OuterEntities => m_ContainedEntities;
        public override List<Entity> OwnedEntities => m_OwnedEntities;

        //Not supported
        public override bool SuspendUpdate { get; set; }

        /// <summary>
        /// Puts the entity in both lists, then raises owned and outer notifications so listeners
        /// see it on both views.
        /// </summary>
        public override void Add(Entity e)
        {
            m_OwnedEntities.Add(e);
            m_ContainedEntities.Add(e);
            NotifyOwnedEntityAdded(e);
            NotifyOuterEntityAdded(e);
        }

        public override void AddRange(IEnumerable<Entity> entities)
        {
            m_OwnedEntities.AddRange(entities);
            m_ContainedEntities.AddRange(entities);
            NotifyOwnedEntityAdded(entities);
            NotifyOuterEntityAdded(entities);
        }

        /// <summary>
        /// Goes through Remove one entity at a time so each removal raises its notifications.
        /// Entities that came from children stay in the outer list.
        /// </summary>
        public override void Clear()
        {
            while (m_OwnedEntities.Count > 0)
            {
                Remove(m_OwnedEntities[0]);
            }
        }

        /// <summary>
        /// The same index is used for both lists.
        /// </summary>
        public override void Insert(int idx, Entity e)
        {
            m_OwnedEntities.Insert(idx, e);
            m_ContainedEntities.Insert(idx, e);
            NotifyOwnedEntityAdded(e);
            NotifyOuterEntityAdded(e);
        }

        /// <summary>
        /// Nothing to release: this collection creates no document blocks.
        /// </summary>
        public override void Destroy()
        {
            
        }

        /// <summary>
        /// Copies the child's current outer entities first and then subscribes, so later additions
        /// to the child arrive through Child_OuterEntityAdded.
        /// </summary>
        public override void InsertChildCollection(AFeatureEntityCollection child)
        {
            if (m_ChildCollections.Contains(child)) return;
            foreach (Entity entity in child.OuterEntities)
            {
                m_ContainedEntities.Add(entity);
                NotifyOuterEntityAdded(entity);
            }
            child.OuterEntityAdded+=Child_OuterEntityAdded;
            child.OuterEntityRemoved+=Child_OuterEntityRemoved;
            m_ChildCollections.Add(child);
        }

        /// <summary>
        /// Only owned entities can be removed here. An entity that came from a child returns false
        /// and stays until its child removes it or the child is detached.
        /// </summary>
        public override bool Remove(Entity e)
        {
            if (m_OwnedEntities.Contains(e))
            {
                m_ContainedEntities.Remove(e);
                m_OwnedEntities.Remove(e);
                NotifyOwnedEntityRemoved(e);
                NotifyOuterEntityRemoved(e);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reverses InsertChildCollection: drops the child's entities from the outer list, then
        /// unsubscribes.
        /// </summary>
        public override bool RemoveChildCollection(AFeatureEntityCollection child)
        {
            if(!m_ChildCollections.Contains(child))return false;
            foreach(Entity entity in child.OuterEntities)
            {
                m_ContainedEntities.Remove(entity);
                NotifyOuterEntityRemoved(entity);
            }
            m_ChildCollections.Remove(child);
            child.OuterEntityAdded -= Child_OuterEntityAdded;
            child.OuterEntityRemoved -= Child_OuterEntityRemoved;
            return true;
        }

        public override void SetVisibility(AFeature parent, bool value)
        {
            Stack<BlockReference> stack = parent.GetReferenceStack();
            foreach (Entity e in OuterEntities)
            {
                e.SetVisibility(value, stack);
            }
            foreach(Entity e in OwnedEntities)
            {
                e.SetVisibility(value, stack);
            }
        }

        /// <summary>
        /// Rebuilds the owned and outer lists from the entity-ID list string. An empty element
        /// value leaves both lists empty. Child collections are not restored here.
        /// </summary>
        public override void ReadXElement(XElement elmt, FeatureSerializationContext context)
        {
            ColorManagement.Clear();
            m_OwnedEntities.Clear();
            m_ContainedEntities.Clear();
            if (!string.IsNullOrEmpty(elmt.Value))
            {
                var list = context.Entities.GetEntitiesForList(elmt.Value);
                m_OwnedEntities.AddRange(list);
                m_ContainedEntities.AddRange(list);
                ColorManagement.AddRange(m_OwnedEntities);
            }
        }

        /// <summary>
        /// When serializeContent is false the element is written empty, so reading it back yields
        /// no entities.
        /// </summary>
        public override XElement ToXElement(string name, EntityDictionary entities, bool serializeContent)
        {
            XElement elmt = new XElement(name);
            if (serializeContent)
            {
                // Registers the owned entities in the dictionary before building the list string
                // that refers to them.
                entities.AddAdditionalEntities(m_OwnedEntities);
                elmt.Value = entities.GetListString(m_OwnedEntities);
            }
            return elmt;

        }

        private void Child_OuterEntityAdded(object sender, EntityEventArgs e)
        {
            m_ContainedEntities.Add(e.Entity);
            NotifyOuterEntityAdded(e.Entity);
        }
        private void Child_OuterEntityRemoved(object sender, EntityEventArgs e)
        {
            m_ContainedEntities.Remove(e.Entity);
            NotifyOuterEntityRemoved(e.Entity);
        }

        protected override void OnFrameChanged()
        {
        }
    }
}
