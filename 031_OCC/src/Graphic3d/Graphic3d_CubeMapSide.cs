// Enumeration Graphic3d_CubeMapSide, values as OpenCascade's Graphic3d_CubeMapSide.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_CubeMapSide {
  Graphic3d_CMS_POS_X = 0,
  Graphic3d_CMS_NEG_X = 1,
  Graphic3d_CMS_POS_Y = 2,
  Graphic3d_CMS_NEG_Y = 3,
  Graphic3d_CMS_POS_Z = 4,
  Graphic3d_CMS_NEG_Z = 5
}

}
