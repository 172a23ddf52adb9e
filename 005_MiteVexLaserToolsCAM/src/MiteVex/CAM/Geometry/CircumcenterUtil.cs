/*
 * Finds a 2D triangle's circumcenter by intersecting the perpendicular bisectors of two of its
 * sides. Each bisector is stored as line coefficients a, b, c. LineCoeffFromPoints must fill them
 * before PerpendicularBisectorFromLine rewrites them in place. LineLineIntersection solves the
 * pair and returns a MaxValue sentinel for parallel lines, which FindCircumCenter turns into
 * false.
 */
using g3;

namespace MiteVex.CAM.Geometry
{
    public static class CircumcenterUtil
    {
        // Calculate the coefficients (a, b, c) of the line equation: ax + by = c
        public static void LineCoeffFromPoints(Vector2d P, Vector2d Q, ref double a, ref double b, ref double c)
        {
            // For example, P=(0,0) and Q=(2,0) give a=0, b=-2, c=0, which is the line -2y=0, that
            // is, y=0.
            a = Q[1] - P[1];
            b = P[0] - Q[0];
            c = a * (P[0]) + b * (P[1]);
        }

        // Calculate the perpendicular bisector of a line segment
        public static void PerpendicularBisectorFromLine(Vector2d P, Vector2d Q, ref double a, ref double b, ref double c)
        {
            // get the midpoint
            Vector2d mid;
            // a and b are read as the PQ line's coefficients, so the variables must already hold
            // LineCoeffFromPoints output for the same P and Q.
            mid = new Vector2d();
            mid[0] = (P[0] + Q[0]) / 2;
            mid[1] = (P[1] + Q[1]) / 2;

            // perpendicular bisector
            c = -b * (mid[0]) + a * (mid[1]);

            // Rotates the normal by 90 degrees. For P=(0,0), Q=(2,0): the midpoint is (1,0), c=2,
            // and then a=2, b=0, giving 2x=2, the line x=1.
            double temp = a;
            a = -b;
            b = temp;
        }

        // Intersection of two lines
        public static Vector2d LineLineIntersection(double a1, double b1, double c1,
                                   double a2, double b2, double c2)
        {
            Vector2d intersection;
            intersection = new Vector2d();
            // Cramer's rule; a zero determinant means the lines are parallel.
            double det = a1 * b2 - a2 * b1;

            if (det == 0)
            {
                intersection[0] = double.MaxValue;
                intersection[1] = double.MaxValue;
            }
            else
            {
                double x = (b2 * c1 - b1 * c2) / det;
                double y = (a1 * c2 - a2 * c1) / det;

                intersection[0] = x;
                intersection[1] = y;
            }

            return intersection;
        }

        // Find the circumcenter of a triangle given its three vertices
        public static bool FindCircumCenter(Vector2d P, Vector2d Q, Vector2d R, out Vector2d circumcenter)
        {
            double A1 = 0.0, B1 = 0.0, C1 = 0.0, A2 = 0.0, B2 = 0.0, C2 = 0.0;
            // For example, P=(0,0), Q=(2,0), R=(0,2) give the bisectors 2x=2 and -2x+2y=0. Their
            // determinant is 4, and the result is (1,1).
            LineCoeffFromPoints(P, Q, ref A1, ref B1, ref C1);
            LineCoeffFromPoints(Q, R, ref A2, ref B2, ref C2);
            PerpendicularBisectorFromLine(P, Q, ref A1, ref B1, ref C1);
            PerpendicularBisectorFromLine(Q, R, ref A2, ref B2, ref C2);
            circumcenter = LineLineIntersection(A1, B1, C1, A2, B2, C2);

            // Only an exactly zero determinant returns false. Nearly collinear points return true
            // with a very distant point.
            if (circumcenter[0] == double.MaxValue && circumcenter[1] == double.MaxValue)
            {
                return false;
            }

            return true;
        }
    }
}
