/*
 * Text display styles numbered 0 to 5, normal being zero.
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfDisplayText {
    Aspect_TODT_NORMAL,
    Aspect_TODT_SUBTITLE,
    Aspect_TODT_DEKALE,
    Aspect_TODT_BLEND,
    Aspect_TODT_DIMENSION,
    Aspect_TODT_SHADOW
  }
}
