// Enumeration BRepExtrema_SupportType, values as OpenCascade's BRepExtrema_SupportType.hxx gives them.
namespace OCC.BRepExtrema {

public enum BRepExtrema_SupportType {
  BRepExtrema_IsVertex = 0,
  BRepExtrema_IsOnEdge = 1,
  BRepExtrema_IsInFace = 2
}

}
