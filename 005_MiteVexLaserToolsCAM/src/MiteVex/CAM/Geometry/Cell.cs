/*
 * Concrete MIConvexHull triangulation cell type over DefaultVertex.
 */
using MIConvexHull;

namespace MiteVex.CAM.Geometry
{
    public class Cell : TriangulationCell<DefaultVertex, Cell>
    {
    }
}
