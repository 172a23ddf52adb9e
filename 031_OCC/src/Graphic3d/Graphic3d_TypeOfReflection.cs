// Enumeration Graphic3d_TypeOfReflection, values as OpenCascade's Graphic3d_TypeOfReflection.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfReflection {
  Graphic3d_TOR_AMBIENT = 0,
  Graphic3d_TOR_DIFFUSE = 1,
  Graphic3d_TOR_SPECULAR = 2,
  Graphic3d_TOR_EMISSION = 3
}

}
