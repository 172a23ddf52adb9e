// Stand-in for devDept Eyeshot's DrawSceneParams: what the scene of a viewport is drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawSceneParams : DrawParams
    {
        public Rectangle ZoomRect { get; set; }
    }
}
