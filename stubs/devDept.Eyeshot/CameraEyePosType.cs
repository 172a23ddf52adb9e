// Stand-in for devDept Eyeshot's CameraEyePosType: where the camera eye is placed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum CameraEyePosType
    {
        Front,
        Back,
        Center
    }
}
