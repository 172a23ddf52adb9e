// Enumeration StepToTopoDS_TranslatePolyLoopError, values as OpenCascade's StepToTopoDS_TranslatePolyLoopError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslatePolyLoopError {
  StepToTopoDS_TranslatePolyLoopDone = 0,
  StepToTopoDS_TranslatePolyLoopOther = 1
}

}
