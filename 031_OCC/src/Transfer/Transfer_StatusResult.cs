// Enumeration Transfer_StatusResult, values as OpenCascade's Transfer_StatusResult.hxx gives them.
namespace OCC.Transfer {

public enum Transfer_StatusResult {
  Transfer_StatusVoid = 0,
  Transfer_StatusDefined = 1,
  Transfer_StatusUsed = 2
}

}
