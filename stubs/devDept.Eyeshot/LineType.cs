// Stand-in for devDept Eyeshot's LineType: a named dash pattern.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class LineType
    {
        public LineType(string name) { Name = name; }
        public LineType(string name, float[] pattern) : this(name) { Pattern = pattern; }

        public string Name { get; set; }
        public float[] Pattern { get; set; }
    }
}
