// Enumeration Prs3d_TypeOfHLR, values as OpenCascade's Prs3d_TypeOfHLR.hxx gives them.
namespace OCC.Prs3d {

public enum Prs3d_TypeOfHLR {
  Prs3d_TOH_NotSet = 0,
  Prs3d_TOH_PolyAlgo = 1,
  Prs3d_TOH_Algo = 2
}

}
