// Stand-in for devDept Eyeshot's PointCloud: an entity made of points.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class PointCloud : Entity
    {
        public override Point3D[] Vertices { get; set; }

        public PointCloud(IEnumerable<Point3D> points) { Vertices = points.ToArray(); }

        public override void TransformBy(Transformation transform)
        {
            // Coloured points keep their colour.
            for (int i = 0; i < Vertices.Length; i++)
            {
                var p = transform * Vertices[i];
                Vertices[i] = Vertices[i] is PointRGB c ? new PointRGB(p.X, p.Y, p.Z, c.R, c.G, c.B) { A = c.A } : p;
            }
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override devDept.Serialization.EntitySurrogate ConvertToSurrogate() => new devDept.Serialization.PointCloudSurrogate(this);

        public override object Clone() => CopyAttributesTo(new PointCloud(Vertices.Select(v => (Point3D)v.Clone())));

        /// <summary>The same points (with their colours) as a cloud kept in flat buffers.</summary>
        public FastPointCloud ConvertToFastPointCloud() => CopyAttributesTo(new FastPointCloud(Vertices));

        /// <summary>A copy of another cloud with its attributes (deep: its points copied too, else shared).</summary>
        public PointCloud(PointCloud another, bool deep)
        {
            Vertices = deep ? another.Vertices.Select(v => (Point3D)v.Clone()).ToArray() : (Point3D[])another.Vertices.Clone();
            another.CopyAttributesTo(this);
        }

        /// <summary>Builds the cloud a surrogate holds (its points; the common attributes are set by the surrogate).</summary>
        protected PointCloud(devDept.Serialization.PointCloudSurrogate surrogate) : this(surrogate.Vertices ?? new Point3D[0]) { }
    }
}
