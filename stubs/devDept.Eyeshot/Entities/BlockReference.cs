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

        /// <summary>A reference at (x, y, z), scaled by sx, sy, sz and turned by the rotation (radians) about Z: scaling first, then the turn, then the move.</summary>
        public BlockReference(double x, double y, double z, string blockName, double sx, double sy, double sz, double rotation)
        {
            BlockName = blockName;
            Transformation = new Translation(x, y, z) * new Rotation(rotation, Vector3D.AxisZ) * new Scaling(sx, sy, sz);
        }

        /// <summary>A copy of another reference (the block's entities are shared through the block name; deep changes nothing here).</summary>
        public BlockReference(BlockReference another, bool deep)
        {
            BlockName = another.BlockName;
            Transformation = (Transformation)another.Transformation.Clone();
            another.CopyAttributesTo(this);
        }

        /// <summary>Visible when the reference and every enclosing reference on the stack are visible.</summary>
        public bool GetVisibility(System.Collections.Generic.IEnumerable<BlockReference> parents)
        {
            if (!Visible) return false;
            if (parents != null) foreach (var p in parents) if (!p.Visible) return false;
            return true;
        }

        public BlockReference(Transformation transformation, string blockName)
        {
            Transformation = transformation;
            BlockName = blockName;
        }

        /// <summary>The transformation that places the block's entities: the parent's (when given) applied after this reference's own.</summary>
        public Transformation GetFullTransformation(BlockKeyedCollection blocks = null, Transformation parent = null)
            => parent == null ? (Transformation)Transformation.Clone() : parent * Transformation;

        public override void TransformBy(Transformation transform) => Transformation = transform * Transformation;

        public override devDept.Serialization.EntitySurrogate ConvertToSurrogate() => new devDept.Serialization.BlockReferenceSurrogate(this);

        public override object Clone() => CopyAttributesTo(new BlockReference((Transformation)Transformation.Clone(), BlockName));
    
        // ---- Drawing of the referenced block, as the viewport calls it (plain: the callback draws).
        protected virtual void Draw(DrawEntitiesParams data, WorkspaceDrawCallback drawCall) => drawCall?.Invoke(data);
        protected virtual void DrawForSelection(DrawEntitiesParams data, WorkspaceDrawForSelectionCallback drawCall) => drawCall?.Invoke(data);
    }
}
