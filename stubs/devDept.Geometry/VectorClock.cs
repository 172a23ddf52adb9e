// Stand-in for devDept Eyeshot's VectorClock: the four angle sectors two crossing lines split the plane into, and which one holds a direction.
using System;
using System.Linq;

namespace devDept.Geometry
{
    public class VectorClock
    {
        private readonly double[] m_Hands;

        public VectorClock(Segment2D first, Segment2D second)
        {
            double a = Direction(first), b = Direction(second);
            m_Hands = new[] { a, a + Math.PI, b, b + Math.PI }.Select(Normalized).OrderBy(x => x).ToArray();
        }

        /// <summary>The sector (its angles, radians, counter-clockwise; the last may run past 2 pi) holding the direction, and its index 0..3.</summary>
        public Interval Locate(Vector2D direction, out int index)
        {
            double v = Normalized(Math.Atan2(direction.Y, direction.X));
            for (index = 0; index < 3; index++)
                if (v >= m_Hands[index] && v < m_Hands[index + 1])
                    return new Interval(m_Hands[index], m_Hands[index + 1]);
            index = 3;
            return new Interval(m_Hands[3], m_Hands[0] + 2 * Math.PI);
        }

        private static double Direction(Segment2D s) => Math.Atan2(s.P1.Y - s.P0.Y, s.P1.X - s.P0.X);

        private static double Normalized(double a)
        {
            a %= 2 * Math.PI;
            return a < 0 ? a + 2 * Math.PI : a;
        }
    }
}
