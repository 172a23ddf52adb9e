// Stand-in for devDept Eyeshot's FastPointCloud: a point cloud drawn from prepared buffers; here a PointCloud.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class FastPointCloud : PointCloud
    {
        public FastPointCloud() : base(new Point3D[0]) { }
        public FastPointCloud(IList<Point3D> vertices) : base(vertices) { }

        /// <summary>A plain point cloud of the same points.</summary>
        public PointCloud ConvertToPointCloud() => new PointCloud(Vertices.Select(v => (Point3D)v.Clone()));

        /// <summary>The points as x, y, z floats one after another.</summary>
        public float[] PointArray => Vertices.SelectMany(p => new[] { (float)p.X, (float)p.Y, (float)p.Z }).ToArray();
    }
}
