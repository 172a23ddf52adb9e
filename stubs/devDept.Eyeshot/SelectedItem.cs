// Stand-in for devDept Eyeshot's SelectedItem: a picked item with the chain of block references it was reached through.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedItem
    {
        public ISelectableItem Item { get; set; }
        /// <summary>Block references from the outermost down to the one holding Item.</summary>
        public Stack<BlockReference> Parents { get; set; }

        public SelectedItem(ISelectableItem item) : this(new Stack<BlockReference>(), item) { }

        public SelectedItem(Stack<BlockReference> parents, ISelectableItem item)
        {
            Parents = parents ?? new Stack<BlockReference>();
            Item = item;
        }

        public virtual void Select(bool value)
        {
            if (Item != null) Item.Selected = value;
        }
    }
}
