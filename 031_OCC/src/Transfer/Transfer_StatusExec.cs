// Enumeration Transfer_StatusExec, values as OpenCascade's Transfer_StatusExec.hxx gives them.
namespace OCC.Transfer {

public enum Transfer_StatusExec {
  Transfer_StatusInitial = 0,
  Transfer_StatusRun = 1,
  Transfer_StatusDone = 2,
  Transfer_StatusError = 3,
  Transfer_StatusLoop = 4
}

}
