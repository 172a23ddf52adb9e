// Enumeration BRepBuilderAPI_TransitionMode, values as OpenCascade's BRepBuilderAPI_TransitionMode.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_TransitionMode {
  BRepBuilderAPI_Transformed = 0,
  BRepBuilderAPI_RightCorner = 1,
  BRepBuilderAPI_RoundCorner = 2
}

}
