// Enumeration BRepBuilderAPI_EdgeError, values as OpenCascade's BRepBuilderAPI_EdgeError.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_EdgeError {
  /// <summary>
  /// EdgeDone is 0, the default of the type, so a fresh field or default(BRepBuilderAPI_EdgeError)
  /// reads as done; every other value from 1 to 6 is a distinct error.
  /// </summary>
  BRepBuilderAPI_EdgeDone = 0,
  BRepBuilderAPI_PointProjectionFailed = 1,
  BRepBuilderAPI_ParameterOutOfRange = 2,
  BRepBuilderAPI_DifferentPointsOnClosedCurve = 3,
  BRepBuilderAPI_PointWithInfiniteParameter = 4,
  BRepBuilderAPI_DifferentsPointAndParameter = 5,
  BRepBuilderAPI_LineThroughIdenticPoints = 6
}

}
