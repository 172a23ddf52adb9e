// Stand-in for Rhino3dm's BrepLoopType: what a Brep loop bounds.
namespace Rhino.Geometry
{
    public enum BrepLoopType
    {
        Unknown,
        Outer,
        Inner,
        Slit,
        CurveOnSurface,
        PointOnSurface
    }
}
