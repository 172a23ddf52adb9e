// Enumeration Graphic3d_HorizontalTextAlignment, values as OpenCascade's Graphic3d_HorizontalTextAlignment.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_HorizontalTextAlignment {
  Graphic3d_HTA_LEFT = 0,
  Graphic3d_HTA_CENTER = 1,
  Graphic3d_HTA_RIGHT = 2
}

}
