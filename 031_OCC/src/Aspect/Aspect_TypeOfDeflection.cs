/*
 * Deflection is either relative (0) or absolute (1).
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfDeflection {
    Aspect_TOD_RELATIVE,
    Aspect_TOD_ABSOLUTE
  }
}
