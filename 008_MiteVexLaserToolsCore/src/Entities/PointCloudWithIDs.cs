/*
 * Extends an Eyeshot point cloud with a string body identifier and pairs it with a protobuf
 * surrogate so the identifier survives serialization. ConvertToSurrogate and CopyDataFromObject
 * write the ID into the surrogate through GetData. The surrogate constructor and CopyDataToObject
 * read it back through SetData. FIllModel must register both subtypes on the RuntimeTypeModel
 * before serialization.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.Core.Interfaces;
using ProtoBuf;
using ProtoBuf.Meta;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Entities
{
    public class PointCloudWithIDs : PointCloud, IHaveID
    {
        /// <summary>
        /// Builds the cloud from the given points and tags it with bodyID.
        /// </summary>
        public PointCloudWithIDs(string bodyID, IList<Point3D> points) : base(points)
        {
            ID = bodyID;
        }

        /// <summary>
        /// Builds the cloud from another cloud's data and tags it with bodyID.
        /// </summary>
        public PointCloudWithIDs(string bodyID, PointCloud other) : base(other, false)
        {
            ID = bodyID;
        }

        public PointCloudWithIDs(PointCloudWithIDsSurrogate surrogate) :base(surrogate)
        {
            SetData(surrogate);
        }

        public string ID { get; private set; }

        /// <summary>
        /// The copy keeps the same ID and copies the data from this cloud.
        /// </summary>
        public override object Clone()
        {
            return new PointCloudWithIDs(ID, this);
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            var result = new PointCloudWithIDsSurrogate(this);
            GetData(result);
            return result;
        }

        internal void GetData(PointCloudWithIDsSurrogate qms)
        {
            qms.BodyID = ID;
        }

        internal void SetData(PointCloudWithIDsSurrogate qms)
        {
            ID = qms.BodyID;
        }
    }

    public class PointCloudWithIDsSurrogate : PointCloudSurrogate
    {
        public string BodyID;

        public PointCloudWithIDsSurrogate(PointCloudWithIDs pc) : base(pc)
        {
        }

        /// <summary>
        /// Registers the cloud and its surrogate under the same subtype index, so that index must
        /// be unique among the subtypes of PointCloud and PointCloudSurrogate. BodyID becomes a
        /// serialized member, and UseConstructor = false lets protobuf-net create the surrogate
        /// without a parameterless constructor, which it does not have.
        /// </summary>
        public static void FIllModel(RuntimeTypeModel model, int subTypeIdx)
        {
            model[typeof(PointCloud)].AddSubType(subTypeIdx, typeof(PointCloudWithIDs));
            model[typeof(PointCloudSurrogate)].AddSubType(subTypeIdx, typeof(PointCloudWithIDsSurrogate));
            model[typeof(PointCloudWithIDsSurrogate)].Add("BodyID").UseConstructor = false;
        }

        /// <summary>
        /// The constructor restores the ID, then CopyDataToObject applies the base data and sets
        /// the ID again.
        /// </summary>
        protected override Entity ConvertToObject()
        {
            var mesh = new PointCloudWithIDs(this);
            CopyDataToObject(mesh);
            return mesh;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);

            ((PointCloudWithIDs)entity).GetData(this);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);

            ((PointCloudWithIDs)entity).SetData(this);
        }
    }
}
