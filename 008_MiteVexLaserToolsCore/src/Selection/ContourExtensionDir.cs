/*
 * Chooses which end a contour is extended from; the default value 0 is Start.
 */
namespace MiteVex.LaserTools.Core.Selection {
    public enum ContourExtensionDir {
        Start = 0,
        End,
        ByCursorPos,
        Both
    }
}
