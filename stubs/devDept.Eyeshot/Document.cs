// Stand-in for devDept Eyeshot's Document: what a Design shows and a document file stores (entities, materials, blocks).
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class Document
    {
        /// <summary>The entities of the root block.</summary>
        public EntityList Entities => RootBlock.Entities;
        /// <summary>The block of Blocks named RootBlockName; a document whose blocks lost it gets an empty one.</summary>
        internal Block RootBlock
        {
            get
            {
                if (!Blocks.TryGetValue(Blocks.RootBlockName, out var root))
                    Blocks.Add(root = new Block(Blocks.RootBlockName));
                return root;
            }
        }
        public MaterialKeyedCollection Materials { get; } = new MaterialKeyedCollection();
        public BlockKeyedCollection Blocks { get; } = new BlockKeyedCollection();
    }
}
