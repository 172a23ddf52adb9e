// Stand-in for devDept Eyeshot's Point4D: a NURBS control point, X Y Z in space and the weight W.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Point4D : Point3D
    {
        public double W = 1;

        public Point4D() { }
        public Point4D(double x, double y, double z, double w) : base(x, y, z) { W = w; }
        public Point4D(Point3D p, double w) : base(p.X, p.Y, p.Z) { W = w; }
        public Point4D(Point3D p) : this(p, 1) { }

        /// <summary>The point in space (its X, Y, Z; the weight stays).</summary>
        public Point3D Euclid
        {
            get => new Point3D(X, Y, Z);
            set { X = value.X; Y = value.Y; Z = value.Z; }
        }

        public override object Clone() => new Point4D(X, Y, Z, W);
        public override string ToString() => $"{X}, {Y}, {Z}, {W}";
    }
}
