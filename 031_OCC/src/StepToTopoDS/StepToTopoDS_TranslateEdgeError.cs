// Enumeration StepToTopoDS_TranslateEdgeError, values as OpenCascade's StepToTopoDS_TranslateEdgeError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateEdgeError {
  StepToTopoDS_TranslateEdgeDone = 0,
  StepToTopoDS_TranslateEdgeOther = 1
}

}
