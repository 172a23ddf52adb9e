// Stand-in for devDept Eyeshot's primitiveType: an enumeration of the renderer's state.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public enum primitiveType
    {
        PointList,
        LineList,
        LineStrip,
        LineLoop,
        TriangleList,
        TriangleStrip,
        QuadList
    }
}
