// Stand-in for devDept Eyeshot's Size3D: the extent of a box along X, Y and Z.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Size3D
    {
        public Size3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        /// <summary>The size of the box between the two corners.</summary>
        public Size3D(Point3D min, Point3D max) : this(max.X - min.X, max.Y - min.Y, max.Z - min.Z) { }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>Length of the box's diagonal.</summary>
        public double Diagonal => Math.Sqrt(X * X + Y * Y + Z * Z);

        public override string ToString() => $"{X}, {Y}, {Z}";
    }
}
