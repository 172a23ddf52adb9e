/*
 * Picks the shrink wrap mode; the default value 0 is Radial, and the other two follow a helix axis
 * in either direction.
 */
namespace MiteVex.LaserTools.Core.Features {
    public enum ShrinkWrapMode {
        Radial = 0,
        HelixAxisPositive = 1,
        HelixAxisNegative = 2
    }
}
