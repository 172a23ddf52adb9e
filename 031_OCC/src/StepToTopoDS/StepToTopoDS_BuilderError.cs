// Enumeration StepToTopoDS_BuilderError, values as OpenCascade's StepToTopoDS_BuilderError.hxx gives them.
namespace OCC.StepToTopoDS {

public enum StepToTopoDS_BuilderError {
  StepToTopoDS_BuilderDone = 0,
  StepToTopoDS_BuilderOther = 1
}

}
