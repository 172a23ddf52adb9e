// Enumeration TDataXtd_GeometryEnum, values as OpenCascade's TDataXtd_GeometryEnum.hxx gives them.
namespace OCC.TDataXtd {

public enum TDataXtd_GeometryEnum {
  TDataXtd_ANY_GEOM = 0,
  TDataXtd_POINT = 1,
  TDataXtd_LINE = 2,
  TDataXtd_CIRCLE = 3,
  TDataXtd_ELLIPSE = 4,
  TDataXtd_SPLINE = 5,
  TDataXtd_PLANE = 6,
  TDataXtd_CYLINDER = 7
}

}
