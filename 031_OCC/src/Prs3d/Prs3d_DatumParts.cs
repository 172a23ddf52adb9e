// Enumeration Prs3d_DatumParts, values as OpenCascade's Prs3d_DatumParts.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DatumParts {
  Prs3d_DatumParts_Origin = 0,
  Prs3d_DatumParts_XAxis = 1,
  Prs3d_DatumParts_YAxis = 2,
  Prs3d_DatumParts_ZAxis = 3,
  Prs3d_DatumParts_XArrow = 4,
  Prs3d_DatumParts_YArrow = 5,
  Prs3d_DatumParts_ZArrow = 6,
  Prs3d_DatumParts_XOYAxis = 7,
  Prs3d_DatumParts_YOZAxis = 8,
  Prs3d_DatumParts_XOZAxis = 9,
  /// <summary>
  /// None is 10, one past the ten parts at 0 to 9, so it bounds a loop over the parts and is not a
  /// part itself.
  /// </summary>
  Prs3d_DatumParts_None = 10,
  /// <summary>
  /// The DP names repeat 0 to 10, for example Prs3d_DP_XArrow equals Prs3d_DatumParts_XArrow (4),
  /// so both sets compare equal.
  /// </summary>
  Prs3d_DP_Origin = 0,
  Prs3d_DP_XAxis = 1,
  Prs3d_DP_YAxis = 2,
  Prs3d_DP_ZAxis = 3,
  Prs3d_DP_XArrow = 4,
  Prs3d_DP_YArrow = 5,
  Prs3d_DP_ZArrow = 6,
  Prs3d_DP_XOYAxis = 7,
  Prs3d_DP_YOZAxis = 8,
  Prs3d_DP_XOZAxis = 9,
  Prs3d_DP_None = 10
}

}
