/*
 * Interior styles; empty is -1, solid starts at 0, and hollow is an alias of empty.
 */
namespace OCC.Aspect {
  public enum Aspect_InteriorStyle {
    Aspect_IS_EMPTY = -1,
    Aspect_IS_SOLID,
    Aspect_IS_HATCH,
    Aspect_IS_HIDDENLINE,
    Aspect_IS_POINT,
    Aspect_IS_HOLLOW = Aspect_IS_EMPTY
  }
}
