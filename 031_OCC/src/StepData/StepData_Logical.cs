// Enumeration StepData_Logical, values as OpenCascade's StepData_Logical.hxx gives them.
namespace OCC.StepData {

public enum StepData_Logical {
  StepData_LFalse = 0,
  StepData_LTrue = 1,
  StepData_LUnknown = 2
}

}
