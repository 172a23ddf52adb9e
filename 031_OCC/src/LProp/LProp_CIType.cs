// Enumeration LProp_CIType, values as OpenCascade's LProp_CIType.hxx gives them.
namespace OCC.LProp {

public enum LProp_CIType {
  LProp_Inflection = 0,
  LProp_MinCur = 1,
  LProp_MaxCur = 2
}

}
