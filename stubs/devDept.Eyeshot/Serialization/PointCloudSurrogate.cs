// Stand-in for devDept Eyeshot's PointCloudSurrogate: the serializable form of a PointCloud: its points.
using System;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>
    /// Keeps only the points; a null point array rebuilds as an empty cloud.
    /// </summary>
    public class PointCloudSurrogate : EntitySurrogate
    {
        public PointCloudSurrogate() { }
        public PointCloudSurrogate(PointCloud entity) : base(entity) { }

        public Point3D[] Vertices;

        protected override Entity ConvertToObject() => new PointCloud(Vertices ?? new Point3D[0]);

        protected override void CopyDataFromObject(Entity entity)
        {
            base.CopyDataFromObject(entity);
            Vertices = ((PointCloud)entity).Vertices;
        }
    }
}
