// Enumeration UnitsAPI_SystemUnits, values as OpenCascade's UnitsAPI_SystemUnits.hxx gives them.
namespace OCC.UnitsAPI {

public enum UnitsAPI_SystemUnits {
  UnitsAPI_DEFAULT = 0,
  UnitsAPI_SI = 1,
  UnitsAPI_MDTV = 2
}

}
