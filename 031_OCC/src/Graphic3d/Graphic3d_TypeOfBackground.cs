// Enumeration Graphic3d_TypeOfBackground, values as OpenCascade's Graphic3d_TypeOfBackground.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfBackground {
  Graphic3d_TOB_NONE = -1,
  Graphic3d_TOB_GRADIENT = 0,
  Graphic3d_TOB_TEXTURE = 1,
  Graphic3d_TOB_CUBEMAP = 2
}

}
