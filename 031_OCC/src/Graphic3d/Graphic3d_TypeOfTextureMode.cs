// Enumeration Graphic3d_TypeOfTextureMode, values as OpenCascade's Graphic3d_TypeOfTextureMode.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfTextureMode {
  Graphic3d_TOTM_OBJECT = 0,
  Graphic3d_TOTM_SPHERE = 1,
  Graphic3d_TOTM_EYE = 2,
  Graphic3d_TOTM_MANUAL = 3,
  Graphic3d_TOTM_SPRITE = 4
}

}
