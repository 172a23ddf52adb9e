// Stand-in for devDept Eyeshot's ObjectManipulator: the move/rotate handle shown in the viewport (plain: keeps its transformation and raises its events when told).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class ObjectManipulator
    {
    }
}
