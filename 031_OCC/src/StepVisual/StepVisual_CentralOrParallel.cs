// Enumeration StepVisual_CentralOrParallel, values as OpenCascade's StepVisual_CentralOrParallel.hxx gives them.
namespace OCC.StepVisual {

public enum StepVisual_CentralOrParallel {
  StepVisual_copCentral = 0,
  StepVisual_copParallel = 1
}

}
