/*
 * Chooses the corner an overlay is anchored to, or None.
 */
namespace MiteVex.LaserTools.Core.UI.Overlays {
    public enum OverlayAnchor {
        TopLeft = 0,
        TopRight,
        BottomLeft,
        BottomRight,
        None
    }
}
