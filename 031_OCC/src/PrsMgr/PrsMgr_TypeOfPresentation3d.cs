// Enumeration PrsMgr_TypeOfPresentation3d, values as OpenCascade's PrsMgr_TypeOfPresentation3d.hxx gives them.
namespace OCC.PrsMgr {

public enum PrsMgr_TypeOfPresentation3d {
  PrsMgr_TOP_AllView = 0,
  PrsMgr_TOP_ProjectorDependent = 1
}

}
