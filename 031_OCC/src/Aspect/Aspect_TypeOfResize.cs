/*
 * Resize kinds: unknown (0), no border (1), four single borders (2 to 5), then four
 * adjacent-corner pairs (6 to 9).
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfResize {
    Aspect_TOR_UNKNOWN,
    Aspect_TOR_NO_BORDER,
    Aspect_TOR_TOP_BORDER,
    Aspect_TOR_RIGHT_BORDER,
    Aspect_TOR_BOTTOM_BORDER,
    Aspect_TOR_LEFT_BORDER,
    Aspect_TOR_TOP_AND_RIGHT_BORDER,
    Aspect_TOR_RIGHT_AND_BOTTOM_BORDER,
    Aspect_TOR_BOTTOM_AND_LEFT_BORDER,
    Aspect_TOR_LEFT_AND_TOP_BORDER
  }
}
