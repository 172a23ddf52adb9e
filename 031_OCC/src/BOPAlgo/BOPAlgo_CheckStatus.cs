// Enumeration BOPAlgo_CheckStatus, values as OpenCascade's BOPAlgo_CheckStatus.hxx gives them.
namespace OCC.BOPAlgo {

public enum BOPAlgo_CheckStatus {
  /// <summary>
  /// CheckUnknown is 0, the default of the type, so an unassigned field reads as unknown rather
  /// than as any specific problem.
  /// </summary>
  BOPAlgo_CheckUnknown = 0,
  BOPAlgo_BadType = 1,
  BOPAlgo_SelfIntersect = 2,
  BOPAlgo_TooSmallEdge = 3,
  BOPAlgo_NonRecoverableFace = 4,
  BOPAlgo_IncompatibilityOfVertex = 5,
  BOPAlgo_IncompatibilityOfEdge = 6,
  BOPAlgo_IncompatibilityOfFace = 7,
  BOPAlgo_OperationAborted = 8,
  BOPAlgo_GeomAbs_C0 = 9,
  BOPAlgo_InvalidCurveOnSurface = 10,
  BOPAlgo_NotValid = 11
}

}
