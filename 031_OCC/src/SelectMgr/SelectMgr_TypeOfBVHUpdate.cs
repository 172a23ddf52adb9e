// Enumeration SelectMgr_TypeOfBVHUpdate, values as OpenCascade's SelectMgr_TypeOfBVHUpdate.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_TypeOfBVHUpdate {
  SelectMgr_TBU_Add = 0,
  SelectMgr_TBU_Remove = 1,
  SelectMgr_TBU_Renew = 2,
  SelectMgr_TBU_Invalidate = 3,
  SelectMgr_TBU_None = 4
}

}
