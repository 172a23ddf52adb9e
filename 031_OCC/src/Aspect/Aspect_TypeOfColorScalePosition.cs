/*
 * Colour scale positions; zero is none, then left, right and center.
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfColorScalePosition {
    Aspect_TOCSP_NONE,
    Aspect_TOCSP_LEFT,
    Aspect_TOCSP_RIGHT,
    Aspect_TOCSP_CENTER
  }
}
