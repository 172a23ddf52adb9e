/*
 * Text style: normal (0) or annotation (1).
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfStyleText {
    Aspect_TOST_NORMAL,
    Aspect_TOST_ANNOTATION
  }
}
