// Enumeration PCDM_StoreStatus, values as OpenCascade's PCDM_StoreStatus.hxx gives them.
namespace OCC.PCDM {

public enum PCDM_StoreStatus {
  PCDM_SS_OK = 0,
  PCDM_SS_DriverFailure = 1,
  PCDM_SS_WriteFailure = 2,
  PCDM_SS_Failure = 3,
  PCDM_SS_Doc_IsNull = 4,
  PCDM_SS_No_Obj = 5,
  PCDM_SS_Info_Section_Error = 6,
  PCDM_SS_UserBreak = 7,
  PCDM_SS_UnrecognizedFormat = 8
}

}
