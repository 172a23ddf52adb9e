// Enumeration StepDimTol_AreaUnitType, values as OpenCascade's StepDimTol_AreaUnitType.hxx gives them.
namespace OCC.StepDimTol {

public enum StepDimTol_AreaUnitType {
  StepDimTol_Circular = 0,
  StepDimTol_Rectangular = 1,
  StepDimTol_Square = 2
}

}
