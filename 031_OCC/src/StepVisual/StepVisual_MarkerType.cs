// Enumeration StepVisual_MarkerType, values as OpenCascade's StepVisual_MarkerType.hxx gives them.
namespace OCC.StepVisual {

public enum StepVisual_MarkerType {
  StepVisual_mtDot = 0,
  StepVisual_mtX = 1,
  StepVisual_mtPlus = 2,
  StepVisual_mtAsterisk = 3,
  StepVisual_mtRing = 4,
  StepVisual_mtSquare = 5,
  StepVisual_mtTriangle = 6
}

}
