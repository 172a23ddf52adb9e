// Stand-in for devDept Eyeshot's SelectedFace: a face of a picked entity.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class SelectedFace : SelectedSubItem
    {
        public SelectedFace(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index) { }
    }
}
