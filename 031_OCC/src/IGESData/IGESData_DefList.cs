// Enumeration IGESData_DefList, values as OpenCascade's IGESData_DefList.hxx gives them.
namespace OCC.IGESData {

public enum IGESData_DefList {
  IGESData_DefNone = 0,
  IGESData_DefOne = 1,
  IGESData_DefSeveral = 2,
  IGESData_ErrorOne = 3,
  IGESData_ErrorSeveral = 4
}

}
