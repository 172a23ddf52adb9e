// Enumeration TDataStd_RealEnum, values as OpenCascade's TDataStd_RealEnum.hxx gives them.
namespace OCC.TDataStd {

public enum TDataStd_RealEnum {
  TDataStd_SCALAR = 0,
  TDataStd_LENGTH = 1,
  TDataStd_ANGULAR = 2
}

}
