// Enumeration BRepBuilderAPI_WireError, values as OpenCascade's BRepBuilderAPI_WireError.hxx gives them.
namespace OCC.BRepBuilderAPI {

public enum BRepBuilderAPI_WireError {
  BRepBuilderAPI_WireDone = 0,
  BRepBuilderAPI_EmptyWire = 1,
  BRepBuilderAPI_DisconnectedWire = 2,
  BRepBuilderAPI_NonManifoldWire = 3
}

}
