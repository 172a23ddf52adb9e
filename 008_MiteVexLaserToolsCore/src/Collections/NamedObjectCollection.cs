/*
 * Keeps named objects in a dictionary keyed by their current name and re-keys them on rename. Add
 * subscribes to each object's NameChanged event. The handler removes the entry under the old name
 * and adds the object again under the new one. Listeners therefore see a rename as ObjectRemoved
 * followed by ObjectAdded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Collections
{
    public class NamedObjectCollection<T> : IEnumerable<KeyValuePair<string,T>>
        where T : ANamedObject
    {
        public NamedObjectCollection()
        {
            m_NameToObjectDict = new();
        }

        public event EventHandler<CollectionChangedEventArgs> ObjectAdded;
        public event EventHandler<CollectionChangedEventArgs> ObjectRemoved;

        public T this[string name] => GetObjectByName(name);
        /// <summary>
        /// Position follows the dictionary's enumeration order. Each call walks the values, so
        /// looping over every index costs quadratic time.
        /// </summary>
        public T this[int idx]
        {
            get
            {
                if (idx < 0 || idx >= m_NameToObjectDict.Count)
                    throw new IndexOutOfRangeException();

                return m_NameToObjectDict.Values.ElementAt(idx);
            }
        }

        private Dictionary<string, T> m_NameToObjectDict;


        /// <summary>
        /// Returns template if it is unused, else the first free name among template_1, template_2
        /// and so on. Example: with "Part" and "Part_1" taken, it returns "Part_2".
        /// </summary>
        public string GenerateUniqueName(string template)
        {
            string res = template;

            for (int i = 1; m_NameToObjectDict.ContainsKey(res); i++)
                res = $"{template}_{i}";

            return res;
        }

        public virtual bool Contains(string name)
        {
            return m_NameToObjectDict.ContainsKey(name);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; TryGetObject probes without throwing.
        /// </summary>
        public virtual T GetObjectByName(string name)
        {
            return m_NameToObjectDict[name];
        }

        public virtual SubT GetObjectByName<SubT>(string name)
            where SubT : T
        {
            return (SubT)GetObjectByName(name);
        }

        public virtual bool TryGetObject(string name, out T result)
        {
            return m_NameToObjectDict.TryGetValue(name, out result);
        }

        /// <summary>
        /// A duplicate name throws ArgumentException before anything changes.
        /// </summary>
        public virtual void Add(T obj)
        {
            if (m_NameToObjectDict.ContainsKey(obj.Name))
                throw new ArgumentException($"document already contains object with {nameof(ANamedObject.Name)}=\"{obj.Name}\".");

            m_NameToObjectDict.Add(obj.Name, obj);
            obj.NameChanged += Object_NameChanged;
            ObjectAdded?.Invoke(this, new CollectionChangedEventArgs(obj));
        }

        public virtual void Remove(T obj)
        {
            Remove(obj.Name);
        }

        /// <summary>
        /// Unknown names are ignored. The handler is detached before the entry goes, so a removed
        /// object's renames no longer affect this collection.
        /// </summary>
        public void Remove(string name)
        {
            if (m_NameToObjectDict.TryGetValue(name, out T removed))
            {
                removed.NameChanged -= Object_NameChanged;
                m_NameToObjectDict.Remove(name);
                ObjectRemoved?.Invoke(this, new CollectionChangedEventArgs(removed));
            }
        }

        /// <summary>
        /// Copies the keys first so removals do not modify the dictionary being enumerated.
        /// ObjectRemoved fires once per object.
        /// </summary>
        public void Clear()
        {
            foreach (var tmp in m_NameToObjectDict.Keys.ToArray())
                Remove(tmp);
        }

        /// <summary>
        /// If the new name is already taken, Add throws after the old entry is gone, so the object
        /// ends up outside the collection.
        /// </summary>
        private void Object_NameChanged(object sender, NameChangedEventArgs e)
        {
            T obj = sender as T;
            if (obj is null)
                return;

            Remove(e.OldName);
            Add(obj);
        }

        public IEnumerator<KeyValuePair<string,T>> GetEnumerator()
        {
            return m_NameToObjectDict.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_NameToObjectDict.GetEnumerator();
        }
    }

    /// <summary>
    /// Carries the object that was added to or removed from a collection.
    /// </summary>
    public class CollectionChangedEventArgs : EventArgs
    {
        public CollectionChangedEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }
    }
}
