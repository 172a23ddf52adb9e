// Stand-in for devDept Eyeshot's Design: the 3D modelling viewport control; a plain stand-in (see Workspace).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class Design : Workspace
    {
    }
}
