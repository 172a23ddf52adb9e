// Enumeration V3d_TypeOfAxe, values as OpenCascade's V3d_TypeOfAxe.hxx gives them.
namespace OCC.V3d {

public enum V3d_TypeOfAxe {
  V3d_X = 0,
  V3d_Y = 1,
  V3d_Z = 2
}

}
