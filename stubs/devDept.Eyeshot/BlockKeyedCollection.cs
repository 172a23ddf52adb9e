// Stand-in for devDept Eyeshot's BlockKeyedCollection: the blocks of a document, looked up by name.
using System;
using System.Collections.ObjectModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    [Serializable]
    public class BlockKeyedCollection : KeyedCollection<string, Block>
    {
        protected override string GetKeyForItem(Block item) => item.Name;
    }
}
