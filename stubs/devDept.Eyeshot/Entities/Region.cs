// Stand-in for devDept Eyeshot's Region: a planar area bounded by closed contours (the first the outer one).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Region : Entity
    {
        public List<ICurve> ContourList { get; set; } = new List<ICurve>();

        public Region(params ICurve[] contours) { ContourList.AddRange(contours); }
        public Region(IEnumerable<ICurve> contours) { ContourList.AddRange(contours); }

        /// <summary>The plane of the outer contour, from three of its points far apart.</summary>
        public Plane Plane
        {
            get
            {
                var c = ContourList[0];
                var d = c.Domain;
                var pts = Enumerable.Range(0, 64).Select(i => c.PointAt(d.ParameterAt(i / 64.0))).ToList();
                var p0 = pts[0];
                var p1 = pts.OrderByDescending(p => p.DistanceTo(p0)).First();
                var p2 = pts.OrderByDescending(p => Vector3D.Cross(p1 - p0, p - p0).Length).First();
                var normal = Vector3D.Cross(p1 - p0, p2 - p0);
                return new Plane(p0, normal);
            }
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in ContourList) c.TransformBy(transform);
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            foreach (var c in ContourList)
                for (int i = 0; i <= 32; i++) yield return c.PointAt(c.Domain.ParameterAt(i / 32.0));
        }

        public override object Clone() => CopyAttributesTo(new Region(ContourList.Select(c => (ICurve)((ICloneable)c).Clone())));
    }
}
