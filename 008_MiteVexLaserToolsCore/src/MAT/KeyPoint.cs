/*
 * Extends a 2D point with a radius and a transition flag. The radius is -1 when none is given, and
 * only the copy constructor carries IsTransition over; every other constructor starts it at false.
 */
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.MAT
{
    public class KeyPoint : Point2D
    {
        public double Radius
        {
            get; set;
        }
        public bool IsTransition
        {
            get; set;
        }
        public KeyPoint() : base()
        {
            Radius = -1;
            IsTransition = false;
        }
        public KeyPoint(double x, double y, double radius) : base((float)x, (float)y)
        {
            Radius = radius;
            IsTransition = false;
        }

        /// <summary>
        /// Copies only the coordinates of p, so a KeyPoint passed here loses its radius and
        /// IsTransition values.
        /// </summary>
        public KeyPoint(Point2D p, double radius) : base(p.X, p.Y)
        {
            Radius = radius;
            IsTransition = false;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="kp"></param>
        public KeyPoint(KeyPoint kp) : base(kp.X, kp.Y)
        {
            Radius = kp.Radius;
            IsTransition = kp.IsTransition;
        }
    }
}
