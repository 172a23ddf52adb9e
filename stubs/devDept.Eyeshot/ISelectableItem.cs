// Stand-in for devDept Eyeshot's ISelectableItem: what can be selected in the viewport.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public interface ISelectableItem
    {
        bool Selected { get; set; }
    }
}
