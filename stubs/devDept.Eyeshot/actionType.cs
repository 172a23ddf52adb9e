// Stand-in for devDept Eyeshot's actionType: an enumeration the viewport uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum actionType
    {
        None,
        SelectAuto,
        SelectLabels,
        SelectWindowPolygon,
        SelectByPick,
        SelectByBox,
        SelectVisibleByPick,
        SelectVisibleByPickBox,
        SelectVisibleByBox,
        SelectVisibleByPolygon,
        SelectByPolygon,
        Zoom,
        Pan,
        Rotate,
        ZoomWindow,
        FrameManipulator,
        SelectVisibleByPickDynamic,
        SelectVisibleByPickLabel,
        // Modes a host program sets while its own pick or measuring runs.
        EntitySelection,
        MeasureWorkplane
    }
}
