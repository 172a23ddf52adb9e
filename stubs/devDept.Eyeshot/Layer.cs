// Stand-in for devDept Eyeshot's Layer: a named layer entities are drawn on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class Layer
    {
        public Layer(string name) { Name = name; }
        public Layer(string name, Color color) : this(name) { Color = color; }

        public string Name { get; set; }
        public Color Color { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
        public float LineWeight { get; set; } = 1;
        public string MaterialName { get; set; }

        /// <summary>Whether the layer's entities go into an export.</summary>
        public bool Exportable { get; set; }
    }
}
