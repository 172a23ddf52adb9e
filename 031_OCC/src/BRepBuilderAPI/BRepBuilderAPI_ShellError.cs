// Enumeration BRepBuilderAPI_ShellError, values as OpenCascade's BRepBuilderAPI_ShellError.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_ShellError {
  BRepBuilderAPI_ShellDone = 0,
  BRepBuilderAPI_EmptyShell = 1,
  BRepBuilderAPI_DisconnectedShell = 2,
  BRepBuilderAPI_ShellParametersOutOfRange = 3
}

}
