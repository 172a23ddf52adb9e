// Stand-in for devDept Eyeshot's PointRGB: a 3D point with a colour (point clouds).
using System;
using System.Drawing;

namespace devDept.Geometry
{
    /// <summary>
    /// A 3D point with colour bytes; A defaults to opaque 255.
    /// </summary>
    [Serializable]
    public class PointRGB : Point3D
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A = 255;

        public PointRGB() { }
        public PointRGB(double x, double y, double z, byte r, byte g, byte b) : base(x, y, z) { R = r; G = g; B = b; }
        public PointRGB(double x, double y, double z, Color color) : base(x, y, z) { R = color.R; G = color.G; B = color.B; A = color.A; }

        public Color Color => Color.FromArgb(A, R, G, B);
        public override object Clone() => new PointRGB(X, Y, Z, R, G, B) { A = A };
    }
}
