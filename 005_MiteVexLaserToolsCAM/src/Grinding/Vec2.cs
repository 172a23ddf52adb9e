using System;

namespace MiteVex.LaserTools.Grinding
{
    /// <summary>
    /// A point or direction in a 2D grinding frame: the tool profile (X along the wheel axis, Y towards
    /// the axis) or the work plane of a contour.
    /// </summary>
    public struct Vec2
    {
        public double X;
        public double Y;

        public Vec2(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double Length
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        /// <summary>Direction angle in radians, measured counter-clockwise from +X.</summary>
        public double Angle
        {
            get { return Math.Atan2(Y, X); }
        }

        /// <summary>
        /// The perpendicular on the right of this direction: a material direction whose dot product with it is
        /// positive lies right of the travel.
        /// </summary>
        public Vec2 Perp
        {
            get { return new Vec2(Y, -X); }
        }

        /// <summary>Unit vector of the same direction; the zero vector stays zero.</summary>
        public Vec2 Normalized()
        {
            double length = Length;
            return length < 1e-300 ? new Vec2() : new Vec2(X / length, Y / length);
        }

        public double Dot(Vec2 other)
        {
            return X * other.X + Y * other.Y;
        }

        /// <summary>This vector turned counter-clockwise by <paramref name="angle"/> radians.</summary>
        public Vec2 Rotate(double angle)
        {
            double c = Math.Cos(angle);
            double s = Math.Sin(angle);
            return new Vec2(X * c - Y * s, X * s + Y * c);
        }

        public static Vec2 operator +(Vec2 a, Vec2 b)
        {
            return new Vec2(a.X + b.X, a.Y + b.Y);
        }

        public static Vec2 operator -(Vec2 a, Vec2 b)
        {
            return new Vec2(a.X - b.X, a.Y - b.Y);
        }

        public static Vec2 operator *(Vec2 a, double s)
        {
            return new Vec2(a.X * s, a.Y * s);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###})", X, Y);
        }
    }
}
