/*
 * Serializes FeatureBlockRef through protobuf-net as a BlockReferenceSurrogate subtype that also
 * carries a feature id and the local transform. Saving builds the surrogate from the entity: base
 * data first, then GetData. Loading builds the entity through its internal constructor, copies the
 * base data and then calls SetData, so the base Transformation is in place before the local
 * transform is applied.
 */
using ProtoBuf.Meta;
using ProtoBuf;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

namespace MiteVex.LaserTools.Core.Entities
{
    public class FeatureBlockRefSurrogate : BlockReferenceSurrogate
    {
        public ulong FeatureID;
        public devDept.Geometry.Transformation LocalTransform;

        public FeatureBlockRefSurrogate(FeatureBlockRef fbr) : base(fbr)
        {
            fbr.GetData(this);
        }

        public static new void FillModel(RuntimeTypeModel model, int subTypeIdx)
        {
            model[typeof(BlockReference)].AddSubType(subTypeIdx, typeof(FeatureBlockRef));
            model[typeof(BlockReferenceSurrogate)].AddSubType(subTypeIdx, typeof(FeatureBlockRefSurrogate));
            // UseConstructor = false lets protobuf-net create surrogates without running a
            // constructor. The two members are added in the order listed.
            model[typeof(FeatureBlockRefSurrogate)].Add("FeatureID", "LocalTransform").UseConstructor = false;
        }

        protected override Entity ConvertToObject()
        {
            FeatureBlockRef fbr = new FeatureBlockRef(this);
            CopyDataToObject(fbr);
            return fbr;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);

            FeatureID = 0;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            ((FeatureBlockRef)entity).SetData(this);
        }
    }
}
