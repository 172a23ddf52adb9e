// Stand-in for devDept Eyeshot's LineTypeKeyedCollection: the line types of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class LineTypeKeyedCollection : KeyedCollection<LineType>
    {
        public LineTypeKeyedCollection() : base(l => l.Name) { }
    }
}
