// Stand-in for devDept Eyeshot's BlockReferenceSurrogate: the serializable form of a BlockReference: block name and transformation.
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class BlockReferenceSurrogate : EntitySurrogate
    {
        public BlockReferenceSurrogate() { }
        public BlockReferenceSurrogate(BlockReference entity) : base(entity) { }

        public string BlockName;
        public double[] Matrix;

        protected override Entity ConvertToObject() => new BlockReference(BlockName);

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            var br = (BlockReference)entity;
            BlockName = br.BlockName;
            Matrix = new double[16];
            for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) Matrix[r * 4 + c] = br.Transformation[r, c];
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            var br = (BlockReference)entity;
            br.BlockName = BlockName;
            if (Matrix != null)
            {
                var m = new double[4, 4];
                for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) m[r, c] = Matrix[r * 4 + c];
                br.Transformation = new Transformation(m);
            }
        }
    }
}
