// Stand-in for devDept Eyeshot's Label: a label drawn over the viewport (plain).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control.Labels
{
    public abstract class Label : ISelectableItem
    {
        public bool Selected { get; set; }
        public bool Visible { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
    }
}
