// Enumeration StepDimTol_LimitCondition, values as OpenCascade's StepDimTol_LimitCondition.hxx gives them.
namespace OCC.StepDimTol {

public enum StepDimTol_LimitCondition {
  StepDimTol_MaximumMaterialCondition = 0,
  StepDimTol_LeastMaterialCondition = 1,
  StepDimTol_RegardlessOfFeatureSize = 2
}

}
