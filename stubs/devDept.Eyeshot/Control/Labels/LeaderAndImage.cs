// Stand-in for devDept Eyeshot's LeaderAndImage: a label made of a leader line and an image (plain).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control.Labels
{
    public class LeaderAndImage : Label
    {
    }
}
