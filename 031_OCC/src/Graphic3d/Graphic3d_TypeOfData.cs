// Enumeration Graphic3d_TypeOfData, values as OpenCascade's Graphic3d_Buffer.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfData {
  Graphic3d_TOD_USHORT = 0,
  Graphic3d_TOD_UINT = 1,
  Graphic3d_TOD_VEC2 = 2,
  Graphic3d_TOD_VEC3 = 3,
  Graphic3d_TOD_VEC4 = 4,
  Graphic3d_TOD_VEC4UB = 5,
  Graphic3d_TOD_FLOAT = 6
}

}
