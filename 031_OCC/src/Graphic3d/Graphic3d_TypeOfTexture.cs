// Enumeration Graphic3d_TypeOfTexture, values as OpenCascade's Graphic3d_TypeOfTexture.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfTexture {
  Graphic3d_TOT_1D = 0,
  Graphic3d_TOT_2D = 1,
  Graphic3d_TOT_2D_MIPMAP = 2,
  Graphic3d_TOT_CUBEMAP = 3
}

}
