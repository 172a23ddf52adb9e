// Enumeration StepDimTol_DatumReferenceModifierType, values as OpenCascade's StepDimTol_DatumReferenceModifierType.hxx gives them.
namespace OCC.StepDimTol {

public enum StepDimTol_DatumReferenceModifierType {
  StepDimTol_CircularOrCylindrical = 0,
  StepDimTol_Distance = 1,
  StepDimTol_Projected = 2,
  StepDimTol_Spherical = 3
}

}
