// Stand-in for devDept Eyeshot's SketchEntity: a sketch, held as one entity: its curves (and the points at their ends).
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class SketchEntity : Entity
    {
        public SketchEntity() { }
        public SketchEntity(IEnumerable<ICurve> curves) { CurveList.AddRange(curves); }

        public List<ICurve> CurveList { get; } = new List<ICurve>();

        /// <summary>Regenerates its curves too: their vertices draw (and highlight) the sketch.</summary>
        public override void Regen(double chordalErr)
        {
            foreach (var curve in CurveList.OfType<Entity>()) curve.Regen(chordalErr);
            base.Regen(chordalErr);
        }

        /// <summary>The sketch the entity draws; the stand-in keeps the sketch's curves on the entity itself.</summary>
        public SketchEntity Sketch => this;

        /// <summary>
        /// The regions the sketch's curves bound (curves chained end to end within 0.01, Utility.DetectRegionsFromContours);
        /// with sortAndOrient each region's contours are ordered and turned as Region.SortAndOrient does.
        /// </summary>
        public Region[] ConvertToRegions(bool sortAndOrient)
        {
            var curves = CurveList.Where(c => !(c is Point)).ToList();
            var regions = Utility.DetectRegionsFromContours(Utility.GetConnectedCurves(curves, 0.01), 0.01);
            if (sortAndOrient)
                foreach (var region in regions)
                    region.SortAndOrient();
            return regions;
        }

        // One point per curve end and centre (start, end, centre), kept where the curve puts it.
        [NonSerialized] private Dictionary<ICurve, Point[]> m_CurvePoints;

        private Point CurvePoint(ICurve curve, int which, Point3D position)
        {
            if (position == null) return null;
            m_CurvePoints ??= new Dictionary<ICurve, Point[]>();
            if (!m_CurvePoints.TryGetValue(curve, out var points)) m_CurvePoints[curve] = points = new Point[3];
            position = new Point3D(position.X, position.Y, position.Z);
            if (points[which] == null) points[which] = new Point(position);
            else points[which].Position = position;
            return points[which];
        }

        /// <summary>The sketch point at the start of one of its curves.</summary>
        public Point StartPoint(ICurve curve) => CurvePoint(curve, 0, curve.StartPoint);

        /// <summary>The sketch point at the end of one of its curves.</summary>
        public Point EndPoint(ICurve curve) => CurvePoint(curve, 1, curve.EndPoint);

        /// <summary>The sketch point at the centre of one of its circles, arcs or ellipses (null for other curves).</summary>
        public Point CenterPoint(ICurve curve)
        {
            switch (curve)
            {
                case Circle c: return CurvePoint(curve, 2, c.Center);
                case Ellipse e: return CurvePoint(curve, 2, e.Center);
                default: return null;
            }
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (var c in CurveList) c.TransformBy(transform);
        }

        /// <summary>Points of the curves; an empty sketch is bounded by its plane's origin.</summary>
        protected override IEnumerable<Point3D> GetBoxPoints()
        {
            if (CurveList.Count == 0) yield return DrawingPlane.Origin;
            foreach (var c in CurveList)
                for (int i = 0; i <= 32; i++) yield return c.PointAt(c.Domain.ParameterAt(i / 32.0));
        }

        public override object Clone() => CopyAttributesTo(new SketchEntity(CurveList.Select(c => (ICurve)((ICloneable)c).Clone())));
    }
}
