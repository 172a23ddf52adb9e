// Stand-in for devDept Eyeshot's HatchPatternKeyedCollection: the hatch patterns of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class HatchPatternKeyedCollection : KeyedCollection<HatchPattern>
    {
        public HatchPatternKeyedCollection() : base(h => h.Name) { }
    }
}
