// Stand-in for devDept Eyeshot's Block: a named group of entities (in given units) that block references insert.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    [Serializable]
    public class Block
    {
        public string Name { get; set; }
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;
        public EntityList Entities { get; } = new EntityList();
        public object CustomData { get; set; }

        public Block(string name) { Name = name; }
        public Block(string name, linearUnitsType units) : this(name) { Units = units; }
        /// <summary>A block whose entities are placed relative to the base point.</summary>
        public Block(string name, Point3D basePoint) : this(name) { BasePoint = basePoint; }
        public Point3D BasePoint { get; set; } = new Point3D();
    
        public virtual object Clone()
        {
            var b = new Block(Name, Units) { CustomData = CustomData };
            foreach (var e in Entities) b.Entities.Add((Entity)e.Clone());
            return b;
        }

        public void Dispose()
        {
            foreach (var e in Entities) e.Dispose();
        }
    }
}
