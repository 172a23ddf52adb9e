// Stand-in for devDept Eyeshot's LayerKeyedCollection: the layers of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class LayerKeyedCollection : KeyedCollection<Layer>
    {
        public LayerKeyedCollection() : base(l => l.Name) { }

        /// <summary>Adds a new layer of that name and colour; returns its index.</summary>
        public int Add(string name, Color color)
        {
            Add(new Layer(name, color));
            return Count - 1;
        }
    }
}
