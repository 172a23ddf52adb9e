// Enumeration StepVisual_SurfaceSide, values as OpenCascade's StepVisual_SurfaceSide.hxx gives them.
namespace OCC.StepVisual {

public enum StepVisual_SurfaceSide {
  StepVisual_ssNegative = 0,
  StepVisual_ssPositive = 1,
  StepVisual_ssBoth = 2
}

}
