// Enumeration Graphic3d_TypeOfShaderObject, values as OpenCascade's Graphic3d_TypeOfShaderObject.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfShaderObject {
  Graphic3d_TOS_VERTEX = 1,
  Graphic3d_TOS_TESS_CONTROL = 2,
  Graphic3d_TOS_TESS_EVALUATION = 4,
  Graphic3d_TOS_GEOMETRY = 8,
  Graphic3d_TOS_FRAGMENT = 16,
  Graphic3d_TOS_COMPUTE = 32
}

}
