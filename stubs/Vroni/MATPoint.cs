// Stand-in for the vroni interop's point type: a 2D position (a medial-axis node or a boundary contact).
namespace MedialAxisTransform.Interop.VroniLib
{
    public struct MATPoint
    {
        public MATPoint(double x, double y) { X = x; Y = y; }

        public double X { get; }
        public double Y { get; }
    }
}
