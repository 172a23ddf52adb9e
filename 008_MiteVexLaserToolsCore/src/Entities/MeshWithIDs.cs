/*
 * Extends an Eyeshot mesh with a string body identifier and pairs it with a protobuf surrogate so
 * the identifier survives serialization. ConvertToSurrogate and CopyDataFromObject copy the ID
 * into the surrogate through GetData. The surrogate constructor and CopyDataToObject copy it back
 * through SetData. FIllModel must register both subtypes on the RuntimeTypeModel before such
 * meshes are serialized.
 */
using MiteVex.LaserTools.Core.Interfaces;
using devDept.Eyeshot.Entities;
using devDept.Serialization;
using devDept.Geometry;
using ProtoBuf;
using ProtoBuf.Meta;

namespace MiteVex.LaserTools.Core.Entities
{
    public class MeshWithIDs : Mesh, IHaveID
    {
        /// <summary>
        /// Passes null as the old body to the three-argument constructor.
        /// </summary>
        public MeshWithIDs(string bodyId, Mesh b) : this(bodyId, null, b)
        {

        }

        /// <summary>
        /// The geometry comes from newBody, and oldBody is handed to BuildIDs.
        /// </summary>
        public MeshWithIDs(string bodyId, Mesh oldBody, Mesh newBody) : base(newBody, false)
        {
            ID = bodyId;
            BuildIDs(oldBody);
        }

        internal MeshWithIDs(MeshWithIDsSurrogate surrogate) : base(surrogate)
        {
            SetData(surrogate);
        }

        public string ID { get; private set; }

        /// <summary>
        /// The copy keeps the same ID and takes the two-argument path, so no old body is passed.
        /// </summary>
        public override object Clone()
        {
            return new MeshWithIDs(ID, this);
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            var result = new MeshWithIDsSurrogate(this);
            GetData(result);
            return result;
        }

        internal void GetData(MeshWithIDsSurrogate qms)
        {
            qms.BodyID = ID;
        }

        internal void SetData(MeshWithIDsSurrogate qms)
        {
            ID = qms.BodyID;
        }

        private void BuildIDs(Mesh oldBody)
        {
        }
    }

    public class MeshWithIDsSurrogate : MeshSurrogate
    {
        public string BodyID;

        public MeshWithIDsSurrogate(MeshWithIDs mesh) : base(mesh)
        {
        }

        /// <summary>
        /// Registers the mesh and its surrogate under the same subtype index in both hierarchies,
        /// so that index must not clash with other subtypes of Mesh or MeshSurrogate. BodyID
        /// becomes a serialized member, and UseConstructor = false lets protobuf-net build the
        /// surrogate without a parameterless constructor, which it does not have.
        /// </summary>
        public static void FIllModel(RuntimeTypeModel model, int subTypeIdx)
        {
            model[typeof(Mesh)].AddSubType(subTypeIdx, typeof(MeshWithIDs));
            model[typeof(MeshSurrogate)].AddSubType(subTypeIdx, typeof(MeshWithIDsSurrogate));
            model[typeof(MeshWithIDsSurrogate)].Add("BodyID").UseConstructor=false;
        }

        /// <summary>
        /// The constructor already restores the ID, and CopyDataToObject then copies the base data
        /// and sets the ID again.
        /// </summary>
        protected override Entity ConvertToObject()
        {
            var mesh = new MeshWithIDs(this);
            CopyDataToObject(mesh);
            return mesh;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);

            ((MeshWithIDs)entity).GetData(this);
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);

            ((MeshWithIDs)entity).SetData(this);
        }
    }
}
