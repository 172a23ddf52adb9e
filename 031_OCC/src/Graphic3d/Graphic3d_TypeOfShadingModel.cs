// Enumeration Graphic3d_TypeOfShadingModel, values as OpenCascade's Graphic3d_TypeOfShadingModel.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfShadingModel {
  /// <summary>
  /// DEFAULT is -1, so default(T), which is 0, gives Unlit rather than DEFAULT.
  /// </summary>
  Graphic3d_TypeOfShadingModel_DEFAULT = -1,
  Graphic3d_TypeOfShadingModel_Unlit = 0,
  Graphic3d_TypeOfShadingModel_PhongFacet = 1,
  Graphic3d_TypeOfShadingModel_Gouraud = 2,
  Graphic3d_TypeOfShadingModel_Phong = 3,
  Graphic3d_TypeOfShadingModel_Pbr = 4,
  Graphic3d_TypeOfShadingModel_PbrFacet = 5,
  Graphic3d_TOSM_DEFAULT = -1,
  Graphic3d_TOSM_UNLIT = 0,
  Graphic3d_TOSM_FACET = 1,
  Graphic3d_TOSM_VERTEX = 2,
  Graphic3d_TOSM_FRAGMENT = 3,
  Graphic3d_TOSM_PBR = 4,
  Graphic3d_TOSM_PBR_FACET = 5,
  /// <summary>
  /// TOSM_NONE and V3d_COLOR share 0 with Unlit, and the V3d names stop at PHONG = 3, so they name
  /// neither of the PBR values 4 and 5.
  /// </summary>
  Graphic3d_TOSM_NONE = 0,
  V3d_COLOR = 0,
  V3d_FLAT = 1,
  V3d_GOURAUD = 2,
  V3d_PHONG = 3
}

}
