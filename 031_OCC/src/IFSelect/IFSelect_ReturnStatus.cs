// Enumeration IFSelect_ReturnStatus, values as OpenCascade's IFSelect_ReturnStatus.hxx gives them.
namespace OCC.IFSelect {

public enum IFSelect_ReturnStatus {
  IFSelect_RetVoid = 0,
  IFSelect_RetDone = 1,
  IFSelect_RetError = 2,
  IFSelect_RetFail = 3,
  IFSelect_RetStop = 4
}

}
