// Enumeration StepGeom_TrimmingPreference, values as OpenCascade's StepGeom_TrimmingPreference.hxx gives them.
namespace OCC.StepGeom {

public enum StepGeom_TrimmingPreference {
  StepGeom_tpCartesian = 0,
  StepGeom_tpParameter = 1,
  StepGeom_tpUnspecified = 2
}

}
