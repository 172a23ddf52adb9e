// Stand-in for devDept Eyeshot's Block: a named group of entities placed by block references.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class Block
    {
        public Block(string name) { Name = name; Entities = new EntityList(); }
        public Block(string name, linearUnitsType units) : this(name) { Units = units; }

        public string Name { get; set; }
        public linearUnitsType Units { get; set; }
        public EntityList Entities { get; set; }
        public Point3D BasePoint { get; set; } = Point3D.Origin;
    }
}
