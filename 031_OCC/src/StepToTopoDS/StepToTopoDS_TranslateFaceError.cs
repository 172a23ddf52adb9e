// Enumeration StepToTopoDS_TranslateFaceError, values as OpenCascade's StepToTopoDS_TranslateFaceError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_TranslateFaceError {
  StepToTopoDS_TranslateFaceDone = 0,
  StepToTopoDS_TranslateFaceOther = 1
}

}
