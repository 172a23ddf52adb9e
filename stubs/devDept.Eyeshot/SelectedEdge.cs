// Stand-in for devDept Eyeshot's SelectedEdge: a picked edge of an entity, by index.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedEdge : SelectedSubItem
    {
        public SelectedEdge(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
