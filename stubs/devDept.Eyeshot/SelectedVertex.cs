// Stand-in for devDept Eyeshot's SelectedVertex: a picked vertex of an entity, by index.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedVertex : SelectedSubItem
    {
        public SelectedVertex(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
