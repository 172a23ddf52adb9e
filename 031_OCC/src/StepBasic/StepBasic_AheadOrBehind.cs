// Enumeration StepBasic_AheadOrBehind, values as OpenCascade's StepBasic_AheadOrBehind.hxx gives them.
namespace OCC.StepBasic {

public enum StepBasic_AheadOrBehind {
  StepBasic_aobAhead = 0,
  StepBasic_aobExact = 1,
  StepBasic_aobBehind = 2
}

}
