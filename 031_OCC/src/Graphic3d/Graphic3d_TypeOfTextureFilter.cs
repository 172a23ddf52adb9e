// Enumeration Graphic3d_TypeOfTextureFilter, values as OpenCascade's Graphic3d_TypeOfTextureFilter.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfTextureFilter {
  Graphic3d_TOTF_NEAREST = 0,
  Graphic3d_TOTF_BILINEAR = 1,
  Graphic3d_TOTF_TRILINEAR = 2
}

}
