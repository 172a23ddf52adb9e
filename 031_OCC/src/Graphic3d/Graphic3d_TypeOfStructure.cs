// Enumeration Graphic3d_TypeOfStructure, values as OpenCascade's Graphic3d_TypeOfStructure.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfStructure {
  Graphic3d_TOS_WIREFRAME = 0,
  Graphic3d_TOS_SHADING = 1,
  Graphic3d_TOS_COMPUTED = 2,
  Graphic3d_TOS_ALL = 3
}

}
