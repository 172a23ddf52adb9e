// Enumeration GeomAbs_CurveType, values as OpenCascade's GeomAbs_CurveType.hxx gives them.
namespace OCC.GeomAbs {

public enum GeomAbs_CurveType {
  GeomAbs_Line = 0,
  GeomAbs_Circle = 1,
  GeomAbs_Ellipse = 2,
  GeomAbs_Hyperbola = 3,
  GeomAbs_Parabola = 4,
  GeomAbs_BezierCurve = 5,
  GeomAbs_BSplineCurve = 6,
  GeomAbs_OffsetCurve = 7,
  GeomAbs_OtherCurve = 8
}

}
