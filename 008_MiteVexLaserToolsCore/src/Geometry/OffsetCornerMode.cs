/*
 * Chooses how offset corners are formed; the default value 0 is Normal.
 */
namespace MiteVex.LaserTools.Core.Geometry {
    public enum OffsetCornerMode {
        Normal = 0,
        Loop,
        Overshoot,
    }
}
