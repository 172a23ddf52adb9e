// Enumeration StepDimTol_GeometricToleranceModifier, values as OpenCascade's StepDimTol_GeometricToleranceModifier.hxx gives them.
namespace OCC.StepDimTol {

/// <summary>
/// Modifiers are numbered 0 to 14 in alphabetical order of their names, from AnyCrossSection at 0
/// to TangentPlane at 14. Because every value is explicit, new or reordered entries must keep the
/// same numbers the native side uses.
/// </summary>
public enum StepDimTol_GeometricToleranceModifier {
  StepDimTol_GTMAnyCrossSection = 0,
  StepDimTol_GTMCommonZone = 1,
  StepDimTol_GTMEachRadialElement = 2,
  StepDimTol_GTMFreeState = 3,
  StepDimTol_GTMLeastMaterialRequirement = 4,
  StepDimTol_GTMLineElement = 5,
  StepDimTol_GTMMajorDiameter = 6,
  StepDimTol_GTMMaximumMaterialRequirement = 7,
  StepDimTol_GTMMinorDiameter = 8,
  StepDimTol_GTMNotConvex = 9,
  StepDimTol_GTMPitchDiameter = 10,
  StepDimTol_GTMReciprocityRequirement = 11,
  StepDimTol_GTMSeparateRequirement = 12,
  StepDimTol_GTMStatisticalTolerance = 13,
  StepDimTol_GTMTangentPlane = 14
}

}
