// Enumeration BRepOffset_Error, values as OpenCascade's BRepOffset_Error.hxx gives them.
namespace OCC.BRepOffset {

public enum BRepOffset_Error {
  /// <summary>
  /// NoError is 0, the default value, so an unset field reports no error; the nine error members
  /// follow without gaps from 1 to 9.
  /// </summary>
  BRepOffset_NoError = 0,
  BRepOffset_UnknownError = 1,
  BRepOffset_BadNormalsOnGeometry = 2,
  BRepOffset_C0Geometry = 3,
  BRepOffset_NullOffset = 4,
  BRepOffset_NotConnectedShell = 5,
  BRepOffset_CannotTrimEdges = 6,
  BRepOffset_CannotFuseVertices = 7,
  BRepOffset_CannotExtentEdge = 8,
  BRepOffset_UserBreak = 9
}

}
