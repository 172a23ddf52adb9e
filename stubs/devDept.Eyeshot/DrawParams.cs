// Stand-in for devDept Eyeshot's DrawParams: what an entity is drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawParams : RenderParams
    {
    }
}
