// Stand-in for devDept Eyeshot's SelectedFace: a picked face of an entity, by index.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedFace : SelectedSubItem
    {
        public SelectedFace(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
