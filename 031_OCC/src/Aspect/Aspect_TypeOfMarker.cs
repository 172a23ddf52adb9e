/*
 * Marker types; empty is -1 and the numbered markers run from point (0) to ball (12).
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfMarker {
    Aspect_TOM_EMPTY = -1,
    Aspect_TOM_POINT,
    Aspect_TOM_PLUS,
    Aspect_TOM_STAR,
    Aspect_TOM_X,
    Aspect_TOM_O,
    Aspect_TOM_O_POINT,
    Aspect_TOM_O_PLUS,
    Aspect_TOM_O_STAR,
    Aspect_TOM_O_X,
    Aspect_TOM_RING1,
    Aspect_TOM_RING2,
    Aspect_TOM_RING3,
    Aspect_TOM_BALL,
    /// <summary>
    /// Thirteen, directly after the built-in markers.
    /// </summary>
    Aspect_TOM_USERDEFINED
  }
}
