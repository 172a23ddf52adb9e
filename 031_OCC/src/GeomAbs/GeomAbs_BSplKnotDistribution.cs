// Enumeration GeomAbs_BSplKnotDistribution, values as OpenCascade's GeomAbs_BSplKnotDistribution.hxx gives them.
namespace OCC.GeomAbs {

public enum GeomAbs_BSplKnotDistribution {
  GeomAbs_NonUniform = 0,
  GeomAbs_Uniform = 1,
  GeomAbs_QuasiUniform = 2,
  GeomAbs_PiecewiseBezier = 3
}

}
