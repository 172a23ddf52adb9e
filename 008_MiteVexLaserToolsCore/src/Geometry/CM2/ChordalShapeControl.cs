namespace MiteVex.LaserTools.Core.Geometry.CM2 {
    /// <summary>
    /// None is the first member and therefore the default.
    /// </summary>
    public enum ChordalShapeControl {
        None,
        ApproximateIsotropic,
        ApproximateAnisotropic,
        ExactIsotropic,
        ExactAnisotropic
    }
}
