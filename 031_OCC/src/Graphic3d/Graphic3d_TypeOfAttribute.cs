// Enumeration Graphic3d_TypeOfAttribute, values as OpenCascade's Graphic3d_Buffer.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfAttribute {
  Graphic3d_TOA_POS = 0,
  Graphic3d_TOA_NORM = 1,
  Graphic3d_TOA_UV = 2,
  Graphic3d_TOA_COLOR = 3,
  Graphic3d_TOA_CUSTOM = 4
}

}
