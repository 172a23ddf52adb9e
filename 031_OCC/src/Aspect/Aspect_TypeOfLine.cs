/*
 * Line types; empty is -1, solid is 0, user-defined is 4.
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfLine {
    Aspect_TOL_EMPTY = -1,
    Aspect_TOL_SOLID,
    Aspect_TOL_DASH,
    Aspect_TOL_DOT,
    Aspect_TOL_DOTDASH,
    Aspect_TOL_USERDEFINED
  }
}
