// Enumeration GeomAbs_JoinType, values as OpenCascade's GeomAbs_JoinType.hxx gives them.
namespace OCC.GeomAbs {

public enum GeomAbs_JoinType {
  GeomAbs_Arc = 0,
  GeomAbs_Tangent = 1,
  GeomAbs_Intersection = 2
}

}
