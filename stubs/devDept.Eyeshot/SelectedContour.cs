// Stand-in for devDept Eyeshot's SelectedContour: a picked contour of a region, by index (the item is the region).
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedContour : SelectedSubItem
    {
        public SelectedContour(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
