// Enumeration V3d_TypeOfVisualization, values as OpenCascade's V3d_TypeOfVisualization.hxx gives them.
namespace OCC.V3d {

public enum V3d_TypeOfVisualization {
  V3d_WIREFRAME = 0,
  V3d_ZBUFFER = 1
}

}
