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
