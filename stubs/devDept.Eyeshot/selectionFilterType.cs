// Stand-in for devDept Eyeshot's selectionFilterType: which kind of item a pick selects.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum selectionFilterType
    {
        Entity,
        Face,
        Edge,
        Vertex,
        Point,
        Label,
        SketchCurve,
        SketchPoint,
        ALL,
        EDGE,
        FACE,
        VERTEX,
        POINTXYZ,
        POLYLINE
    }
}
