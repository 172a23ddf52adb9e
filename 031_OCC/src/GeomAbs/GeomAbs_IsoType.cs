// Enumeration GeomAbs_IsoType, values as OpenCascade's GeomAbs_IsoType.hxx gives them.
namespace OCC.GeomAbs {

public enum GeomAbs_IsoType {
  GeomAbs_IsoU = 0,
  GeomAbs_IsoV = 1,
  GeomAbs_NoneIso = 2
}

}
