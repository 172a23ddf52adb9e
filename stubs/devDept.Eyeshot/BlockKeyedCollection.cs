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
    
        /// <summary>Name of the document's top block.</summary>
        public string RootBlockName { get; set; } = "RootBlock";

        /// <summary>Puts the block in place of the one of the same name (adds it when there is none).</summary>
        public void ReplaceItem(Block block)
        {
            if (TryGetValue(block.Name, out var old)) Remove(old);
            Add(block);
        }
    }
}
