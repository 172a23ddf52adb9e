// Stand-in for devDept Eyeshot's FileSerializer: holds the protobuf-net type model that writes a document's entities through their surrogates; a caller's subclass adds its own types in FillModel.
using System;
using System.Linq;
using ProtoBuf.Meta;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class FileSerializer
    {
        public FileSerializer()
        {
            Model = RuntimeTypeModel.Create();
            FillModel();
        }

        /// <summary>The type model the document's content is written and read with.</summary>
        public RuntimeTypeModel Model { get; }

        /// <summary>Registers the entities the stand-in can store: each entity is written as its surrogate (Entity.ConvertToSurrogate), read back through Surrogate.ConvertToEntity.</summary>
        protected virtual void FillModel()
        {
            Model.Add(typeof(Entity), false).SetSurrogate(typeof(EntitySurrogate));
            Model.Add(typeof(EntitySurrogate), false).Add("ColorArgb", "ColorMethod", "LayerName", "Visible", "LineWeight", "MaterialName");
            Model[typeof(EntitySurrogate)].AddSubType(1, typeof(GhostSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(2, typeof(BlockReferenceSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(3, typeof(MeshSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(4, typeof(BrepSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(5, typeof(PointCloudSurrogate));
            Model.Add(typeof(GhostSurrogate), false);
            Model.Add(typeof(BlockReferenceSurrogate), false).Add("BlockName", "Matrix");
            Model.Add(typeof(MeshSurrogate), false).Add("Vertices", "Triangles", "Nature");
            Model.Add(typeof(PointCloudSurrogate), false);
        }

        /// <summary>The type a stored type name stands for: looked up by name, then in every loaded assembly.</summary>
        protected virtual Type GetTypeForObject(string typeName)
        {
            return Type.GetType(typeName, false)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName, false)).FirstOrDefault(t => t != null);
        }
    }
}
