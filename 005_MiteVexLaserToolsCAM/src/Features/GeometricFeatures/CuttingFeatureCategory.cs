/*
 * Kinds of cutting feature, with None as the zero default value.
 */
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public enum CuttingFeatureCategory
    {
        None,
        HoleCut,
        SideCut,
        OuterPerimeter,
        FrontCut,
        GenericEndCut,
        ParametricEndCut
    }
}
