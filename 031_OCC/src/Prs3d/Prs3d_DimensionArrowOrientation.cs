// Enumeration Prs3d_DimensionArrowOrientation, values as OpenCascade's Prs3d_DimensionArrowOrientation.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DimensionArrowOrientation {
  Prs3d_DAO_Internal = 0,
  Prs3d_DAO_External = 1,
  Prs3d_DAO_Fit = 2
}

}
