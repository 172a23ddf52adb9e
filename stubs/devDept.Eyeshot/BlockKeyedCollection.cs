// Stand-in for devDept Eyeshot's BlockKeyedCollection: the blocks of a document by name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class BlockKeyedCollection : KeyedCollection<Block>
    {
        public BlockKeyedCollection() : base(b => b.Name) { }
    }
}
