// Enumeration StepDimTol_SimpleDatumReferenceModifier, values as OpenCascade's StepDimTol_SimpleDatumReferenceModifier.hxx gives them.
namespace OCC.StepDimTol {

/// <summary>
/// Members run without gaps from 0 to 21, in alphabetical order of their suffixes, with the six
/// degree-of-freedom constraints U to Z at 4 to 9. default(StepDimTol_SimpleDatumReferenceModifier)
/// is 0, so an unset field reads as StepDimTol_SDRMAnyCrossSection rather than as an absent
/// modifier.
/// </summary>
public enum StepDimTol_SimpleDatumReferenceModifier {
  StepDimTol_SDRMAnyCrossSection = 0,
  StepDimTol_SDRMAnyLongitudinalSection = 1,
  StepDimTol_SDRMBasic = 2,
  StepDimTol_SDRMContactingFeature = 3,
  StepDimTol_SDRMDegreeOfFreedomConstraintU = 4,
  StepDimTol_SDRMDegreeOfFreedomConstraintV = 5,
  StepDimTol_SDRMDegreeOfFreedomConstraintW = 6,
  StepDimTol_SDRMDegreeOfFreedomConstraintX = 7,
  StepDimTol_SDRMDegreeOfFreedomConstraintY = 8,
  StepDimTol_SDRMDegreeOfFreedomConstraintZ = 9,
  StepDimTol_SDRMDistanceVariable = 10,
  StepDimTol_SDRMFreeState = 11,
  StepDimTol_SDRMLeastMaterialRequirement = 12,
  StepDimTol_SDRMLine = 13,
  StepDimTol_SDRMMajorDiameter = 14,
  StepDimTol_SDRMMaximumMaterialRequirement = 15,
  StepDimTol_SDRMMinorDiameter = 16,
  StepDimTol_SDRMOrientation = 17,
  StepDimTol_SDRMPitchDiameter = 18,
  StepDimTol_SDRMPlane = 19,
  StepDimTol_SDRMPoint = 20,
  StepDimTol_SDRMTranslation = 21
}

}
