// Enumeration StepToTopoDS_TranslateEdgeLoopError, values as OpenCascade's StepToTopoDS_TranslateEdgeLoopError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateEdgeLoopError {
  StepToTopoDS_TranslateEdgeLoopDone = 0,
  StepToTopoDS_TranslateEdgeLoopOther = 1
}

}
