/*
 * Holds one edge used in a polygon boolean operation, with OnPolyA marking which input polygon it
 * belongs to. It derives from the endpoints the smaller x, the smaller y, and a vertical test with
 * tolerance 0.0001.
 */
using MiteVex.MathLib.Geometry.Objects;
using System;

namespace MiteVex.MathLib.Geometry.Objects2D
{
    internal class BooleanOpLineSeg
    {
        public bool IsVertical
        {
            get
            {
                return Math.Abs(Line.EndPoint.X - Line.StartPoint.X) < 0.0001;
            }
        }

        public double MinX
        {
            get
            {
                return Math.Min(Line.StartPoint.X, Line.EndPoint.X);
            }
        }

        public double MinY
        {
            get
            {
                return Math.Min(Line.StartPoint.Y, Line.EndPoint.Y);
            }
        }

        public LineSegment<Vector2D> Line;

        public bool OnPolyA;
    }
}
