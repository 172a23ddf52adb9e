// Enumeration BRepPrim_Direction, values as OpenCascade's BRepPrim_Direction.hxx gives them.
namespace OCC.BRepPrim {

public enum BRepPrim_Direction {
  BRepPrim_XMin = 0,
  BRepPrim_XMax = 1,
  BRepPrim_YMin = 2,
  BRepPrim_YMax = 3,
  BRepPrim_ZMin = 4,
  BRepPrim_ZMax = 5
}

}
