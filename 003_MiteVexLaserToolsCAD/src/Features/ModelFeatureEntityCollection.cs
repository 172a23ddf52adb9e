/*
 * Keeps the flat list of entities that belong to a feature, plus a separate outer list. Every
 * entity added one by one or in a range takes the visibility flag stored in the collection, and
 * listeners are then told about the addition or removal. Merging another collection of the same
 * type copies in the entities it holds now. Handlers are then attached so that later additions and
 * removals in that child collection are repeated here. The stored flag is saved as an XML
 * attribute next to the entity list string, and both are read back when the list is rebuilt.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
    public class ModelFeatureEntityCollection : AFeatureEntityCollection
    {
        public ModelFeatureEntityCollection() : base() { }
        List<Entity> m_OuterEntities = new List<Entity>();
        public override List<Entity> OuterEntities => m_OuterEntities;
        List<Entity> m_Entities = new List<Entity>();
        public override List<Entity> OwnedEntities => m_Entities;
        public override bool SuspendUpdate { get; set; }

        /// <summary>
        /// Starts true and is changed by SetVisibility or ReadXElement; Add, AddRange and Insert
        /// apply it, so an entity added after SetVisibility(false) arrives hidden.
        /// </summary>
        bool m_Visibility = true;
        
        public override void Add(Entity e)
        {
            m_Entities.Add(e);
            e.Visible = m_Visibility;
            NotifyOwnedEntityAdded(e);
        }
        public override void AddRange(IEnumerable<Entity> entities)
        {
            m_Entities.AddRange(entities);
            // Each new entity is given the stored visibility before the single range notification
            // goes out, so listeners see it in its final state.
            foreach (Entity e in entities)
            {
                e.Visible = m_Visibility;
            }
            NotifyOwnedEntityAdded(entities);
        }

        public override void Clear()
        {
            // The list is copied before it is cleared so that the removal notification still
            // receives the entities that were held.
            List<Entity> removed = m_Entities.ToList();
            m_Entities.Clear();
            NotifyOwnedEntityRemoved(removed);
        }
        public override void Destroy()
        {
            
        }
        public override void Insert(int idx, Entity e)
        {
            m_Entities.Insert(idx, e);
            e.Visible = m_Visibility;
            NotifyOwnedEntityAdded(e);
        }
        public override void InsertChildCollection(AFeatureEntityCollection child)
        {
            if (child is ModelFeatureEntityCollection mfc)
            {
                foreach (Entity ent in mfc.OwnedEntities)
                {
                    // Skips entities already held so that merging the same child twice does not
                    // add duplicates.
                    if (!OwnedEntities.Contains(ent))//otherwise: already added
                        Add(ent);
                }
                // Detaching before attaching keeps exactly one subscription per handler, even when
                // the same child is inserted again; otherwise each later change in the child would
                // be repeated several times here.
                mfc.OwnedEntityAdded -= ChildMFC_OwnedEntityAdded;
                mfc.OwnedEntityRemoved -= ChildMFC_OwnedEntityRemoved;
                mfc.OwnedEntityAdded += ChildMFC_OwnedEntityAdded;
                mfc.OwnedEntityRemoved += ChildMFC_OwnedEntityRemoved;
            }
        }

        private void ChildMFC_OwnedEntityRemoved(object? sender, Core.EntityEventArgs e)
        {
            this.Remove(e.Entity);
        }

        private void ChildMFC_OwnedEntityAdded(object? sender, Core.EntityEventArgs e)
        {
            this.Add(e.Entity);
        }

        public override bool Remove(Entity e)
        {
            if (m_Entities.Remove(e))
            {
                NotifyOwnedEntityRemoved(e);
                return true;
            }
            return false;
        }
        public override bool RemoveChildCollection(AFeatureEntityCollection child)
        {
            if (child is ModelFeatureEntityCollection mfc)
            {
                // Detaching first stops later changes in the child from reaching this collection;
                // then each child entity is removed here, and Remove does nothing for entities
                // that are not held.
                mfc.OwnedEntityAdded -= ChildMFC_OwnedEntityAdded;
                mfc.OwnedEntityRemoved -= ChildMFC_OwnedEntityRemoved;
                foreach (Entity ent in mfc.OwnedEntities)
                {
                    this.Remove(ent);
                }
            }
            return false;
        }
        public override void SetVisibility(AFeature parent, bool value)
        {
            m_Visibility = value;
            // The parent's block reference stack is passed to every entity so that the visibility
            // also applies along the references that contain it.
            Stack<BlockReference>? referenceStack = parent.GetReferenceStack();
            foreach (Entity e in m_Entities)
            {
                e.Visible = value;
                e.SetVisibility(value, referenceStack);
            }
        }
        public override void ReadXElement(XElement elmt, FeatureSerializationContext context)
        {
            // The colour registry is emptied together with the list and is refilled only from the
            // entities that were loaded.
            ColorManagement.Clear();
            //clear all entities of a possible default init
            m_Entities.Clear();
            // An empty element leaves the collection empty; the stored visibility is always read
            // (without the attribute an empty element stays visible, as before).
            m_Visibility = elmt.BoolAttribute("Visibility", string.IsNullOrEmpty(elmt.Value));
            if (!string.IsNullOrEmpty(elmt.Value))
            {
                // The element text is a list string that the context's entity dictionary resolves.
                // The entities go straight into the list, so no added notification is raised and
                // the stored visibility is not applied to them.
                IEnumerable<Entity> ents = context.Entities.GetEntitiesForList(elmt.Value);
                m_Entities.AddRange(ents);
                ColorManagement.AddRange(m_Entities);
            }
        }
        public override XElement ToXElement(string elmtName, EntityDictionary entities, bool serializeContent)
        {
            XElement elmt = new XElement(elmtName);
            if (serializeContent)
            {
                // The entities are registered in the dictionary before their list string is built,
                // so the string can refer to them.
                entities.AddAdditionalEntities(m_Entities);
                elmt.Value = entities.GetListString(m_Entities);
            }
            // Visibility is written even when serializeContent is false, so an element without
            // content still keeps the flag.
            elmt.SetAttributeValue("Visibility", m_Visibility);
            return elmt;
        }
        protected override void OnFrameChanged()
        {
          //do nothing
        }
    }
}
