/*
 * Geometry helpers for the medial axis tracer: a 2D cross product and turn test, line-line and
 * line-parabola intersection, closest point and distance to an edge, and FindCircle overloads for
 * a center equidistant from three elements. Edges act as infinite lines where a corner or bisector
 * is formed, and as clamped segments where distance is measured.
 */
using MiteVex.LaserTools.Core.Geometry; 

using devDept.Geometry;

using System;

namespace MiteVex.LaserTools.Core.MAT
{
    public static class Utils
    {
        public static double Cross2D(Vector2D v1, Vector2D v2)
        {
            // The z part of the 3D cross product; positive when v2 turns counterclockwise from v1,
            // e.g. (1,0) and (0,1) give 1.
            return (v1.X * v2.Y) - (v2.X * v1.Y);
        }

        public static bool InHalfPlane(Vector2D v1, Vector2D v2)
        {
            return Cross2D(v1, v2) > 0;
        }

        /// <summary>
        /// Do the edges share the same vertex (no intersection).
        /// </summary>
        public static bool ShareVertex(Edge e1, Edge e2)
        {
            return e1.Vertex2 == e2.Vertex1 || e1.Vertex1 == e2.Vertex2;
        }

        /// <summary>
        /// Two line intersection.
        /// </summary>
        public static Point2D LineIntersection(Point2D p1, Vector2D l1, Point2D p2, Vector2D l2)
        {
            // Solves p1 + s·l1 = p2 + t·l2, s from cross products and t from the X parts; parallel
            // directions make the s denominator zero. Example: p1 (0,0), l1 (1,1), p2 (2,0), l2
            // (-1,1) give s = 1 and t = 1, the point (1,1).
            double s = (p1.Y * l2.X + l2.Y * p2.X - p2.Y * l2.X - l2.Y * p1.X) / (l1.X * l2.Y - l2.X * l1.Y);
            double t = (p1.X + l1.X * s - p2.X) / l2.X;

            // Returns the point on the first line unless both parameters are negative, then
            // Point2D.Origin; s is narrowed to float before scaling.
            if (s >= 0 || t >= 0)
                return p1 + (l1 * (float)s);
            else
                return Point2D.Origin;
        }

        /// <summary>
        /// Find intersection with a parab.
        /// </summary>
        public static Point2D ParabolaIntersection(Parabola parabola, Point2D p, Vector2D l)
        {
            // For a sloped line, walks x from 100 to 500 in steps of 0.0001 and returns the first
            // x where the line's y lies within 0.001 of either root; no hit in that range yields
            // Point2D.Origin.
            Point2D p1 = p + l;
            double deltaX = p1.X - p.X;

            // Vertical line
            if (deltaX == 0)
            {
                // A vertical line uses only the first root.
                Tuple<double, double> root = parabola.GetY(p.X);
                return new Point2D(p.X, (float)root.Item1);
            }
            else
            {
                double m = (p1.Y - p.Y) / deltaX;
                for (double x = 100; x < 500; x += 0.0001)
                {
                    double y = m * (x - p.X) + p.Y;
                    Tuple<double, double> rootOne = parabola.GetY(x);

                    if (Math.Abs(rootOne.Item1 - y) < 0.001 || Math.Abs(rootOne.Item2 - y) < 0.001)
                    {
                        return new Point2D((float)x, (float)y);
                    }
                }
            }
            return Point2D.Origin;
        }

        public static Point2D ClosestPointOnEdge(Point2D p, Edge e)
        {
            // proj is the fraction along the edge of p's projection, clamped to the ends: edge
            // (0,0)–(2,0) and p (1,1) give 0.5 and (1,0); p (-1,1) gives -0.5 and Vertex1.
            Point2D line = e.Vertex2 - e.Vertex1;
            double lineLengthSquared = (line.X * line.X) + (line.Y * line.Y);

            double proj = (((p.X - e.Vertex1.X) * line.X) + ((p.Y - e.Vertex1.Y) * line.Y)) / lineLengthSquared;

            // Point is before start of edge.
            if (proj <= 0)
            {
                return e.Vertex1;
            }
            // Point is after end of edge.
            else if (proj >= 1)
            {
                return e.Vertex2;
            }
            // Closet point is somewhere in the middle.
            else
            {
                return e.Vertex1 + (line * (float)proj);
            }
        }

        public static double DistToEdge(Point2D p, Edge e)
        {
            Point2D closestPoint = ClosestPointOnEdge(p, e);
            return (p - closestPoint).AsVector.Length ;
        }
        /// <summary>
        /// Calculate point that has equal distance to the three given edges. 
        /// </summary>
        public static double FindCircle(Edge e1, Edge e2, Edge e3, out Point2D c)
        {
            // Extends e1 and e2 to meet at a corner and takes the normalised bisector of their
            // directions there, then does the same for e2 and e3. The two bisectors cross at the
            // center, and the radius is its distance to e1 as a segment.
            Vector2D tangent1 = e1.Tangent();
            Vector2D tangent2 = e2.Tangent();
            Vector2D tangent3 = e3.Tangent();
            Point2D vertex1 = LineIntersection(e1.Vertex2, tangent1, e2.Vertex1, -1.0 * tangent2);
            Vector2D bisector1 = (-1.0 * tangent1 + tangent2) * 0.5;
            bisector1.Normalize();
            Point2D vertex2 = LineIntersection(e2.Vertex2, tangent2, e3.Vertex1, -1.0 * tangent3);
            Vector2D bisector2 = (-1.0 * tangent2 + tangent3) * 0.5;
            bisector2.Normalize();
            c = LineIntersection(vertex1, bisector1, vertex2, bisector2);
            return DistToEdge(c, e1);
        }

        /// <summary>
        /// Find the small circle passesing a point, to e1 & e2.
        /// </summary>
        public static double FindCircle(Edge e1, Edge e2, Point2D p, out Point2D c)
        {
            // Starts where the lines of e1 and e2 meet and steps 0.001 along their bisector,
            // keeping the point with the smallest summed mismatch among the distances to e1, e2
            // and p.
            Point2D vertex = LineIntersection(e1.Vertex2, e1.Tangent(), e2.Vertex1, -1.0 * e2.Tangent());
            Vector2D bisector = (-1.0 * e1.Tangent() + e2.Tangent()) * 0.5;
            bisector.Normalize();

            // The loop runs at least once. It ends when all three distances agree within 0.001,
            // or when the mismatch stops shrinking.
            double d0 = new Random().NextDouble();
            double d1 = new Random().NextDouble();
            double d2 = new Random().NextDouble();
            double t = 0;
            double err = double.MaxValue;
            c = null;

            do
            {
                Point2D next = vertex + t * bisector;
                double n0 = DistToEdge(next, e1);
                double n1 = DistToEdge(next, e2);
                double n2 = (next - p).AsVector.Length;
                double nextErr = System.Math.Abs(n0 - n1) + System.Math.Abs(n1 - n2);
                if (nextErr >= err)
                    break;
                c = next;
                d0 = n0;
                d1 = n1;
                d2 = n2;
                err = nextErr;
                t += 0.001;
            } while(!(System.Math.Abs(d0 - d1) < 0.001 && System.Math.Abs(d1 - d2) < 0.001));
            // d0 is the distance to e1 at the last accepted step.
            return d0;
        }

        /// <summary>
        /// Find small circle between an edge and two points.
        /// </summary>
        public static double FindCircle(Edge e, Point2D p1, Point2D p2, out Point2D c)
        {
            // Starts at the midpoint of p1 and p2 and steps 0.001 along their perpendicular
            // bisector, ending when the distances to e, p1 and p2 agree within 0.001 or the summed
            // mismatch stops shrinking. The while test runs before any step, on the random
            // starting values; c holds the last improving point and d0 its distance to e.
            Point2D middle = (p1 + p2) * 0.5;
            Edge tempEdge = new Edge(p1, p2);
            Vector2D bisector = tempEdge.Normal();

            double d0 = new Random().NextDouble();
            double d1 = new Random().NextDouble();
            double d2 = new Random().NextDouble();
            double t = 0;
            c = null;

            double err = double.MaxValue;
            while (!(System.Math.Abs(d0 - d1) < 0.001 && System.Math.Abs(d1 - d2) < 0.001))
            {
                Point2D next = middle + t * bisector;
                double n0 = DistToEdge(next, e);
                double n1 = (next - p1).AsVector.Length;
                double n2 = (next - p2).AsVector.Length;
                double nextErr = System.Math.Abs(n0 - n1) + System.Math.Abs(n1 - n2);
                if (nextErr >= err)
                    break;
                c = next;
                d0 = n0;
                d1 = n1;
                d2 = n2;
                err = nextErr;
                t += 0.001;
            }
            return d0;
        }

        /// <summary>
        /// Compute circumcenter of three points and its distance to them.
        /// </summary>
        public static double FindCircle(Point2D p1, Point2D p2, Point2D p3, out Point2D c)
        {
            // The center lies on each chord's perpendicular through its midpoint; ma and mb are
            // the slopes of chords p1p2 and p2p3, and horizontal or vertical chords get their own
            // branches.
            double ma = (p2.Y - p1.Y) / (p2.X - p1.X);
            double mb = (p3.Y - p2.Y) / (p3.X - p2.X);

            Point2D tempP1 = (p1 + p2) / 2.0, tempP2 = (p3 + p2) / 2.0;
            c = new Point2D();

            if (p2.Y == p1.Y)
            {
                c.X = tempP1.X;
                if (p3.X == p2.X)
                    c.Y = tempP2.Y;
                else
                    c.Y = tempP2.Y + (tempP2.X - c.X) / mb;
            }
            else if (p3.Y == p2.Y)
            {
                c.X = tempP2.X;
                if (p2.X == p1.X)
                    c.Y = tempP1.Y;
                else
                    c.Y = tempP1.Y + (tempP1.X - c.X) / ma;
            }
            else if (p2.X == p1.X)
            {
                c.Y = tempP1.Y;
                c.X = (mb * (tempP2.Y - c.Y) + tempP2.X);
            }
            else if (p3.X == p2.X)
            {
                c.Y = tempP2.Y;
                c.X = (ma * (tempP1.Y - c.Y) + tempP1.X);
            }
            else
            {
                // Example: p1 (0,0), p2 (1,1), p3 (2,0) give ma = 1, mb = -1, midpoints (0.5,0.5)
                // and (1.5,0.5), so c.X = 1, c.Y = 0 and radius 1.
                c.X = (float)((ma * mb * (tempP1.Y - tempP2.Y) - (ma * tempP2.X) + (mb * tempP1.X)) / (mb - ma));
                c.Y = (float)(tempP1.Y - ((c.X - tempP1.X) / ma));
            }

            return (c - p1).AsVector.Length;
        }
    }
}
