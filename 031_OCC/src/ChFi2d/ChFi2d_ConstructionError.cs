// Enumeration ChFi2d_ConstructionError, values as OpenCascade's ChFi2d_ConstructionError.hxx gives them.
namespace OCC.ChFi2d {

public enum ChFi2d_ConstructionError {
  /// <summary>
  /// Zero is NotPlanar, not a completion code, so a default-initialised value already names a
  /// failure; code checking for completion must compare against IsDone (5) explicitly.
  /// </summary>
  ChFi2d_NotPlanar = 0,
  ChFi2d_NoFace = 1,
  ChFi2d_InitialisationError = 2,
  ChFi2d_ParametersError = 3,
  ChFi2d_Ready = 4,
  ChFi2d_IsDone = 5,
  ChFi2d_ComputationError = 6,
  ChFi2d_ConnexionError = 7,
  ChFi2d_TangencyError = 8,
  ChFi2d_FirstEdgeDegenerated = 9,
  ChFi2d_LastEdgeDegenerated = 10,
  ChFi2d_BothEdgesDegenerated = 11,
  ChFi2d_NotAuthorized = 12
}

}
