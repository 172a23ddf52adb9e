// Enumeration StepVisual_TextPath, values as OpenCascade's StepVisual_TextPath.hxx gives them.
namespace OCC.StepVisual {

public enum StepVisual_TextPath {
  StepVisual_tpUp = 0,
  StepVisual_tpRight = 1,
  StepVisual_tpDown = 2,
  StepVisual_tpLeft = 3
}

}
