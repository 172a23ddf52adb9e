/*
 * Three named cases; an unset PolyTouchType field holds VertexTouch, the zero member.
 */
namespace MiteVex.Nesting.Geometry
{
    public enum PolyTouchType
    {
        VertexTouch,
        VertexBonEdgeA,
        VertexAonEdgeB,
    }
}
