// Enumeration IntRes2d_Position, values as OpenCascade's IntRes2d_Position.hxx gives them.
namespace OCC.IntRes2d {

public enum IntRes2d_Position {
  IntRes2d_Head = 0,
  IntRes2d_Middle = 1,
  IntRes2d_End = 2
}

}
