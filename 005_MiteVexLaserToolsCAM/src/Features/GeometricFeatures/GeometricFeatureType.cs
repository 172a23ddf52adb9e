/*
 * Kinds of geometric feature: bend radii, top and bottom surfaces, side and connection surfaces,
 * and the two Verbund values; None is the default.
 */
namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public enum GeometricFeatureType
    {
        None,
        OuterBendRadii,
        InnerBendRadii,
        TopSurface,
        BottomSurface,
        OuterSideSurfaces,
        InnerSideSurfaces,
        ConnectionSurfaces,
        VerbundAussenseite,
        VerbundInnenseite
    }
}
