/*
 * Highlighting by colour (0) or by bounding box (1).
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfHighlightMethod {
    Aspect_TOHM_COLOR,
    Aspect_TOHM_BOUNDBOX
  }
}
