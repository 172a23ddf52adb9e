// Enumeration StepGeom_TransitionCode, values as OpenCascade's StepGeom_TransitionCode.hxx gives them.
namespace OCC.StepGeom {

public enum StepGeom_TransitionCode {
  StepGeom_tcDiscontinuous = 0,
  StepGeom_tcContinuous = 1,
  StepGeom_tcContSameGradient = 2,
  StepGeom_tcContSameGradientSameCurvature = 3
}

}
