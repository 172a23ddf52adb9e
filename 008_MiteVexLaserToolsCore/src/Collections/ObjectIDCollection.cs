using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Collections
{
    /// <summary>
    /// Used for collections of objects that have IDs: Font, LineType, and HatchPattern.
    /// Keeps track of IDs that have been handed out, and ensures uniqueness.
    /// </summary>
    public class ObjectIDCollection<T> : IEnumerable<T> where T : class
    {
        /// <summary>
        /// The two delegates read and write the ID stored on the object itself, so the object's own
        /// ID and the maps here are kept in step by every add path.
        /// </summary>
        public ObjectIDCollection(string parentID, Func<T, string> idGetFunc, Action<T, string> idSetFunc)
        {
            m_ParentID = parentID;
            m_IDsToObjects = new Dictionary<string, T>();
            m_ObjectsToIDs = new Dictionary<T, string>();

            m_IDGetFunc = idGetFunc;
            m_IDSetFunc = idSetFunc;
        }

        public ObjectIDCollection(string parentID, Func<T, string> idGetFunc, Action<T, string> idSetFunc, IEnumerable<T> objects)
            : this(parentID, idGetFunc, idSetFunc)
        {
            AddRange(objects);
        }

        public T this[string id]
        {
            get { return m_IDsToObjects[id]; }
            set
            {
                // Only the text after the last ':' is checked, so the prefix is not required to
                // match m_ParentID.
                if (!ExtractID(id, out ulong idNum))
                {
                    throw new ArgumentException("Given ID is invalid. Should be \"" + m_ParentID + ":x\", where x is a valid ulong. If you just want a new ID, call NextID() to have one created for you.");
                }

                // Raising m_NextID past any explicitly set number keeps NextID from handing it out
                // again. Setting "P:7" when m_NextID is 3 moves it to 8.
                m_NextID = Math.Max(idNum + 1, m_NextID);

                // An existing mapping for this ID or object is overwritten, but the reverse entry
                // for the old partner is not removed.
                m_IDsToObjects[id] = value;
                m_ObjectsToIDs[value] = id;
            }
        }

        public string this[T obj]
        {
            get { return m_ObjectsToIDs[obj]; }
            set
            {
                if (!ExtractID(value, out ulong id))
                {
                    throw new ArgumentException("Given ID is invalid. Should be \"" + m_ParentID + ":x\", where x is a valid ulong. If you just want a new ID, call NextID() to have one created for you.");
                }

                // Same rule as the string indexer. Setting "P:0" leaves m_NextID at least 1.
                m_NextID = Math.Max(id + 1, m_NextID);

                m_IDsToObjects[value] = obj;
                m_ObjectsToIDs[obj] = value;
            }
        }

        public int Count
        {
            get { return m_IDsToObjects.Count; }
        }

        /// <summary>
        /// Returns true if the given object conflicts with the ID already in use by another existing object.
        /// </summary>
        public bool IsConflict(T obj)
        {
            string id = m_IDGetFunc(obj);
            if (string.IsNullOrEmpty(id)) return false;

            T val;
            // An object already stored under its own ID is not a conflict, so re-adding it keeps
            // its ID.
            if (m_IDsToObjects.TryGetValue(id, out val) && val != obj) return true;

            return false;
        }

        /// <summary>
        /// Returns true if the given object is in the collection already.
        /// </summary>
        public bool Contains(T obj)
        {
            return m_ObjectsToIDs.ContainsKey(obj);
        }

        /// <summary>
        /// Returns true if the given ID is in the collection already.
        /// </summary>
        public bool Contains(string id)
        {
            return m_IDsToObjects.ContainsKey(id);
        }

        /// <summary>
        /// Adds the given object into the collection, generating an ID for it if necessary.
        /// </summary>
        public void Add(T o)
        {
            // A conflicting object loses its ID, so it falls into the NextID branch below and gets
            // a fresh one.
            if (IsConflict(o))
            {
                m_IDSetFunc(o, null);
            }

            string id = m_IDGetFunc(o);
            if (!ExtractID(id, out ulong idNum))
            {
                id = NextID();
                m_IDSetFunc(o, id);
            }
            else
            {
                m_NextID = Math.Max(idNum + 1, m_NextID);
            }

            m_IDsToObjects[id] = o;
            m_ObjectsToIDs[o] = id;
        }

        /// <summary>
        /// Adds all of the given objects into the collection, generating IDs for them if necessary.
        /// Faster than calling Add on all of them as well because the ID generation is handled differently
        /// (object that don't already have IDs are left to the end, and their IDs are set all at once).
        /// This guarantees they will have IDs larger than any already existing (including any objects
        /// that are added having existing IDs); for this reason it is recommended to use this method
        /// when both conflicts and non-conflicts are present in the input.
        /// </summary>
        public void AddRange(IEnumerable<T> objects)
        {
            //First go through each object and add it if it's got non-conflicting ID
            //Store any objects we couldn't add yet, they'll be added at the end.
            List<T> toFinishAdding = new List<T>();
            foreach (T o in objects)
            {
                if (IsConflict(o))
                {
                    m_IDSetFunc(o, null);
                }

                string id = m_IDGetFunc(o);
                // Objects whose ID is unparseable, or taken by an earlier object in this same
                // input, are deferred. Renumbering them only after all explicit IDs have raised
                // m_NextID means they cannot collide with those IDs.
                if (!ExtractID(id, out ulong idNum) || m_IDsToObjects.ContainsKey(id))
                {
                    toFinishAdding.Add(o);
                    continue;
                }

                m_NextID = Math.Max(idNum + 1, m_NextID);

                m_IDsToObjects[id] = o;
                m_ObjectsToIDs[o] = id;
            }

            //Go through the objects left over that didn't have IDs and give them IDs and add them
            foreach (T o in toFinishAdding)
            {
                string id = NextID();
                m_IDSetFunc(o, id);

                m_IDsToObjects[id] = o;
                m_ObjectsToIDs[o] = id;
            }
        }

        /// <summary>
        /// Removes the given object.
        /// </summary>
        public void Remove(T obj)
        {
            string id;
            if (m_ObjectsToIDs.TryGetValue(obj, out id))
            {
                m_ObjectsToIDs.Remove(obj);
                m_IDsToObjects.Remove(id);
            }
        }

        /// <summary>
        /// Removes all of the given objects from the collection.
        /// </summary>
        public void Remove(IEnumerable<T> objects)
        {
            // All objects are checked before any removal, so an invalid input leaves the
            // collection unchanged.
            if (objects.Any(o => !m_ObjectsToIDs.ContainsKey(o)))
            {
                throw new ArgumentException("Some of the input objects are not part of the collection.");
            }

            foreach (T o in objects)
            {
                Remove(o);
            }
        }

        /// <summary>
        /// Removes old items from the collection that are no longer present, and adds new ones.
        /// Objects that are kept keep the same ID.
        /// </summary>
        public void Update(IEnumerable<T> newContents)
        {
            //Remove any objects in the collection that aren't present in the updated set
            foreach (KeyValuePair<T, string> kvp in m_ObjectsToIDs.ToList())
            {
                // newContents is scanned once per existing entry and enumerated again below, so it
                // should be a repeatable sequence.
                if (!newContents.Contains(kvp.Key))
                {
                    m_IDsToObjects.Remove(kvp.Value);
                    m_ObjectsToIDs.Remove(kvp.Key);
                }
            }

            foreach (T o in newContents)
            {
                string id = m_IDGetFunc(o);

                // A null ID goes straight to Add, which generates one.
                if (id == null)
                {
                    Add(o);
                    continue;
                }

                T existing;
                if (m_IDsToObjects.TryGetValue(id, out existing))
                {
                    // Another object already holds this ID, so this one is cleared and renumbered.
                    // If it is the same object, it is kept as is.
                    if (existing != o)
                    {
                        m_IDSetFunc(o, null);
                        Add(o);
                    }

                    continue;
                }

                //See if this object has a valid ID; if it does, we'll keep that.
                //otherwise we'll assign it one now.
                ulong idNum;
                if (!ExtractID(id, out idNum))
                {
                    // Clearing an unparseable ID makes Add assign a NextID value instead of
                    // storing the bad string.
                    m_IDSetFunc(o, null);
                }

                Add(o);
            }
        }

        /// <summary>
        /// Makes all objects within the collection have a new prefix for their ID.
        /// </summary>
        public void UpdateParentIDsForObjects(string oldParentID, string newParentID)
        {
            var newIDsToObjects = new Dictionary<string, T>();
            var newObjectsToIDs = new Dictionary<T, string>();

            foreach (var kvp in m_IDsToObjects)
            {
                // Matching includes the ':' so that parent "A" does not also rewrite IDs under
                // "AB". For example, "A:5" becomes "B:5" while "AB:5" is unchanged.
                if (kvp.Key.StartsWith(oldParentID + ":"))
                {
                    string newID = newParentID + ":" + kvp.Key.Substring(oldParentID.Length + 1);
                    m_IDSetFunc(kvp.Value, newID);

                    newIDsToObjects[newID] = kvp.Value;
                    newObjectsToIDs[kvp.Value] = newID;
                }
                else
                {
                    newIDsToObjects[kvp.Key] = kvp.Value;
                    newObjectsToIDs[kvp.Value] = kvp.Key;
                }
            }

            m_IDsToObjects = newIDsToObjects;
            m_ObjectsToIDs = newObjectsToIDs;
        }

        /// <summary>
        /// Returns false for null or for text whose part after the last ':' is not a ulong. Input
        /// without ':' is parsed whole, so "12" passes as 12.
        /// </summary>
        private bool ExtractID(string input, out ulong id)
        {
            if (input == null)
            {
                id = 0;
                return false;
            }

            int delimIndex = input.LastIndexOf(':');
            if (delimIndex >= 0)
            {
                input = input.Substring(delimIndex + 1);
            }

            return ulong.TryParse(input, out id);
        }

        /// <summary>
        /// Returns an ID for a new object that can be added to the collection.
        /// </summary>
        public string NextID()
        {
            // This consumes the number even if the ID is never used, so IDs can have gaps.
            return string.Format("{0}:{1}", m_ParentID, m_NextID++);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_ObjectsToIDs.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_ObjectsToIDs.Keys.GetEnumerator();
        }

        private Dictionary<string, T> m_IDsToObjects;
        private Dictionary<T, string> m_ObjectsToIDs;

        private string m_ParentID;
        private ulong m_NextID = 1;

        private Func<T, string> m_IDGetFunc;
        private Action<T, string> m_IDSetFunc;
    }
}
