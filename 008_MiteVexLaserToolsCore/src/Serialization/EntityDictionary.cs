/*
 * Numbers Eyeshot entities so other data can refer to them by ID, and travels inside a model file
 * as a Ghost entity. Two pairs of maps, one for main entities and one for additional entities,
 * draw IDs from a single counter, so an ID is unique across both and the indexers look in the main
 * map first. On saving, the surrogate calls GetData to copy the maps out as parallel arrays; on
 * loading, SetData rebuilds them and moves the counter past the highest stored ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Serialization
{
    public class EntityDictionary : Ghost
    {
        /// <summary>
        /// Shared by Add and AddAdditionalEntities; 0 is never handed out, as it stands for null.
        /// </summary>
        private ulong m_NextID;
        private Dictionary<ulong, Entity> m_IDToEntity;
        private Dictionary<Entity, ulong> m_EntityToID;
        #region Constructors
        public bool HasAdditionalEntities { get; private set; } = true;  // starts out true, set to false in SetData when no additional entities were stored
        /// <summary>
        /// Used by the surrogate when an instance is read back from a file.
        /// </summary>
        internal EntityDictionary(EntityDictionarySurrogate surrogate) : base(null)
        {
            SetData(surrogate);
        }

        /// <summary>
        /// Block definitions are needed so AddRange can descend into block references.
        /// </summary>
        public EntityDictionary(IEnumerable<Entity> entities, BlockKeyedCollection blocks) : base(null)  // recursion, blocks
        {
            m_NextID = 1;
            m_IDToEntity = new Dictionary<ulong, Entity>();
            m_EntityToID = new Dictionary<Entity, ulong>();
            m_AdditionalEntitiesToID = new Dictionary<Entity, ulong>();
            m_IDToAdditionalEntities = new Dictionary<ulong, Entity>();
            AddRange(entities, blocks);
        }
        #endregion

        #region Indexers
        // Given an ID/line Number return the Entity
        public Entity this[ulong id]
        {
            get
            {
                // An ID in neither map throws KeyNotFoundException from the additional map.
                if (id == 0) return null;
                else if (m_IDToEntity.TryGetValue(id, out Entity ent))
                    return ent;
                else
                    return m_IDToAdditionalEntities[id];
            }
        }
        // Given an ID/line Number return the Entity
        public Entity this[string str]
        {
            // Text that is not a number throws FormatException.
            get { return this[ulong.Parse(str)]; }
        }
        public Entity this[System.Xml.Linq.XAttribute attr]
        {
            get { return this[ulong.Parse(attr.Value)]; }
        }
        // given an Entity return its IDs
        public ulong this[Entity ent]
        {
            get { 
                // An entity in neither map throws KeyNotFoundException.
                if(ent == null) 
                    return 0;
                else if (m_EntityToID.TryGetValue(ent, out ulong id))
                    return id;
                else
                    return m_AdditionalEntitiesToID[ent];
            }
        }
        #endregion

        public ulong Add(Entity ent)
        {
            // An entity already numbered keeps its ID, so a block definition reached through
            // several references is not numbered twice.
            if(m_EntityToID.TryGetValue(ent, out ulong id))
                return id;

            ulong nID = m_NextID++;
            m_IDToEntity.Add(nID, ent);
            m_EntityToID.Add(ent, nID);
            return nID;
        }

        public void AddRange(IEnumerable<Entity> entities, BlockKeyedCollection blocks)
        {
            foreach (Entity ent in entities)
            {
                Add(ent); // in case this entity was not added already (its not compound child) all entities will be in the main Entity ID dictionary
                // Entities inside a block definition are numbered too, so references into block
                // contents resolve; nested blocks are followed to any depth.
                if (ent is BlockReference br)  // if its a block, recursively add children
                    AddRange(blocks[br.BlockName].Entities, blocks);
            }
        }

        #region devDept Ghost
        public override EntitySurrogate ConvertToSurrogate()
        {
            return new EntityDictionarySurrogate(this);
        }
        // given a list of entity ids, convert them to the actual entity
        public Stack<BlockReference> GetBlockRefStackForList(string list)
        {
            // GetListString writes the IDs top first, so they are pushed in reverse list order and
            // the first ID in the list ends up at the top of the stack.
            var st = new Stack<BlockReference>();
            foreach (ulong id in list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => ulong.Parse(s)).Reverse())
                st.Push((BlockReference)this[id]);
            return st;
        }

        public IEnumerable<Entity> GetEntitiesForList(XAttribute attr)
        {
            return (attr == null) ? Enumerable.Empty<Entity>() : GetEntitiesForList(attr.Value);
        }

        public IEnumerable<Entity> GetEntitiesForList(string list)
        {
            return list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                       .Select(s => ulong.Parse(s))
                       .Select(id => this[id]);
        }

        public IEnumerable<T> GetEntitiesForList<T>(string list) where T : Entity
        {
            return list.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                       .Select(s => ulong.Parse(s))
                       .Select(id => (T)this[id]);
        }

        public string GetListString(IEnumerable<Entity> ents)
        {
            // Example: entities with IDs 4 and 9 give "4;9"; GetEntitiesForList turns that back
            // into the same entities, lazily, when enumerated.
            return string.Join(";", ents.Select(e => (this[e]).ToString()).ToArray());
        }
        public string GetListString(Stack<BlockReference> parentStack)
        {
            // A Stack enumerates from the top, so this writes IDs top first, the reverse of push
            // order; GetBlockRefStackForList pushes them back in reverse, which restores the order.
            return string.Join(";", parentStack.Select(e => (this[e]).ToString()).ToArray());
        }

        private Dictionary<ulong, Entity> m_IDToAdditionalEntities;
        private Dictionary<Entity, ulong> m_AdditionalEntitiesToID;
        /// <summary>
        /// Entities already in either map are skipped, so repeated calls, or calls with main
        /// entities, add nothing new.
        /// </summary>
        public void AddAdditionalEntities(IEnumerable<Entity> entities)
        {
            foreach (Entity ent in entities)
                if (!m_EntityToID.ContainsKey(ent) && !m_AdditionalEntitiesToID.ContainsKey(ent))
                {
                    var nID = m_NextID++;
                    m_IDToAdditionalEntities.Add(nID, ent);
                    m_AdditionalEntitiesToID.Add(ent, nID);
                }
        }
        internal void GetData(EntityDictionarySurrogate surrogate)
        {
            // Keys and Values of one dictionary enumerate in matching order, so the ID and entity
            // arrays stay parallel by index.
            surrogate.EntityIDs = m_IDToEntity.Keys.ToArray();
            surrogate.Entities = m_IDToEntity.Values.ToArray();
            surrogate.AdditionalEntityIDs = m_IDToAdditionalEntities.Keys.ToArray();
            surrogate.AdditionalEntities = m_IDToAdditionalEntities.Values.ToArray();
        }

        internal void SetData(EntityDictionarySurrogate surrogate)
        {
            m_NextID = 1;
            m_IDToEntity = new Dictionary<ulong, Entity>();
            m_EntityToID = new Dictionary<Entity, ulong>();
            m_AdditionalEntitiesToID = new Dictionary<Entity, ulong>();
            m_IDToAdditionalEntities = new Dictionary<ulong, Entity>();

            // With no main IDs stored, the maps stay empty and the counter stays at 1.
            if (surrogate.EntityIDs == null)
                return;  // no entities
            for (int i = 0; i < surrogate.EntityIDs.Length; i++)
            {
                m_IDToEntity.Add(surrogate.EntityIDs[i], surrogate.Entities[i]);
                m_EntityToID.Add(surrogate.Entities[i], surrogate.EntityIDs[i]);
                // Example: stored IDs 3 and 7 leave the maximum at 7, and the increment at the end
                // makes the next new ID 8.
                m_NextID = Math.Max(surrogate.EntityIDs[i], m_NextID);
            }
            if (surrogate.AdditionalEntityIDs != null)
            {
                // The loop length comes from the entity array and the ID array is read at the same
                // position, so both arrays must be equally long.
                for (int i = 0; i < surrogate.AdditionalEntities.Length; i++)
                {
                    m_IDToAdditionalEntities.Add(surrogate.AdditionalEntityIDs[i], surrogate.AdditionalEntities[i]);
                    m_AdditionalEntitiesToID.Add(surrogate.AdditionalEntities[i], surrogate.AdditionalEntityIDs[i]);
                    m_NextID = Math.Max(surrogate.AdditionalEntityIDs[i], m_NextID);
                }
            }
            else
                HasAdditionalEntities = false;



            m_NextID++;
        }

        /// <summary>
        /// Only main entities are returned; additional entities are left out.
        /// </summary>
        public List<Entity> AllEntities()
        {
            return m_EntityToID.Keys.ToList();
        }
        #endregion devDept Ghost  
    }
}
