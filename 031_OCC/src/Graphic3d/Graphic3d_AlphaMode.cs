// Enumeration Graphic3d_AlphaMode, values as OpenCascade's Graphic3d_AlphaMode.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_AlphaMode {
  Graphic3d_AlphaMode_Opaque = 0,
  Graphic3d_AlphaMode_Mask = 1,
  Graphic3d_AlphaMode_Blend = 2,
  Graphic3d_AlphaMode_MaskBlend = 3,
  Graphic3d_AlphaMode_BlendAuto = -1
}

}
