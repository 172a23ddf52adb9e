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
    }
}
