// Enumeration SelectMgr_TypeOfDepthTolerance, values as OpenCascade's SelectMgr_TypeOfDepthTolerance.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_TypeOfDepthTolerance {
  SelectMgr_TypeOfDepthTolerance_Uniform = 0,
  SelectMgr_TypeOfDepthTolerance_UniformPixels = 1,
  SelectMgr_TypeOfDepthTolerance_SensitivityFactor = 2
}

}
