// Enumeration SelectMgr_TypeOfUpdate, values as OpenCascade's SelectMgr_TypeOfUpdate.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_TypeOfUpdate {
  SelectMgr_TOU_Full = 0,
  SelectMgr_TOU_Partial = 1,
  SelectMgr_TOU_None = 2
}

}
