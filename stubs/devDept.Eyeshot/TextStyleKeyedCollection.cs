// Stand-in for devDept Eyeshot's TextStyleKeyedCollection: the text styles of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class TextStyleKeyedCollection : KeyedCollection<TextStyle>
    {
        public TextStyleKeyedCollection() : base(t => t.Name) { }
    }
}
