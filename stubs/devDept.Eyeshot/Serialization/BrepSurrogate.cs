// Stand-in for devDept Eyeshot's BrepSurrogate: the serializable form of a Brep: its common attributes, vertices, edges, faces and tolerance.
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public class BrepSurrogate : EntitySurrogate
    {
        public BrepSurrogate() { }
        public BrepSurrogate(Brep entity) : base(entity) { }

        public Point3D[] Vertices;
        public Brep.Edge[] Edges;
        public Brep.Face[] Faces;
        public Brep.Face[][] Inners;
        public double Tolerance;

        /// <summary>The topology and geometry above in .NET binary serialization: the form the type model writes and reads.</summary>
        public byte[] Topology
        {
            get => Faces == null ? null : ToBytes(new object[] { Vertices, Edges, Faces, Inners, Tolerance });
            set
            {
                using (var ms = new System.IO.MemoryStream(value))
                {
                    var parts = (object[])new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(ms);
                    Vertices = (Point3D[])parts[0]; Edges = (Brep.Edge[])parts[1]; Faces = (Brep.Face[])parts[2]; Inners = (Brep.Face[][])parts[3]; Tolerance = (double)parts[4];
                }
            }
        }

        protected override Entity ConvertToObject() => new Brep(Vertices, Edges, Faces, Inners, Tolerance);

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            // A plain copy: its faces name it (not the entity, which may not serialize) as their body.
            var b = new Brep((Brep)entity, false) { EntityData = null };
            Vertices = b.Vertices; Edges = b.Edges; Faces = b.Faces; Inners = b.Inners; Tolerance = b.Tolerance;
        }
    }
}
