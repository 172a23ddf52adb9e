// Stand-in for the OpenSubdiv wrapper's vertex: a control or result point (with the sums and scalings the stand-in's refinement uses).
namespace MiteVex.OpenSubdiv
{
    public struct OsdVertex
    {
        public OsdVertex(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X;
        public double Y;
        public double Z;

        public static OsdVertex operator +(OsdVertex a, OsdVertex b) => new OsdVertex(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static OsdVertex operator -(OsdVertex a, OsdVertex b) => new OsdVertex(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static OsdVertex operator *(OsdVertex a, double f) => new OsdVertex(a.X * f, a.Y * f, a.Z * f);
    }
}
