// Stand-in for devDept Eyeshot's BlockReference: an insertion of a named block, placed by a transformation.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class BlockReference : Entity
    {
        public string BlockName { get; set; }
        public Transformation Transformation { get; set; } = new Identity();

        public BlockReference(string blockName) { BlockName = blockName; }

        public BlockReference(Transformation transformation, string blockName)
        {
            Transformation = transformation;
            BlockName = blockName;
        }

        public override void TransformBy(Transformation transform) => Transformation = transform * Transformation;

        public override object Clone() => CopyAttributesTo(new BlockReference((Transformation)Transformation.Clone(), BlockName));
    }
}
