// Enumeration Graphic3d_VerticalTextAlignment, values as OpenCascade's Graphic3d_VerticalTextAlignment.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_VerticalTextAlignment {
  Graphic3d_VTA_BOTTOM = 0,
  Graphic3d_VTA_CENTER = 1,
  Graphic3d_VTA_TOP = 2,
  Graphic3d_VTA_TOPFIRSTLINE = 3
}

}
