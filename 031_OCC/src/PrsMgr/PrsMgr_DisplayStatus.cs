// Enumeration PrsMgr_DisplayStatus, values as OpenCascade's PrsMgr_DisplayStatus.hxx gives them.
namespace OCC.PrsMgr {

public enum PrsMgr_DisplayStatus {
  PrsMgr_DisplayStatus_Displayed = 0,
  PrsMgr_DisplayStatus_Erased = 1,
  PrsMgr_DisplayStatus_None = 2,
  AIS_DS_Displayed = 0,
  AIS_DS_Erased = 1,
  AIS_DS_None = 2
}

}
