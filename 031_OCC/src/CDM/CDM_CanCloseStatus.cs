// Enumeration CDM_CanCloseStatus, values as OpenCascade's CDM_CanCloseStatus.hxx gives them.
namespace OCC.CDM {

public enum CDM_CanCloseStatus {
  CDM_CCS_OK = 0,
  CDM_CCS_NotOpen = 1,
  CDM_CCS_UnstoredReferenced = 2,
  CDM_CCS_ModifiedReferenced = 3,
  CDM_CCS_ReferenceRejection = 4
}

}
