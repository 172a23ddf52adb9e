// Stand-in for devDept Eyeshot's SelectedSubItem: a picked part (face, edge, vertex) of an entity, by index.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedSubItem : SelectedItem
    {
        public int Index { get; set; }
        public int ShellIndex { get; set; }

        public SelectedSubItem(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item)
        {
            Index = index;
        }
    }
}
