// Enumeration TopAbs_State, values as OpenCascade's TopAbs_State.hxx gives them.
namespace OCC.TopAbs {

public enum TopAbs_State {
  TopAbs_IN = 0,
  TopAbs_OUT = 1,
  TopAbs_ON = 2,
  TopAbs_UNKNOWN = 3
}

}
