// Enumeration Graphic3d_TypeOfVisualization, values as OpenCascade's Graphic3d_TypeOfVisualization.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TypeOfVisualization {
  Graphic3d_TOV_WIREFRAME = 0,
  Graphic3d_TOV_SHADING = 1
}

}
