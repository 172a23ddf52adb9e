// Stand-in for devDept Eyeshot's Camera: the camera of a view.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class Camera
    {
    }
}
