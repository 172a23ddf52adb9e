// Stand-in for devDept Eyeshot's CircularSector: the angle sector between two directions that holds a third (its middle).
using System;

namespace devDept.Geometry
{
    public class CircularSector
    {
        private readonly double m_Start;
        private readonly double m_Sweep;

        public CircularSector(Vector2D start, Vector2D end, Vector2D middle)
        {
            double s = Angle(start), e = Angle(end), m = Angle(middle);
            double ccw = Turn(s, e);
            // The sector runs counter-clockwise from start to end when the middle lies on that way, otherwise from end to start.
            if (Turn(s, m) <= ccw) { m_Start = s; m_Sweep = ccw; }
            else { m_Start = e; m_Sweep = 2 * Math.PI - ccw; }
        }

        /// <summary>Whether the direction lies in the sector (ends included).</summary>
        public bool Contains(Vector2D direction) => Turn(m_Start, Angle(direction)) <= m_Sweep + 1e-12;

        private static double Angle(Vector2D v) => Math.Atan2(v.Y, v.X);

        // The counter-clockwise turn from angle a to angle b, 0..2 pi.
        private static double Turn(double a, double b)
        {
            double d = (b - a) % (2 * Math.PI);
            return d < 0 ? d + 2 * Math.PI : d;
        }
    }
}
