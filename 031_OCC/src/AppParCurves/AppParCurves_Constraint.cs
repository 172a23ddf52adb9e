/*
 * Constraint kinds for points: none (0), pass-through, tangency or curvature (3).
 */
namespace OCC.AppParCurves {
  public enum AppParCurves_Constraint {
    AppParCurves_NoConstraint,
    AppParCurves_PassPoint,
    AppParCurves_TangencyPoint,
    AppParCurves_CurvaturePoint
  }
}
