// Stand-in for devDept Eyeshot's MaterialKeyedCollection: the materials of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class MaterialKeyedCollection : KeyedCollection<Material>
    {
        public MaterialKeyedCollection() : base(m => m.Name) { }
    
        /// <summary>Puts the material in place of the one of the same name (adds it when there is none).</summary>
        public void ReplaceItem(Material material)
        {
            if (TryGetValue(material.Name, out var old)) Remove(old);
            Add(material);
        }
    }
}
