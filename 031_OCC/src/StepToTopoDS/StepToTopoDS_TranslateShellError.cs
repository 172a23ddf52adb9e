// Enumeration StepToTopoDS_TranslateShellError, values as OpenCascade's StepToTopoDS_TranslateShellError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateShellError {
  StepToTopoDS_TranslateShellDone = 0,
  StepToTopoDS_TranslateShellOther = 1
}

}
