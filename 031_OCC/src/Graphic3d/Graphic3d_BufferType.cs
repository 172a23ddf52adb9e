// Enumeration Graphic3d_BufferType, values as OpenCascade's Graphic3d_BufferType.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_BufferType {
  Graphic3d_BT_RGB = 0,
  Graphic3d_BT_RGBA = 1,
  Graphic3d_BT_Depth = 2,
  Graphic3d_BT_RGB_RayTraceHdrLeft = 3,
  Graphic3d_BT_Red = 4
}

}
