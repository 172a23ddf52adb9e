// Stand-in for devDept Eyeshot's SelectedItemBase: what every selected item has, the item picked and the block references it was picked through.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public abstract class SelectedItemBase
    {
        public ISelectableItem Item { get; set; }

        /// <summary>The block references the item was picked through.</summary>
        public Stack<BlockReference> Parents { get; set; }
    }
}
