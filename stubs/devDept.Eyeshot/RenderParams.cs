// Stand-in for devDept Eyeshot's RenderParams: what an entity is rendered with, materials included (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class RenderParams : DrawParams
    {
    }
}
