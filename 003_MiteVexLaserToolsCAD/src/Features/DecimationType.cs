/*
 * Enumerates four decimation variants, numbered from zero in declaration order.
 */
namespace MiteVex.LaserTools.CAD.Features
{
    public enum DecimationType
    {
        SimpleDecimation,
        QuadricDecimation,
        QuadricClustering,
        g3Decimation
    }
}
