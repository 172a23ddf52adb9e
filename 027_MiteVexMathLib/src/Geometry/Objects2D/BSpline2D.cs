/*
 * Represents a planar B-spline and builds spline approximations of circles and circular arcs.
 * CircleAsSpline sets up a closed cubic spline from a fixed pattern of poles and knots.
 * ArcAsSpline reuses that circle: it rotates it to the arc's start angle, reverses it for
 * clockwise arcs and cuts out the swept part.
 */
using MiteVex.MathLib.Geometry.Construction;
using MiteVex.MathLib.Geometry.Objects;
using System;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    public class BSpline2D : BSpline<Vector2D> 
    {
        public BSpline2D(BSpline<Vector2D> s) 
            : this(s.Order, s.Poles, s.Knots)
        { }

        public BSpline2D(int order, Vector2D[] poles, double[] knots)
            : base(order, poles, knots)
        {}

        public BSpline2D(BSpline2D b)
            : base(b)
        {}

        protected BSpline2D(int order) 
            : base(order)
        {}

        public static BSpline2D UnitCircleAsSpline() 
        {
            return CircleAsSpline(new Vector2D(0,0), 1);
        }    

        /// <summary>
        /// Uses thirteen poles: the on-circle points at 0, 90, 180 and 270 degrees, each flanked by
        /// two poles offset by l along the tangent there, with the last pole repeating the first to
        /// close the loop.
        /// </summary>
        public static BSpline2D CircleAsSpline(Vector2D center, double r) 
        {
            Vector2D[] poles = new Vector2D[13];
            double l = Constants.CIRCLE_TANGENT_LENGTH_FACTOR * r;

            poles[0] = new Vector2D(center.X + r, center.Y);
            poles[1] = new Vector2D(center.X + r, center.Y + l); 
            poles[2] = new Vector2D(center.X + l, center.Y + r); 
            poles[3] = new Vector2D(center.X + 0, center.Y + r); 
            poles[4] = new Vector2D(center.X - l, center.Y + r); 
            poles[5] = new Vector2D(center.X - r, center.Y + l); 
            poles[6] = new Vector2D(center.X - r, center.Y + 0); 
            poles[7] = new Vector2D(center.X - r, center.Y - l); 
            poles[8] = new Vector2D(center.X - l, center.Y - r); 
            poles[9] = new Vector2D(center.X - 0, center.Y - r); 
            poles[10] = new Vector2D(center.X + l, center.Y - r); 
            poles[11] = new Vector2D(center.X + r, center.Y - l); 
            poles[12] = poles[0];

            // Order 4 with 13 poles needs 13 + 4 = 17 knots. The inner knots have multiplicity 3,
            // so the curve passes through the on-circle poles at parameters equal to their angle
            // in radians.
            double[] knots = { 0.0,                   
                               0.0,
                               0.0,
                               0.0,
                               Constants.PI * 0.5,   
                               Constants.PI * 0.5,
                               Constants.PI * 0.5,
                               Constants.PI,         
                               Constants.PI,
                               Constants.PI,
                               Constants.PI * 1.5,   
                               Constants.PI * 1.5,    
                               Constants.PI * 1.5,    
                               Constants.TWO_PI,    
                               Constants.TWO_PI,    
                               Constants.TWO_PI,
                               Constants.TWO_PI};

            return new BSpline2D(4, poles, knots);
        }

        public static BSpline2D ArcAsSpline(CircularArc2D arc) 
        {
            BSpline2D spline = CircleAsSpline(arc.Center, arc.Radius);
            spline.Rotate(arc.Center, null, arc.StartAngleRad);
            if (arc.Direction == RotationDirection.Clockwise) {
                spline.Reverse();
            }
            // Cutting from parameter 0 to the absolute sweep relies on the parameters being angles
            // in radians, which holds because the knots are set that way.
            return new BSpline2D(Segment(spline, 0, Math.Abs(arc.SweepAngleRad)));
        }
    }
}
