// Enumeration SelectMgr_FilterType, values as OpenCascade's SelectMgr_FilterType.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_FilterType {
  SelectMgr_FilterType_AND = 0,
  SelectMgr_FilterType_OR = 1
}

}
