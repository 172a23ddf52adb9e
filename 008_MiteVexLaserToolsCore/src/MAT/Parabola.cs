/*
 * Stores a parabola by its focus (H, K) and a directrix line A·x + B·y + C = 0 built from an edge,
 * and solves it for y at a given x. TraceEdgeVertexPath creates one per edge-vertex path and sets
 * Set, and ParabolaIntersection samples GetY.
 */
using MiteVex.LaserTools.Core.Geometry; 

using devDept.Geometry;

using System;

namespace MiteVex.LaserTools.Core.MAT
{
    public class Parabola
    {
        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }
        public double H { get; set; }
        public double K { get; set; }
        /// <summary>
        /// 0 after the default constructor, 1 after the focus-edge one; TraceEdgeVertexPath later
        /// overwrites it with 1 or 2.
        /// </summary>
        public int Set { get; set; }

        /// <summary>
        /// Init default.  
        /// </summary>
        public Parabola()
        {
            Set = 0;
        }

        /// <summary>
        /// Init with point and edge.
        /// </summary>
        public Parabola(Point2D focus, Edge directrix)
        {
            this.H = focus.X;
            this.K = focus.Y;

            // A, B and C give the line through both directrix vertices: putting either vertex into
            // A·x + B·y + C yields zero. Edge (0,0)–(1,0) gives A = 0, B = -1, C = 0, the line y =
            // 0.
            this.A = directrix.Vertex2.Y - directrix.Vertex1.Y;
            this.B = -(directrix.Vertex2.X - directrix.Vertex1.X);
            this.C = (directrix.Vertex2.X * directrix.Vertex1.Y) - (directrix.Vertex1.X * directrix.Vertex2.Y);
            Set = 1;
        }

        /// <summary>
        /// Copies all six values, so the copy can change without affecting the source.
        /// </summary>
        public Parabola(Parabola p)
        {
            this.A = p.A;
            this.B = p.B;
            this.C = p.C;
            this.H = p.H;
            this.K = p.K;
            this.Set = p.Set;
        }

        /// <summary>
        /// Returns the y values at which a point with this x is as far from the focus as from the
        /// directrix; they coincide for a horizontal directrix.
        /// </summary>
        public Tuple<double, double> GetY(double x)
        {
            double resultOne = 0;
            double resultTwo = 0;

            double aAsqd = A * A;
            double bBsqd = B * B;
            double aXxH = A * H;
            double bXxK = B * K;
            // With focus (0,1) and directrix y = 0 (A = 0, B = -1, C = 0), the horizontal branch
            // reduces to (1 + x²) / 2: 0.5 at x = 0 and 2.5 at x = 2.
            double bXxH = B * H;

            // Horizontal line.
            if (A == 0)
            {
                // Calculate single point.
                resultOne = (((bXxH * bXxH) - (2 * bBsqd * H * x)) + (bBsqd * K * K) + (bBsqd * x * x) - (C * C))
                    / (2 * B * (bXxK + C));

                // Two points are the same since it's a horizontal line.
                resultTwo = resultOne;
            }
            // Vertical or sloped line.
            else
            {
                double firstCalWOsqrt = (aAsqd * K + A * B * x + bBsqd * K + B * C);
                double secondCalW = aAsqd + bBsqd;
                double thirdCalWOsqrt = (aXxH + bXxK + C);
                double fourthCalWOsqrt = -(aXxH) + (2 * A * x) + (bXxK + C);

                // Roots of the quadratic in y, divided by A²; a negative product under the root
                // makes Math.Sqrt return NaN, and both results become NaN.
                resultOne = (firstCalWOsqrt - Math.Sqrt(secondCalW * thirdCalWOsqrt * fourthCalWOsqrt)) / aAsqd;
                resultTwo = (firstCalWOsqrt + Math.Sqrt(secondCalW * thirdCalWOsqrt * fourthCalWOsqrt)) / aAsqd;
            }
            return new Tuple<double, double>(resultOne, resultTwo);
        }
    }
}
