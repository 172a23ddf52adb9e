// Enumeration StepDimTol_GeometricToleranceType, values as OpenCascade's StepDimTol_GeometricToleranceType.hxx gives them.
namespace OCC.StepDimTol {

/// <summary>
/// Tolerance types are numbered 0 to 14 in alphabetical order, with Angularity at 0 and TotalRunout
/// at 14. A C# cast accepts any integer, so a number outside this range gives a value with no named
/// member rather than an error.
/// </summary>
public enum StepDimTol_GeometricToleranceType {
  StepDimTol_GTTAngularityTolerance = 0,
  StepDimTol_GTTCircularRunoutTolerance = 1,
  StepDimTol_GTTCoaxialityTolerance = 2,
  StepDimTol_GTTConcentricityTolerance = 3,
  StepDimTol_GTTCylindricityTolerance = 4,
  StepDimTol_GTTFlatnessTolerance = 5,
  StepDimTol_GTTLineProfileTolerance = 6,
  StepDimTol_GTTParallelismTolerance = 7,
  StepDimTol_GTTPerpendicularityTolerance = 8,
  StepDimTol_GTTPositionTolerance = 9,
  StepDimTol_GTTRoundnessTolerance = 10,
  StepDimTol_GTTStraightnessTolerance = 11,
  StepDimTol_GTTSurfaceProfileTolerance = 12,
  StepDimTol_GTTSymmetryTolerance = 13,
  StepDimTol_GTTTotalRunoutTolerance = 14
}

}
