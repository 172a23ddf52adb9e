/*
 * Fill methods numbered 0 to 3; zero means no fill.
 */
namespace OCC.Aspect {
  public enum Aspect_FillMethod {
    Aspect_FM_NONE,
    Aspect_FM_CENTERED,
    Aspect_FM_TILED,
    Aspect_FM_STRETCH
  }
}
