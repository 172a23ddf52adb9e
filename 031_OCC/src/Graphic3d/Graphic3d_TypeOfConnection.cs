// Enumeration Graphic3d_TypeOfConnection, values as OpenCascade's Graphic3d_TypeOfConnection.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfConnection {
  Graphic3d_TOC_ANCESTOR = 0,
  Graphic3d_TOC_DESCENDANT = 1
}

}
