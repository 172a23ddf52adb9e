// Enumeration StepToTopoDS_TranslateVertexLoopError, values as OpenCascade's StepToTopoDS_TranslateVertexLoopError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateVertexLoopError {
  StepToTopoDS_TranslateVertexLoopDone = 0,
  StepToTopoDS_TranslateVertexLoopOther = 1
}

}
