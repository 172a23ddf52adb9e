// Stand-in for devDept Eyeshot's Document: what a Design shows and a document file stores (entities, materials).
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class Document
    {
        public EntityList Entities { get; } = new EntityList();
        public MaterialKeyedCollection Materials { get; } = new MaterialKeyedCollection();
        public BlockKeyedCollection Blocks { get; } = new BlockKeyedCollection();
    }
}
