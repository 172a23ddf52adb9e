// Enumeration Graphic3d_LevelOfTextureAnisotropy, values as OpenCascade's Graphic3d_LevelOfTextureAnisotropy.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_LevelOfTextureAnisotropy {
  Graphic3d_LOTA_OFF = 0,
  Graphic3d_LOTA_FAST = 1,
  Graphic3d_LOTA_MIDDLE = 2,
  Graphic3d_LOTA_QUALITY = 3
}

}
