/*
 * Extension helpers on Eyeshot curves: knot insertion that raises interior knots of a NURBS curve
 * to Degree multiplicity, a tessellation that merges tolerance-driven points with evenly spaced
 * points in curve order, a three-point circle fit test, a step-halving search for the curve point
 * nearest a line, and a test that a knot vector is already in Bezier form. MakeBezier calls
 * InsertKnot on the curve it is given, and IsCircular calls Regen on it.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using g3;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Geometry
{
    public static class CurveExtensions
    {
        /// <summary>
        /// Method to convert arbitrary NURBS curve to Bezier
        /// </summary>
        public static void MakeBezier(this Curve c)
        {
            // The bound re-reads KnotVector.Length on every pass, so knots inserted inside the
            // loop are covered by later passes.
            for (int i = 0; i < c.KnotVector.Length; i++)
            {
                // multipleTimes ends up as the length of the run of knots equal to knot i, where
                // knots within 0.0001 of each other count as equal.
                int multipleTimes = c.KnotVector.Length - i;
                for (int j = i + 1; j < c.KnotVector.Length; j++)
                {
                    if (c.KnotVector[j] - c.KnotVector[i] > 0.0001)
                    {
                        multipleTimes = j - i;
                        break;
                    }
                }
                // A run that reaches the end of the vector counts every remaining knot, so the
                // last knot gets no insertions.
                if (multipleTimes < c.Degree)
                {
                    // Example, degree 3 with knots 0,0,0,0,1,2,2,2,2: at i=4 the run of 1 has
                    // length 1, so 1 is inserted twice, and the skip of Degree-1 then lands on the
                    // first 2, whose run reaches the end.
                    c.InsertKnot(c.KnotVector[i], c.Degree - multipleTimes);
                    multipleTimes = c.Degree;
                }
                i += multipleTimes - 1;
            }
        }


        public static List<Point3D> ComputeTesselation(this Curve curve, double deviation, double maxAngleDeflect, double maxLength)
        {
            RegenParams regenParams = new RegenParams(deviation, maxAngleDeflect);
            // Distinct drops repeated points before the merge.
            List<Point3D> verts = curve.ComputeTessellation(regenParams).Distinct().ToList();
            List<Point3D> verts2 = ((IEnumerable<Point3D>)curve.GetPointsByLength(maxLength)).ToList();
            List<Point3D> vertList = new List<Point3D>();

            // Stops when either list runs out; leftover points of the longer list are appended
            // after the loop.
            while (verts.Count > 0 && verts2.Count > 0)
            {
                double u1;
                curve.ClosestPointTo(verts.First(), out u1);

                double u2;
                curve.ClosestPointTo(verts2.First(), out u2);

                // Heads within 0.0001 of each other are written once, and both are consumed.
                if (verts.First().DistanceTo(verts2.First()) < 0.0001)
                {
                    vertList.Add(verts.First());
                    verts.RemoveAt(0);
                    verts2.RemoveAt(0);
                }
                else if (u1 > u2)
                {
                    vertList.Add(verts2.First());
                    verts2.RemoveAt(0);
                }
                else
                {
                    vertList.Add(verts.First());
                    verts.RemoveAt(0);
                }
            }

            vertList.AddRange(verts);
            vertList.AddRange(verts2);

            return vertList;
        }




        public static bool IsCircular(this Curve c, double tol, out Circle circle)
        {
            circle = null;
            // The curve is regenerated at half the tolerance, and every vertex must then fit the
            // circle within that half.
            double tol2 = tol * 0.5;
            c.Regen(tol2);
            Point3D[] vertices = c.Vertices;

            if (vertices.Length > 3)
            {
                Point3D third = vertices[0];
                // Sample vertices sit at indices 0, n/3 and 2n/3; for example, 9 vertices give 0,
                // 3 and 6, and 3 or fewer vertices return false.
                Point3D mid = vertices[vertices.Length / 3];
                Point3D quadraticApprox = vertices[(vertices.Length / 3) * 2];

                Vector3D quadraticVec = new Vector3D(third, quadraticApprox);
                Vector3D midVec = new Vector3D(third, mid);

                quadraticVec.Normalize();
                midVec.Normalize();

                // If the three points are collinear, arc at a distance too high from previous points would be detected
                if (System.Math.Abs(Vector3D.Dot(quadraticVec, midVec)) < 0.99)
                {
                    circle = new Circle(third, mid, quadraticApprox);
                    foreach (Point3D p in vertices)
                    {
                        if (p == third || p == mid || p == quadraticApprox)
                        {
                            continue;
                        }

                        // A single vertex off the circle by more than tol2 rejects the whole
                        // curve.
                        if (System.Math.Abs(circle.Center.DistanceTo(p) - circle.Radius) > tol2)
                        {
                            circle = null;
                            return false;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        public static Line ToLine(this Segment3D seg)
        {
            return new Line(seg.P0, seg.P1);
        }

        /// <summary>
        /// Walks along the curve from a guessed point to find the point closest to the given line.
        /// Returns null if the search leaves the curve domain.
        /// </summary>
        public static Point3D GetCloseestPointToLine(this Curve c, Line line, Point3D guessOnCurve, out double t)
        {
            // For example, a domain of length 10 gives a first step of 0.1 and a floor of 0.01, so
            // the search ends after four halvings, at 0.00625.
            double minStep = c.Domain.Length / 1000.0;
            double step = minStep * 10.0;

            double tCandidate;
            c.ClosestPointTo(guessOnCurve, out tCandidate);

            double tLine;
            line.Project(guessOnCurve, out tLine);
            double bestDistance = line.PointAt(tLine).DistanceTo(guessOnCurve);

            t = tCandidate;
            Point3D bestPoint = guessOnCurve;

            // Each failed step reverses the direction and halves the step, so the search homes in
            // on a local minimum of the distance to the line.
            while (System.Math.Abs(step) > minStep)
            {
                tCandidate = t + step;
                if (tCandidate > c.Domain.Max || tCandidate < c.Domain.Min)
                {
                    // Stepping outside the domain returns null, even if a better point was found
                    // earlier.
                    return null;
                }

                guessOnCurve = c.PointAt(tCandidate);
                line.Project(guessOnCurve, out tLine);
                double distance = line.PointAt(tLine).DistanceTo(guessOnCurve);

                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    t = tCandidate;
                    bestPoint = guessOnCurve;
                }
                else
                {
                    step = -step / 2.0;
                }
            }

            return bestPoint;
        }

        public static Point3D ClosestPointTo(this Curve c, Point3D point)
        {
            return CurveUtil.ClosestPointTo(c, point);
        }

        public static Point3D ClosestPointTo(this CompositeCurve c, Point3D point)
        {
            return CurveUtil.ClosestPointTo(c, point);
        }

        public static Point3D ClosestPointTo(this CompositeCurve c, Point3D point, out double tClosest)
        {
            return CurveUtil.ClosestPointTo(c, point, out tClosest);
        }

        /// <summary>
        /// Check whether a curve is a B-Spline defined in the Bezier form.
        /// </summary>
        public static bool IsBezierSpline(this Curve c)
        {
            // Check for a Bezier: ControlPoints.Count should be KnotVector.Count - Degree - 1
            if (c.ControlPoints.Length != c.KnotVector.Length - c.Degree - 1)
            {
                return false;
            }

            // And each knot with multiplicity between 2 and Degree
            for (int i = 1; i < c.KnotVector.Length - c.Degree; i += c.Degree)
            {
                for (int j = 1; j < c.Degree; j++)
                {
                    if (c.KnotVector[i + j] - c.KnotVector[i] > 0.00001)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
