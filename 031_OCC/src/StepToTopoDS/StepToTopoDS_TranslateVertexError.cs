// Enumeration StepToTopoDS_TranslateVertexError, values as OpenCascade's StepToTopoDS_TranslateVertexError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateVertexError {
  StepToTopoDS_TranslateVertexDone = 0,
  StepToTopoDS_TranslateVertexOther = 1
}

}
