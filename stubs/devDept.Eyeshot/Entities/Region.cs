// Stand-in for devDept Eyeshot's Region: a planar area bounded by closed contours (the first the outer one).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Region : Entity
    {
        public List<ICurve> ContourList { get; set; }
        public Plane Plane { get; set; }

        public Region(params ICurve[] contours) : this((IList<ICurve>)contours) { }
        public Region(IList<ICurve> contours) : this(contours, null, false) { }
        public Region(IList<ICurve> contours, Plane plane, bool checkOrientation = false)
        {
            ContourList = contours.ToList();
            Plane = plane ?? PlaneOf(contours);
        }

        /// <summary>The plane through three well spread points of the first contour (XY when they are collinear).</summary>
        private static Plane PlaneOf(IList<ICurve> contours)
        {
            if (contours.Count == 0) return Plane.XY;
            var c = contours[0];
            var d = c.Domain;
            var a = c.PointAt(d.Min);
            Vector3D best = null;
            for (int i = 1; i < 16; i++)
                for (int j = i + 1; j < 16; j++)
                {
                    var n = Vector3D.Cross(c.PointAt(d.ParameterAt(i / 16.0)) - a, c.PointAt(d.ParameterAt(j / 16.0)) - a);
                    if (best == null || n.Length > best.Length) best = n;
                }
            if (best == null || best.Length < 1e-12) return Plane.XY;
            best.Normalize();
            return new Plane(a, best);
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in ContourList) c.TransformBy(transform);
            Plane.TransformBy(transform);
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            foreach (var c in ContourList)
            {
                var d = c.Domain;
                for (int i = 0; i <= 32; i++) yield return c.PointAt(d.ParameterAt(i / 32.0));
            }
        }

        public override object Clone() => CopyAttributesTo(new Region(ContourList.Select(c => (ICurve)((Entity)c).Clone()).ToList(), (Plane)Plane.Clone()));
    }
}
