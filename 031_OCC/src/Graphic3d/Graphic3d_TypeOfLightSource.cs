// Enumeration Graphic3d_TypeOfLightSource, values as OpenCascade's Graphic3d_TypeOfLightSource.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfLightSource {
  Graphic3d_TypeOfLightSource_Ambient = 0,
  Graphic3d_TypeOfLightSource_Directional = 1,
  Graphic3d_TypeOfLightSource_Positional = 2,
  Graphic3d_TypeOfLightSource_Spot = 3,
  /// <summary>
  /// Each value from 0 to 3 carries three names, for example TOLS_SPOT, V3d_SPOT and
  /// TypeOfLightSource_Spot are all 3. A switch may list only one of them, because equal case
  /// labels do not compile.
  /// </summary>
  Graphic3d_TOLS_AMBIENT = 0,
  Graphic3d_TOLS_DIRECTIONAL = 1,
  Graphic3d_TOLS_POSITIONAL = 2,
  Graphic3d_TOLS_SPOT = 3,
  V3d_AMBIENT = 0,
  V3d_DIRECTIONAL = 1,
  V3d_POSITIONAL = 2,
  V3d_SPOT = 3
}

}
