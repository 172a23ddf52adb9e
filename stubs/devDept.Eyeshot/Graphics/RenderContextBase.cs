// Stand-in for devDept Eyeshot's RenderContextBase: the drawing context entities draw through; a plain stand-in that keeps the state it is given and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    public abstract class RenderContextBase
    {
    }
}
