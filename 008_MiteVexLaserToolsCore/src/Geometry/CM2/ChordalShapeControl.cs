namespace MiteVex.LaserTools.Core.Geometry.CM2 {
    /// <summary>
    /// None is the first member and therefore the default.
    /// </summary>
    public enum ChordalShapeControl {
        None,
        ApproximateIsotropic,
        ApproximateAnisotropic,
        ExactIsotropic,
        ExactAnisotropic,
        // Names of another version: chordal control of both kinds, and control related to the integral of the edge length.
        Both,
        RelatedToEdgeLengthIntegral
    }
}
