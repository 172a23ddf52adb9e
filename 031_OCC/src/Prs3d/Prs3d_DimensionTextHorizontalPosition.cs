// Enumeration Prs3d_DimensionTextHorizontalPosition, values as OpenCascade's Prs3d_DimensionTextHorizontalPosition.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DimensionTextHorizontalPosition {
  Prs3d_DTHP_Left = 0,
  Prs3d_DTHP_Right = 1,
  Prs3d_DTHP_Center = 2,
  Prs3d_DTHP_Fit = 3
}

}
