/*
 * Minimal MIConvexHull vertex whose coordinates are a plain double array.
 */
using MIConvexHull;

namespace MiteVex.CAM.Geometry
{
    public class DefaultVertex : IVertex
    {
        public double[] Position { get; set; }
    }
}
