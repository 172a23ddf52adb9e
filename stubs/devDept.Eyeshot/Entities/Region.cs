// Stand-in for devDept Eyeshot's Region: a planar area bounded by closed contours (the first the outer one).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Region : Entity
    {
        public List<ICurve> ContourList { get; set; } = new List<ICurve>();

        public Region(params ICurve[] contours) { ContourList.AddRange(contours); }
        public Region(IEnumerable<ICurve> contours) { ContourList.AddRange(contours); }

        /// <summary>A region bounded by the closed polygon through the points (in the XY plane).</summary>
        public static Region CreatePolygon(params Point2D[] points)
        {
            var pts = points.Select(p => new Point3D(p.X, p.Y)).ToList();
            if (pts[0].DistanceTo(pts[pts.Count - 1]) > 1e-12) pts.Add(new Point3D(pts[0]));
            return new Region(new LinearPath(pts));
        }

        /// <summary>Also samples the contours into Vertices.</summary>
        public override void Regen(double chordalErr)
        {
            base.Regen(chordalErr);
            Vertices = ContourList.SelectMany(c => c.ConvertToLinearPath(chordalErr > 0 ? chordalErr : 0.01).Vertices).ToArray();
        }

        /// <summary>The plane the region was made on (Region(contours, plane, sortAndOrient)); null takes it from the outer contour.</summary>
        private Plane m_Plane;

        /// <summary>The plane the region was made on, else the plane of the outer contour, from three of its points far apart.</summary>
        public Plane Plane
        {
            get
            {
                if (m_Plane != null) return m_Plane;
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
            m_Plane?.TransformBy(transform);
        }

        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            foreach (var c in ContourList)
                for (int i = 0; i <= 32; i++) yield return c.PointAt(c.Domain.ParameterAt(i / 32.0));
        }

        public override object Clone() => CopyAttributesTo(new Region(ContourList.Select(c => (ICurve)((ICloneable)c).Clone())) { m_Plane = (Plane)m_Plane?.Clone() });
    }
}
