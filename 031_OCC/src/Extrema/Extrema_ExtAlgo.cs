// Enumeration Extrema_ExtAlgo, values as OpenCascade's Extrema_ExtAlgo.hxx gives them.
namespace OCC.Extrema {

public enum Extrema_ExtAlgo {
  Extrema_ExtAlgo_Grad = 0,
  Extrema_ExtAlgo_Tree = 1
}

}
