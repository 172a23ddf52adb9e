// Enumeration SelectMgr_SelectionType, values as OpenCascade's SelectMgr_SelectionType.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_SelectionType {
  SelectMgr_SelectionType_Unknown = -1,
  SelectMgr_SelectionType_Point = 0,
  SelectMgr_SelectionType_Box = 1,
  SelectMgr_SelectionType_Polyline = 2
}

}
