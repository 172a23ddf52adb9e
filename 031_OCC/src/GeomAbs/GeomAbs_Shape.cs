// Enumeration GeomAbs_Shape, values as OpenCascade's GeomAbs_Shape.hxx gives them.
namespace OCC.GeomAbs {

public enum GeomAbs_Shape {
  GeomAbs_C0 = 0,
  GeomAbs_G1 = 1,
  GeomAbs_C1 = 2,
  GeomAbs_G2 = 3,
  GeomAbs_C2 = 4,
  GeomAbs_C3 = 5,
  GeomAbs_CN = 6
}

}
