// Stand-in for devDept Eyeshot's OffsetOnCameraAxesParams: an offset along the camera axes used when drawing (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class OffsetOnCameraAxesParams
    {
    }
}
