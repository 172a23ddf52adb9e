// Enumeration Graphic3d_NameOfTexture2D, values as OpenCascade's Graphic3d_NameOfTexture2D.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_NameOfTexture2D {
  /// <summary>
  /// MATRA is 0, so a default-initialised value names a real texture, not UNKNOWN.
  /// </summary>
  Graphic3d_NOT_2D_MATRA = 0,
  Graphic3d_NOT_2D_ALIENSKIN = 1,
  Graphic3d_NOT_2D_BLUE_ROCK = 2,
  Graphic3d_NOT_2D_BLUEWHITE_PAPER = 3,
  Graphic3d_NOT_2D_BRUSHED = 4,
  Graphic3d_NOT_2D_BUBBLES = 5,
  Graphic3d_NOT_2D_BUMP = 6,
  Graphic3d_NOT_2D_CAST = 7,
  Graphic3d_NOT_2D_CHIPBD = 8,
  Graphic3d_NOT_2D_CLOUDS = 9,
  Graphic3d_NOT_2D_FLESH = 10,
  Graphic3d_NOT_2D_FLOOR = 11,
  Graphic3d_NOT_2D_GALVNISD = 12,
  Graphic3d_NOT_2D_GRASS = 13,
  Graphic3d_NOT_2D_ALUMINUM = 14,
  Graphic3d_NOT_2D_ROCK = 15,
  Graphic3d_NOT_2D_KNURL = 16,
  Graphic3d_NOT_2D_MAPLE = 17,
  Graphic3d_NOT_2D_MARBLE = 18,
  Graphic3d_NOT_2D_MOTTLED = 19,
  Graphic3d_NOT_2D_RAIN = 20,
  Graphic3d_NOT_2D_CHESS = 21,
  /// <summary>
  /// UNKNOWN is 22, directly after the 22 named textures at 0 to 21, so it equals their count; the
  /// loop for (i = 0; i &lt; UNKNOWN; i++) visits each named one exactly once.
  /// </summary>
  Graphic3d_NOT_2D_UNKNOWN = 22
}

}
