// Stand-in for devDept Eyeshot's HatchPattern: a named hatch pattern.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class HatchPattern
    {
        public HatchPattern(string name) { Name = name; }

        public string Name { get; set; }
    }
}
