// Stand-in for devDept Eyeshot's DrawEntitiesParams: what a list of entities is drawn with (plain renderer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class DrawEntitiesParams : DrawParams
    {
    }
}
