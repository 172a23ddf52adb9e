// Stand-in for devDept Eyeshot's SelectedSubItem: a part (face, edge, vertex) of a picked entity, by index.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class SelectedSubItem : SelectedItem
    {
        public SelectedSubItem(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item) { Index = index; }

        public int Index { get; set; }
        public int ShellIndex { get; set; }
    }
}
