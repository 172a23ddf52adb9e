// Enumeration TopAbs_Orientation, values as OpenCascade's TopAbs_Orientation.hxx gives them.
namespace OCC.TopAbs {

public enum TopAbs_Orientation {
  TopAbs_FORWARD = 0,
  TopAbs_REVERSED = 1,
  TopAbs_INTERNAL = 2,
  TopAbs_EXTERNAL = 3
}

}
