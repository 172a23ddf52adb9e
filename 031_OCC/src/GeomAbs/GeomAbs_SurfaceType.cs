// Enumeration GeomAbs_SurfaceType, values as OpenCascade's GeomAbs_SurfaceType.hxx gives them.
namespace OCC.GeomAbs {

/// <summary>
/// Lists eleven surface kinds, numbered 0 through 10 with no gaps; since the numbers mirror the
/// native values, reordering or renumbering members would mismatch them.
/// </summary>
public enum GeomAbs_SurfaceType {
  GeomAbs_Plane = 0,
  GeomAbs_Cylinder = 1,
  GeomAbs_Cone = 2,
  GeomAbs_Sphere = 3,
  GeomAbs_Torus = 4,
  GeomAbs_BezierSurface = 5,
  GeomAbs_BSplineSurface = 6,
  GeomAbs_SurfaceOfRevolution = 7,
  GeomAbs_SurfaceOfExtrusion = 8,
  GeomAbs_OffsetSurface = 9,
  GeomAbs_OtherSurface = 10
}

}
