// Stand-in for devDept Eyeshot's FileSerializer: holds the protobuf-net type model a document's entities are written and read with, each entity as its surrogate; a caller's subclass adds its own types in FillModel.
using System;
using System.Linq;
using ProtoBuf.Meta;
using devDept.Geometry;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class FileSerializer
    {
        public FileSerializer()
        {
            Model = RuntimeTypeModel.Create();
            // Serializers run interpreted: the compiled (emitted) form of surrogate conversions does not run on every runtime this is used on.
            Model.AutoCompile = false;
            FillModel();
        }

        /// <summary>The type model the document's content is written and read with.</summary>
        public RuntimeTypeModel Model { get; }

        /// <summary>Registers what the stand-in's document file holds: its entities (written as their surrogates, read back through
        /// Surrogate.ConvertToEntity), their geometry (points, triangles) and the blocks; numbers below 1000 are the stand-in's own.</summary>
        protected virtual void FillModel()
        {
            Model.Add(typeof(Point3D), false).Add("X", "Y", "Z");
            Model.Add(typeof(IndexTriangle), false).Add("V1", "V2", "V3");
            Model.Add(typeof(TransformationSurrogate), false).Add("Values");
            Model.Add(typeof(Transformation), false).SetSurrogate(typeof(TransformationSurrogate));

            Model.Add(typeof(Entity), false).SetSurrogate(typeof(EntitySurrogate));
            Model.Add(typeof(EntitySurrogate), false).Add("ColorArgb", "ColorMethod", "LayerName", "Visible", "LineWeight", "MaterialName", "Data");
            Model.Add(typeof(GhostSurrogate), false);
            Model.Add(typeof(BlockReferenceSurrogate), false).Add("BlockName", "Matrix");
            Model.Add(typeof(MeshSurrogate), false).Add("Vertices", "Triangles", "Nature");
            Model.Add(typeof(PointCloudSurrogate), false).Add("Vertices");
            Model.Add(typeof(BrepSurrogate), false).Add("Topology");
            Model[typeof(EntitySurrogate)].AddSubType(101, typeof(GhostSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(102, typeof(BlockReferenceSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(103, typeof(MeshSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(104, typeof(PointCloudSurrogate));
            Model[typeof(EntitySurrogate)].AddSubType(105, typeof(BrepSurrogate));

            // The entity types themselves, so callers can hang their own subtypes under them.
            foreach (var t in new[] { typeof(Ghost), typeof(BlockReference), typeof(Mesh), typeof(PointCloud), typeof(Brep) })
                Model.Add(t, false);

            Model.Add(typeof(DocumentContent), false).Add("Entities", "BlockNames", "BlockEntities");
            Model.Add(typeof(BlockEntities), false).Add("Entities");
        }

        /// <summary>The type a stored type name stands for: looked up by name, then in every loaded assembly.</summary>
        protected virtual Type GetTypeForObject(string typeName)
        {
            return Type.GetType(typeName, false)
                ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName, false)).FirstOrDefault(t => t != null);
        }
    }

    /// <summary>What the stand-in's document file holds of a document: its entities and its blocks' entities, by block name.</summary>
    public class DocumentContent
    {
        public Entity[] Entities;
        public string[] BlockNames;
        public BlockEntities[] BlockEntities;
    }

    /// <summary>A transformation as the type model writes it: its 16 values, row by row.</summary>
    public class TransformationSurrogate
    {
        public double[] Values;

        public static implicit operator TransformationSurrogate(Transformation t) =>
            t == null ? null : new TransformationSurrogate { Values = Enumerable.Range(0, 16).Select(i => t[i / 4, i % 4]).ToArray() };
        public static implicit operator Transformation(TransformationSurrogate s) => s?.Values == null ? null : new Transformation(s.Values, true);
    }

    /// <summary>The entities of one block.</summary>
    public class BlockEntities
    {
        public Entity[] Entities;
    }
}
