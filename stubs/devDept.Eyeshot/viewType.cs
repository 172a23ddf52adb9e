// Stand-in for devDept Eyeshot's viewType: an enumeration the viewport uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum viewType
    {
        Top,
        Front,
        Right,
        Left,
        Rear,
        Bottom,
        Isometric,
        Trimetric,
        Dimetric,
        Other
    }
}
