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

        protected override Entity ConvertToObject() => new Brep(Vertices, Edges, Faces, Inners, Tolerance);

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            var b = (Brep)entity;
            Vertices = b.Vertices; Edges = b.Edges; Faces = b.Faces; Inners = b.Inners; Tolerance = b.Tolerance;
        }
    }
}
