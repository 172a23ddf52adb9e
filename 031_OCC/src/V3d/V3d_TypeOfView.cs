// Enumeration V3d_TypeOfView, values as OpenCascade's V3d_TypeOfView.hxx gives them.
namespace OCC.V3d {

public enum V3d_TypeOfView {
  V3d_ORTHOGRAPHIC = 0,
  V3d_PERSPECTIVE = 1
}

}
