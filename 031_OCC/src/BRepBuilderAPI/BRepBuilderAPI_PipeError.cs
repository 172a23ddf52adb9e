// Enumeration BRepBuilderAPI_PipeError, values as OpenCascade's BRepBuilderAPI_PipeError.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_PipeError {
  BRepBuilderAPI_PipeDone = 0,
  BRepBuilderAPI_PipeNotDone = 1,
  BRepBuilderAPI_PlaneNotIntersectGuide = 2,
  BRepBuilderAPI_ImpossibleContact = 3
}

}
