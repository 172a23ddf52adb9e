// Stand-in for devDept Eyeshot's SelectedItem: an item picked in the viewport, with the block references it was reached through.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class SelectedItem
    {
        public SelectedItem(ISelectableItem item) : this(null, item) { }
        public SelectedItem(Stack<BlockReference> parents, ISelectableItem item)
        {
            Parents = parents ?? new Stack<BlockReference>();
            Item = item;
        }

        public ISelectableItem Item { get; set; }
        public Stack<BlockReference> Parents { get; set; }

        public virtual bool Selected
        {
            get => Item != null && Item.Selected;
            set { if (Item != null) Item.Selected = value; }
        }

        public virtual void Select(bool value) { Selected = value; }
    }
}
