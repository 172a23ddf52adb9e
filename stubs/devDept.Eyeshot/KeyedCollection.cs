// Stand-in for devDept Eyeshot's KeyedCollection: a collection of named items (blocks, layers, materials, styles), looked up by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class KeyedCollection<T> : System.Collections.ObjectModel.KeyedCollection<string, T>
    {
        private readonly Func<T, string> m_Key;

        public KeyedCollection(Func<T, string> key) : base(StringComparer.OrdinalIgnoreCase) { m_Key = key; }

        /// <summary>Adds each item in turn (an item whose name is taken throws, as Add does).</summary>
        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
        }

        protected override string GetKeyForItem(T item) => m_Key(item);

        public bool TryGetValue(string key, out T value)
        {
            if (key != null && Dictionary != null && Dictionary.TryGetValue(key, out value)) return true;
            value = default(T);
            foreach (var item in this) if (string.Equals(m_Key(item), key, StringComparison.OrdinalIgnoreCase)) { value = item; return true; }
            return false;
        }
    }
}
