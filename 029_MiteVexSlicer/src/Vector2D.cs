using System;

namespace MiteVex.Slicer
{
    /// <summary>
    /// Two-component float point or direction of the scan paths (path start points and move
    /// targets).
    /// </summary>
    [Serializable]
    public class Vector2D
    {
        public Vector2D() { }

        public Vector2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }

        public static Vector2D operator +(Vector2D a, Vector2D b) { return new Vector2D(a.X + b.X, a.Y + b.Y); }
        public static Vector2D operator -(Vector2D a, Vector2D b) { return new Vector2D(a.X - b.X, a.Y - b.Y); }
        public static Vector2D operator *(Vector2D v, float f) { return new Vector2D(v.X * f, v.Y * f); }

        public override string ToString() { return X + " " + Y; }
    }
}
