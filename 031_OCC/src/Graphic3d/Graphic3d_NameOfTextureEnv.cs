// Enumeration Graphic3d_NameOfTextureEnv, values as OpenCascade's Graphic3d_NameOfTextureEnv.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_NameOfTextureEnv {
  Graphic3d_NOT_ENV_CLOUDS = 0,
  Graphic3d_NOT_ENV_CV = 1,
  Graphic3d_NOT_ENV_MEDIT = 2,
  Graphic3d_NOT_ENV_PEARL = 3,
  Graphic3d_NOT_ENV_SKY1 = 4,
  Graphic3d_NOT_ENV_SKY2 = 5,
  Graphic3d_NOT_ENV_LINES = 6,
  Graphic3d_NOT_ENV_ROAD = 7,
  /// <summary>
  /// UNKNOWN at 8 follows the eight named environments 0 to 7, so it can bound a loop over them;
  /// note that default(T) is CLOUDS, not UNKNOWN.
  /// </summary>
  Graphic3d_NOT_ENV_UNKNOWN = 8
}

}
