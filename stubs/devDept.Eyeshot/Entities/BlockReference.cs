// Stand-in for devDept Eyeshot's BlockReference: an entity that places a named block with a transformation.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class BlockReference : Entity
    {
        public string BlockName { get; set; }
        public Transformation Transformation { get; set; } = new Identity();

        public BlockReference(string blockName) { BlockName = blockName; }
        public BlockReference(Transformation transformation, string blockName) { Transformation = transformation; BlockName = blockName; }
        public BlockReference(Point3D insPoint, string blockName, double rotationAngle) : this(new Translation(insPoint.X, insPoint.Y, insPoint.Z) * new Rotation(rotationAngle, Vector3D.AxisZ), blockName) { }

        public Point3D InsertionPoint => Transformation * Point3D.Origin;

        public override void TransformBy(Transformation transform) { Transformation = transform * Transformation; }

        public override object Clone() => CopyAttributesTo(new BlockReference((Transformation)Transformation.Clone(), BlockName));
    }
}
