// Enumeration Graphic3d_TypeOfBackfacingModel, values as OpenCascade's Graphic3d_TypeOfBackfacingModel.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfBackfacingModel {
  Graphic3d_TypeOfBackfacingModel_Auto = 0,
  Graphic3d_TypeOfBackfacingModel_DoubleSided = 1,
  Graphic3d_TypeOfBackfacingModel_BackCulled = 2,
  /// <summary>
  /// The TOBM and V3d names repeat 0, 1 and 2, so each value has three names that compare equal,
  /// for example Graphic3d_TOBM_FORCE == V3d_TOBM_ALWAYS_DISPLAYED.
  /// </summary>
  Graphic3d_TOBM_AUTOMATIC = 0,
  Graphic3d_TOBM_FORCE = 1,
  Graphic3d_TOBM_DISABLE = 2,
  V3d_TOBM_AUTOMATIC = 0,
  V3d_TOBM_ALWAYS_DISPLAYED = 1,
  V3d_TOBM_NEVER_DISPLAYED = 2
}

}
