/*
 * Stores a LineListPointCloud for protobuf-net as flat arrays: vertices, V1/V2 pairs, visibility
 * flags and the free-slot data. The cloud fills these through GetData and rebuilds itself from
 * them through SetData.
 */
using devDept.Eyeshot.Entities;
using ProtoBuf.Meta;
using MiteVex.LaserTools.Core.Util;
using devDept.Serialization;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Entities
{
    public class LineListPointCloudSurrogate : EntitySurrogate
    {
        public PointRGB[] VertexData;
        public int[] IndexData;
        public bool[] Visibility;
        public int[] FreeIndices;

        public LineListPointCloudSurrogate(LineListPointCloud llpc) : base(llpc)
        { }

        public static void FIllModel(RuntimeTypeModel model, int subTypeIdx)
        {
            model[typeof(Entity)].AddSubType(subTypeIdx, typeof(LineListPointCloud));
            model[typeof(EntitySurrogate)].AddSubType(subTypeIdx, typeof(LineListPointCloudSurrogate));
            // The member order here fixes the field numbers. UseConstructor = false makes
            // protobuf-net create instances without running a constructor.
            model[typeof(LineListPointCloudSurrogate)].Add(new string[]{
                nameof(VertexData),
                nameof(IndexData),
                nameof(Visibility),
                nameof(FreeIndices)
            }).UseConstructor = false;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);

            ((LineListPointCloud)entity).GetData(this);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);

            ((LineListPointCloud)entity).SetData(this);
        }

        protected override Entity ConvertToObject()
        {
            // The capacity of 2 is only temporary, because SetData replaces the arrays and the
            // free-slot set with the serialized ones.
            LineListPointCloud llpc = new LineListPointCloud(2);
            llpc.SetData(this);
            return llpc;
        }
    }
}
