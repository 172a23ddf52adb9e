// Enumeration StepGeom_PreferredSurfaceCurveRepresentation, values as OpenCascade's StepGeom_PreferredSurfaceCurveRepresentation.hxx gives them.
namespace OCC.StepGeom {

public enum StepGeom_PreferredSurfaceCurveRepresentation {
  StepGeom_pscrCurve3d = 0,
  StepGeom_pscrPcurveS1 = 1,
  StepGeom_pscrPcurveS2 = 2
}

}
