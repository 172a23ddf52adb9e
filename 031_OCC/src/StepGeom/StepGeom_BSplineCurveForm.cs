// Enumeration StepGeom_BSplineCurveForm, values as OpenCascade's StepGeom_BSplineCurveForm.hxx gives them.
namespace OCC.StepGeom {

public enum StepGeom_BSplineCurveForm {
  StepGeom_bscfPolylineForm = 0,
  StepGeom_bscfCircularArc = 1,
  StepGeom_bscfEllipticArc = 2,
  StepGeom_bscfParabolicArc = 3,
  StepGeom_bscfHyperbolicArc = 4,
  StepGeom_bscfUnspecified = 5
}

}
