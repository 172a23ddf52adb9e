// Enumeration SelectMgr_PickingStrategy, values as OpenCascade's SelectMgr_PickingStrategy.hxx gives them.
namespace OCC.SelectMgr {

public enum SelectMgr_PickingStrategy {
  SelectMgr_PickingStrategy_FirstAcceptable = 0,
  SelectMgr_PickingStrategy_OnlyTopmost = 1
}

}
