// Enumeration Prs3d_DatumAxes, values as OpenCascade's Prs3d_DatumAxes.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_DatumAxes {
  Prs3d_DatumAxes_XAxis = 1,
  Prs3d_DatumAxes_YAxis = 2,
  Prs3d_DatumAxes_ZAxis = 4,
  /// <summary>
  /// Combined members are bitwise ORs of the single axes 1, 2 and 4: XY = 1|2 = 3, YZ = 2|4 = 6, XZ
  /// = 1|4 = 5, XYZ = 7.
  /// </summary>
  Prs3d_DatumAxes_XYAxes = 3,
  Prs3d_DatumAxes_YZAxes = 6,
  Prs3d_DatumAxes_XZAxes = 5,
  Prs3d_DatumAxes_XYZAxes = 7,
  Prs3d_DA_XAxis = 1,
  Prs3d_DA_YAxis = 2,
  Prs3d_DA_ZAxis = 4,
  Prs3d_DA_XYAxis = 3,
  Prs3d_DA_YZAxis = 6,
  Prs3d_DA_XZAxis = 5,
  Prs3d_DA_XYZAxis = 7
}

}
