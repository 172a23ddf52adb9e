// Enumeration Graphic3d_GroupAspect, values as OpenCascade's Graphic3d_GroupAspect.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_GroupAspect {
  Graphic3d_ASPECT_LINE = 0,
  Graphic3d_ASPECT_TEXT = 1,
  Graphic3d_ASPECT_MARKER = 2,
  Graphic3d_ASPECT_FILL_AREA = 3
}

}
