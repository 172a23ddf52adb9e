/*
 * Holds a segment as two fixed endpoints and derives its unit direction, a unit perpendicular and
 * its slope from them on each call.
 */
using devDept.Geometry;
using System;

namespace MiteVex.LaserTools.Core.MAT
{
    public class Edge
    {

        public Point2D Vertex1 { get; }
        public Point2D Vertex2 { get; }

        public Edge(Point2D v1, Point2D v2)
        {
            Vertex1 = v1;
            Vertex2 = v2;
        }

        public Edge(Edge e)
        {
            Vertex1 = e.Vertex1;
            Vertex2 = e.Vertex2;
        }

        public Vector2D Tangent()
        {
            var output = Vector2D.Subtract(this.Vertex2, this.Vertex1);
            output.Normalize();
            return output;
        }

        public Vector2D Normal()
        {
            // Swapping and negating the tangent's components turns it 90 degrees clockwise, so a
            // tangent of (1, 0) gives a normal of (0, -1).
            var tan = Tangent();
            var output = new Vector2D(tan.Y, -tan.X);
            output.Normalize();
            return output;
        }

        public double Slope()
        {
            return (Vertex2.Y - Vertex1.Y) / (Vertex2.X - Vertex1.X);
        }

    }
}
