// Enumeration Graphic3d_RenderingMode, values as OpenCascade's Graphic3d_RenderingMode.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_RenderingMode {
  Graphic3d_RM_RASTERIZATION = 0,
  Graphic3d_RM_RAYTRACING = 1
}

}
