// Enumeration Prs3d_DimensionTextVerticalPosition, values as OpenCascade's Prs3d_DimensionTextVerticalPosition.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DimensionTextVerticalPosition {
  Prs3d_DTVP_Above = 0,
  Prs3d_DTVP_Below = 1,
  Prs3d_DTVP_Center = 2
}

}
