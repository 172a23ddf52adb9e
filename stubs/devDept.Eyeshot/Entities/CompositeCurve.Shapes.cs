// Part of the devDept stand-in's CompositeCurve: the closed outlines it builds in the XY plane (rectangles, rounded rectangles, straight and circular slots; angles in radians), and its pieces.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>A rectangle with its first corner (or, centred, its centre) at x, y, turned by angle about that point; counter-clockwise.</summary>
        public static CompositeCurve CreateRectangle(double x, double y, double width, double height, double angle = 0, bool centered = false)
        {
            double x0 = centered ? -width / 2 : 0, y0 = centered ? -height / 2 : 0;
            var corners = new[] { new Point3D(x0, y0, 0), new Point3D(x0 + width, y0, 0), new Point3D(x0 + width, y0 + height, 0), new Point3D(x0, y0 + height, 0) };
            var curves = new List<ICurve>();
            for (int i = 0; i < 4; i++)
                curves.Add(new Line(corners[i], corners[(i + 1) % 4]));
            return Placed(curves, x, y, angle);
        }

        /// <summary>A rectangle as CreateRectangle whose corners are rounded with the given radius.</summary>
        public static CompositeCurve CreateRoundedRectangle(double x, double y, double width, double height, double radius, double angle, bool centered)
        {
            double x0 = centered ? -width / 2 : 0, y0 = centered ? -height / 2 : 0;
            double r = Math.Min(radius, Math.Min(width, height) / 2);
            double x1 = x0 + width, y1 = y0 + height;
            var curves = new List<ICurve>
            {
                new Line(new Point3D(x0 + r, y0, 0), new Point3D(x1 - r, y0, 0)),
                new Arc(new Point3D(x1 - r, y0 + r, 0), r, -Math.PI / 2, 0),
                new Line(new Point3D(x1, y0 + r, 0), new Point3D(x1, y1 - r, 0)),
                new Arc(new Point3D(x1 - r, y1 - r, 0), r, 0, Math.PI / 2),
                new Line(new Point3D(x1 - r, y1, 0), new Point3D(x0 + r, y1, 0)),
                new Arc(new Point3D(x0 + r, y1 - r, 0), r, Math.PI / 2, Math.PI),
                new Line(new Point3D(x0, y1 - r, 0), new Point3D(x0, y0 + r, 0)),
                new Arc(new Point3D(x0 + r, y0 + r, 0), r, Math.PI, 3 * Math.PI / 2),
            };
            return Placed(curves.Where(c => c.Length() > 1e-12), x, y, angle);
        }

        /// <summary>A straight slot of the given radius around a centre line of the given length that starts (or, centred, is centred) at x, y and runs along angle.</summary>
        public static CompositeCurve CreateSlot(double x, double y, double length, double radius, double angle, bool centered)
        {
            double x0 = centered ? -length / 2 : 0, x1 = x0 + length;
            var curves = new List<ICurve>
            {
                new Line(new Point3D(x0, -radius, 0), new Point3D(x1, -radius, 0)),
                new Arc(new Point3D(x1, 0, 0), radius, -Math.PI / 2, Math.PI / 2),
                new Line(new Point3D(x1, radius, 0), new Point3D(x0, radius, 0)),
                new Arc(new Point3D(x0, 0, 0), radius, Math.PI / 2, 3 * Math.PI / 2),
            };
            return Placed(curves, x, y, angle);
        }

        /// <summary>A slot of the given radius around an arc centred at cx, cy with the given radius, from startAngle over spanAngle.</summary>
        public static CompositeCurve CreateCircularSlot(double cx, double cy, double startAngle, double spanAngle, double radius, double slotRadius)
        {
            double a0 = startAngle, a1 = startAngle + spanAngle;
            var c = new Point3D(cx, cy, 0);
            Point3D At(double a, double r) => new Point3D(cx + r * Math.Cos(a), cy + r * Math.Sin(a), 0);
            var curves = new List<ICurve>
            {
                new Arc(c, radius + slotRadius, a0, a1),
                new Arc(At(a1, radius), slotRadius, a1, a1 + Math.PI),
            };
            var inner = new Arc(c, radius - slotRadius, a0, a1);
            inner.Reverse();
            curves.Add(inner);
            curves.Add(new Arc(At(a0, radius), slotRadius, a0 + Math.PI, a0 + 2 * Math.PI));
            return new CompositeCurve(curves);
        }

        /// <summary>A slot as CreateSlot(x, y, length, radius, angle, false), with x, y in the plane's coordinates, lying in the plane.</summary>
        public static CompositeCurve CreateSlot(Plane plane, double x, double y, double length, double radius, double angle)
            => OnPlane(CreateSlot(x, y, length, radius, angle, false), plane);

        /// <summary>A circular slot as CreateCircularSlot, with cx, cy in the plane's coordinates, lying in the plane.</summary>
        public static CompositeCurve CreateCircularSlot(Plane plane, double cx, double cy, double startAngle, double spanAngle, double radius, double slotRadius)
            => OnPlane(CreateCircularSlot(cx, cy, startAngle, spanAngle, radius, slotRadius), plane);

        private static CompositeCurve OnPlane(CompositeCurve inXY, Plane plane)
        {
            inXY.TransformBy(new Transformation(plane.Origin, plane.AxisX, plane.AxisY, plane.AxisZ));
            return inXY;
        }

        /// <summary>The curves the composite is made of, in order.</summary>
        public ICurve[] GetIndividualCurves() => CurveList.ToArray();

        /// <summary>Copies of the curves the composite is made of.</summary>
        public Entity[] Explode() => CurveList.Select(c => (Entity)((Entity)c).Clone()).ToArray();

        private static CompositeCurve Placed(IEnumerable<ICurve> curves, double x, double y, double angle)
        {
            var cc = new CompositeCurve(curves);
            if (angle != 0)
                cc.TransformBy(new Rotation(angle, Vector3D.AxisZ));
            cc.TransformBy(new Translation(x, y, 0));
            return cc;
        }
    }
}
