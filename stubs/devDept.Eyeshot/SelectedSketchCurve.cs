// Stand-in for devDept Eyeshot's SelectedSketchCurve: a picked curve of a sketch entity, by its index in the sketch's curve list.
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedSketchCurve : SelectedSubItem
    {
        public SelectedSketchCurve(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
