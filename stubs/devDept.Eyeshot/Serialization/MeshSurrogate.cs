// Stand-in for devDept Eyeshot's MeshSurrogate: the serializable form of a Mesh: vertices and triangles.
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>
    /// Beyond the base entity data, keeps only vertices, triangles and nature; null arrays come
    /// back as empty ones.
    /// </summary>
    public class MeshSurrogate : EntitySurrogate
    {
        public MeshSurrogate() { }
        public MeshSurrogate(Mesh entity) : base(entity) { }

        public Point3D[] Vertices;
        public IndexTriangle[] Triangles;
        public Mesh.natureType Nature;

        protected override Entity ConvertToObject() => new Mesh(Nature);

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            var m = (Mesh)entity;
            Vertices = m.Vertices; Triangles = m.Triangles; Nature = m.MeshNature;
        }

        protected override void CopyDataToObject(Entity entity)
        {
            base.CopyDataToObject(entity);
            var m = (Mesh)entity;
            m.Vertices = Vertices ?? new Point3D[0]; m.Triangles = Triangles ?? new IndexTriangle[0]; m.MeshNature = Nature;
        }
    }
}
