// Enumeration BRepCheck_Status, values as OpenCascade's BRepCheck_Status.hxx gives them.
namespace OCC.BRepCheck {

public enum BRepCheck_Status {
  /// <summary>
  /// NoError is 0, so an unassigned status reads as no error, and a test status !=
  /// BRepCheck_NoError catches every listed problem.
  /// </summary>
  BRepCheck_NoError = 0,
  BRepCheck_InvalidPointOnCurve = 1,
  BRepCheck_InvalidPointOnCurveOnSurface = 2,
  BRepCheck_InvalidPointOnSurface = 3,
  BRepCheck_No3DCurve = 4,
  BRepCheck_Multiple3DCurve = 5,
  BRepCheck_Invalid3DCurve = 6,
  BRepCheck_NoCurveOnSurface = 7,
  BRepCheck_InvalidCurveOnSurface = 8,
  BRepCheck_InvalidCurveOnClosedSurface = 9,
  BRepCheck_InvalidSameRangeFlag = 10,
  BRepCheck_InvalidSameParameterFlag = 11,
  BRepCheck_InvalidDegeneratedFlag = 12,
  BRepCheck_FreeEdge = 13,
  BRepCheck_InvalidMultiConnexity = 14,
  BRepCheck_InvalidRange = 15,
  BRepCheck_EmptyWire = 16,
  BRepCheck_RedundantEdge = 17,
  BRepCheck_SelfIntersectingWire = 18,
  BRepCheck_NoSurface = 19,
  BRepCheck_InvalidWire = 20,
  BRepCheck_RedundantWire = 21,
  BRepCheck_IntersectingWires = 22,
  BRepCheck_InvalidImbricationOfWires = 23,
  BRepCheck_EmptyShell = 24,
  BRepCheck_RedundantFace = 25,
  BRepCheck_InvalidImbricationOfShells = 26,
  BRepCheck_UnorientableShape = 27,
  BRepCheck_NotClosed = 28,
  BRepCheck_NotConnected = 29,
  BRepCheck_SubshapeNotInShape = 30,
  BRepCheck_BadOrientation = 31,
  BRepCheck_BadOrientationOfSubshape = 32,
  BRepCheck_InvalidPolygonOnTriangulation = 33,
  BRepCheck_InvalidToleranceValue = 34,
  BRepCheck_EnclosedRegion = 35,
  /// <summary>
  /// CheckFail closes the range at 36, so the 37 members fill 0 to 36 with no gaps and a table
  /// indexed by status needs 37 slots.
  /// </summary>
  BRepCheck_CheckFail = 36
}

}
