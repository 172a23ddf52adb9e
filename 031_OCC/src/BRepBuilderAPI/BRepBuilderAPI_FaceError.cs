// Enumeration BRepBuilderAPI_FaceError, values as OpenCascade's BRepBuilderAPI_FaceError.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_FaceError {
  BRepBuilderAPI_FaceDone = 0,
  BRepBuilderAPI_NoFace = 1,
  BRepBuilderAPI_NotPlanar = 2,
  BRepBuilderAPI_CurveProjectionFailed = 3,
  BRepBuilderAPI_ParametersOutOfRange = 4
}

}
