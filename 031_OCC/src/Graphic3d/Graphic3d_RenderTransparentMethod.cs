// Enumeration Graphic3d_RenderTransparentMethod, values as OpenCascade's Graphic3d_RenderTransparentMethod.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_RenderTransparentMethod {
  Graphic3d_RTM_BLEND_UNORDERED = 0,
  Graphic3d_RTM_BLEND_OIT = 1,
  Graphic3d_RTM_DEPTH_PEELING_OIT = 2
}

}
