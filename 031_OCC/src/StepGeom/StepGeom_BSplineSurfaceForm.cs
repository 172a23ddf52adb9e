// Enumeration StepGeom_BSplineSurfaceForm, values as OpenCascade's StepGeom_BSplineSurfaceForm.hxx gives them.
namespace OCC.StepGeom {

/// <summary>
/// default(StepGeom_BSplineSurfaceForm) is 0, which is StepGeom_bssfPlaneSurf. The catch-all
/// StepGeom_bssfUnspecified is 10, so an uninitialised value does not mean unspecified.
/// </summary>
public enum StepGeom_BSplineSurfaceForm {
  StepGeom_bssfPlaneSurf = 0,
  StepGeom_bssfCylindricalSurf = 1,
  StepGeom_bssfConicalSurf = 2,
  StepGeom_bssfSphericalSurf = 3,
  StepGeom_bssfToroidalSurf = 4,
  StepGeom_bssfSurfOfRevolution = 5,
  StepGeom_bssfRuledSurf = 6,
  StepGeom_bssfGeneralisedCone = 7,
  StepGeom_bssfQuadricSurf = 8,
  StepGeom_bssfSurfOfLinearExtrusion = 9,
  StepGeom_bssfUnspecified = 10
}

}
