/*
 * Trihedron positions as bit flags; center is zero, and each side is one bit that can be OR-ed
 * with another.
 */
namespace OCC.Aspect {
  public enum Aspect_TypeOfTriedronPosition {
    Aspect_TOTP_CENTER = 0x0,
    Aspect_TOTP_TOP = 0x1,
    Aspect_TOTP_BOTTOM = 0x2,
    Aspect_TOTP_LEFT = 0x4,
    Aspect_TOTP_RIGHT = 0x8,
    /// <summary>
    /// Combined corners are bitwise ORs; for example LEFT (0x4) OR BOTTOM (0x2) gives 0x6, and
    /// RIGHT_UPPER is 0x8 OR 0x1, which is 0x9.
    /// </summary>
    Aspect_TOTP_LEFT_LOWER = Aspect_TOTP_LEFT | Aspect_TOTP_BOTTOM,
    Aspect_TOTP_LEFT_UPPER = Aspect_TOTP_LEFT | Aspect_TOTP_TOP,
    Aspect_TOTP_RIGHT_LOWER = Aspect_TOTP_RIGHT | Aspect_TOTP_BOTTOM,
    Aspect_TOTP_RIGHT_UPPER = Aspect_TOTP_RIGHT | Aspect_TOTP_TOP
  }
}
