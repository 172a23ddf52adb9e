/*
 * Four named cases; an unset EdgeTouchType field holds VertexTouchStart, the zero member.
 */
namespace MiteVex.Nesting.Geometry
{
    public enum EdgeTouchType
    {
        VertexTouchStart,
        VertexTouchEnd,
        EdgeTouchEnd,
        EdgeTouchStart,
    }
}
