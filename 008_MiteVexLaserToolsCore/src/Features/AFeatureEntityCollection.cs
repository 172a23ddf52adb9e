/*
 * Keeps a feature's entities in two lists that subclasses supply: owned entities and outer
 * entities. It adds shared index lookups, replacement, regeneration and bulk coloring on top of
 * those lists. Subclasses do the actual list edits and call the protected Notify methods
 * afterwards. For owned entities, these methods also keep ColorManagement in step and raise the
 * matching events. The collection also holds a local Frame that subclasses react to via
 * OnFrameChanged. Disposal releases all entities, the block and block reference when present, and
 * every event subscriber.
 */
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core.Features
{
   public abstract class AFeatureEntityCollection: IDisposable
   {

      #region Constructor Destructor

      /// <summary>
      /// Starts each collection with a default local frame and an empty ColorManagement, so
      /// LocalFrame and the Notify methods work before any frame is assigned.
      /// </summary>
      protected AFeatureEntityCollection()
      {
         m_LocalFrame = new Frame();
         ColorManagement = new ColorManagement();
      }

      #endregion Constructor Destructor

      #region Properties

      public Block Block
      {
          get
          {
            // Only collections that also implement ITransformableEntityCollection have a block;
            // for every other collection this returns null.
            if (!(this is ITransformableEntityCollection collection))
              return null;
            return collection.CollectionBlock;
          }
      }

      public FeatureBlockRef BlockRef
      {
        get
        {
            // Same rule as Block: null unless the collection implements
            // ITransformableEntityCollection.
            if(!(this is ITransformableEntityCollection collection))
                 return null;
            return collection.CollectionBlockRef;
        }
      }

      /// <summary>
      /// Filled and drained by the NotifyOwnedEntity methods and rebuilt by SetEntityColor; set to
      /// null on Dispose.
      /// </summary>
      public ColorManagement ColorManagement { get; private set; }

      public Frame LocalFrame
      {
          get { return m_LocalFrame; }
          internal set
          {
             // A null frame is rejected before anything is stored, so m_LocalFrame stays non-null
             // until disposal.
             if (value is null)
             {
                throw new ArgumentNullException();
             }
             // Stores a copy, so later edits to the caller's Frame object do not move this
             // collection without going through this setter again.
             m_LocalFrame = value.Copy();
             // Subclasses update their geometry here, after the new frame is already stored.
             OnFrameChanged();
          }
      }

      #endregion Properties

      #region Events

      public event EventHandler<EntityEventArgs> OuterEntityAdded;
      public event EventHandler<EntityEventArgs> OuterEntityRemoved;
      public event EventHandler<EntityEventArgs> OwnedEntityAdded;
      public event EventHandler<EntityEventArgs> OwnedEntityRemoved;


      #endregion Events

      #region Publich Methods


      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      //------------------------------------------------------------------

      public List<Entity> GetEntitiesByIndices(List<int> indices)
      {
          // Each index goes straight to the List indexer, so an index outside 0..Count-1 throws
          // ArgumentOutOfRangeException; the result keeps the order of the indices and may repeat
          // entries.
          return indices.ConvertAll(idx => OwnedEntities[idx]);
      }

      //------------------------------------------------------------------

      public List<T> GetEntitiesByIndices<T>(List<int> indices) where T:Entity
      {
         // Like the untyped overload, but an entity that is not a T comes back as null instead of
         // throwing.
         return indices.ConvertAll(OfTypeByIdx<T>);
      }

      //------------------------------------------------------------------

      public Entity GetEntityByIndex(int idx)
      {
         return OwnedEntities[idx];
      }

      //------------------------------------------------------------------

      public int IndexOf(Entity ent)
      {
         return OwnedEntities.IndexOf(ent);
      }

      //------------------------------------------------------------------

      public List<int> IndicesOf(IEnumerable<Entity> ents)
      {
         // An entity that is not owned maps to -1, so the result always has one entry per input,
         // in input order.
         return ents.Select(ent => OwnedEntities.IndexOf(ent)).ToList();
      }

      //------------------------------------------------------------------

      public bool Replace(Entity ent, Entity replacement)
      {
         // The position is captured before removal so the replacement can go back into the same
         // slot.
         int removedIndex = IndexOf(ent);
         if (removedIndex < 0)
         {
            return false;
         }
         // Assuming list-like Remove and Insert, for [a, b, ent, c] Remove gives [a, b, c] and
         // Insert(2, replacement) gives [a, b, replacement, c].
         Remove(ent);
         Insert(removedIndex, replacement);

         return true;
      }

      //------------------------------------------------------------------

      public void Regen(double deviation, Workspace environment)
      {
          // One RegenParams instance is shared by every owned and outer entity.
          var regenParams = new RegenParams(deviation, environment);
          foreach (Entity e in OwnedEntities)
          {
             try
             {
                e.Regen(regenParams);
             }
             catch
             { }
          }
          foreach (Entity e in OuterEntities)
          {
             try
             {
               e.Regen(regenParams);
             }
             catch
             { }
          }
      }

      //------------------------------------------------------------------

      public void SetEntityColor(Color color, colorMethodType colorMethod)
      {
         // ColorManagement is emptied before the loop and refilled with all owned entities
         // afterwards, so it is rebuilt only once every color has been applied.
         ColorManagement.Clear();
         foreach (Entity e in OwnedEntities)
         {
            e.ColorMethod = colorMethod;
            e.Color = color;
         }
         ColorManagement.AddRange(OwnedEntities);
      }

      //------------------------------------------------------------------

      public void SetEntityColor(Type entityType, Color color, colorMethodType colorMethod)
      {
         ColorManagement.Clear();
         foreach (Entity e in OwnedEntities)
         {
            Type curr = e.GetType();
            // Matches the exact type or any class derived from it; an interface type never matches
            // through IsSubclassOf.
            if (curr == entityType || curr.IsSubclassOf(entityType))
            {
               e.ColorMethod = colorMethod;
               e.Color = color;
            }
         }
         // Every owned entity is added back, not just the recolored ones.
         ColorManagement.AddRange(OwnedEntities);
      }

      #endregion Publich Methods

      #region Abstract Methods

      /// <summary>
      /// Members that subclasses must supply; the base methods above work only through these lists
      /// and operations.
      /// </summary>
      public abstract List<Entity> OuterEntities { get; }
      public abstract List<Entity> OwnedEntities { get; }
      public abstract bool SuspendUpdate { get; set; }
      public abstract void Add(Entity e);
      public abstract void AddRange(IEnumerable<Entity> entities);
      public abstract void Clear();
      public abstract void Destroy();
      public abstract void InsertChildCollection(AFeatureEntityCollection child);
      public abstract bool Remove(Entity e);
      public abstract void Insert(int idx, Entity e);
      public abstract bool RemoveChildCollection(AFeatureEntityCollection child);
      public abstract void SetVisibility(AFeature parent, bool value);
      public abstract void ReadXElement(XElement elmt, FeatureSerializationContext context);
      public abstract XElement ToXElement(string elmtName, EntityDictionary entities, bool serializeContent);

      #endregion Abstract Methods

      #region  Protected Methods

      protected virtual void Dispose(bool disposing)
      {
        // The flag makes a second Dispose call do nothing.
        if (!disposedValue)
        {
          if (disposing)
          {
            if(OuterEntities is not null)
            {
                // Entities are disposed before the lists are cleared, so none is left undisposed
                // in a cleared list.
                OuterEntities.ForEach(e => e.Dispose());
                OuterEntities.Clear();
            }
            if(OwnedEntities is not null)
            {
                OwnedEntities.ForEach(e => e.Dispose());
                OwnedEntities.Clear();
            }
            ColorManagement = null;
            m_LocalFrame = null;
            // Block and block reference are released only for transformable collections, matching
            // the Block and BlockRef getters.
            if(this is ITransformableEntityCollection collection)
            {
                collection.CollectionBlock?.Dispose();
                collection.CollectionBlockRef?.Dispose();
            }
            // Dropping all handlers releases subscribers, so they are not kept alive by this
            // collection.
            OuterEntityAdded = null;
            OuterEntityRemoved = null;
            OwnedEntityAdded = null;
            OwnedEntityRemoved = null;
          }

          disposedValue = true;
        }
      }

      //------------------------------------------------------------------

      protected void NotifyOuterEntityAdded(Entity ent)
      {
         OuterEntityAdded?.Invoke(this, new EntityEventArgs(ent));
      }

      //------------------------------------------------------------------

      protected void NotifyOuterEntityRemoved(Entity ent)
      {
         OuterEntityRemoved?.Invoke(this, new EntityEventArgs(ent));
      }

      //------------------------------------------------------------------

      protected void NotifyOuterEntityAdded(IEnumerable<Entity> entities)
      {
         // Returns early when there are no subscribers, so the sequence is never enumerated in
         // that case.
         if (OuterEntityAdded == null)
         {
            return;
         }
         entities.ForEach
         (
            ent => OuterEntityAdded?.Invoke(this, new EntityEventArgs(ent))
         );
      }

      //------------------------------------------------------------------

      protected void NotifyOuterEntityRemoved(IEnumerable<Entity> entities)
      {
         if (OuterEntityRemoved == null)
         {
            return;
         }
         entities.ForEach
         (
            ent => OuterEntityRemoved?.Invoke(this, new EntityEventArgs(ent))
         );
      }

      //------------------------------------------------------------------

      protected void NotifyOwnedEntityAdded(IEnumerable<Entity> entities)
      {
         // Unlike the outer variants, this runs even without subscribers, because ColorManagement
         // must track each added owned entity.
         foreach (Entity e in entities)
         {
            ColorManagement.Add(e);
            OwnedEntityAdded?.Invoke(this, new EntityEventArgs(e));
         }
      }

      protected void NotifyOwnedEntityAdded(Entity ent)
      {
          ColorManagement.Add(ent);
          OwnedEntityAdded?.Invoke(this, new EntityEventArgs(ent));
      }

      //------------------------------------------------------------------

      protected void NotifyOwnedEntityRemoved(IEnumerable<Entity> entities)
      {
         // Removes each entity from ColorManagement before raising the event, mirroring
         // NotifyOwnedEntityAdded.
         foreach (Entity e in entities)
         {
            ColorManagement.Remove(e);
            OwnedEntityRemoved?.Invoke(this, new EntityEventArgs(e));
         }
      }

      //------------------------------------------------------------------

      protected void NotifyOwnedEntityRemoved(Entity ent)
      {
        ColorManagement.Remove(ent);
        OwnedEntityRemoved?.Invoke(this, new EntityEventArgs(ent));
      }

      //------------------------------------------------------------------

      protected abstract void OnFrameChanged();

      #endregion Protected Methods

      #region Private Methods

      /// <summary>
      /// Backs the generic GetEntitiesByIndices; `as` gives null rather than an
      /// InvalidCastException.
      /// </summary>
      private T OfTypeByIdx<T>(int idx) where T: devDept.Eyeshot.Entities.Entity
      {
         return OwnedEntities[idx] as T;
      }

      #endregion Private Methods

      #region Members

      private bool disposedValue;
      /// <summary>
      /// Protected so derived collections can read the frame directly; outside code assigns it only
      /// through the LocalFrame setter, which copies it.
      /// </summary>
      protected Frame m_LocalFrame;

      #endregion Members
   }
}
