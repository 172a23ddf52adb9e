// Stand-in for devDept Eyeshot's FrustumParams: the view frustum an entity is tested against before drawing (plain: everything is in view).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class FrustumParams
    {
        public Transformation Transformation { get; set; }
    }
}
