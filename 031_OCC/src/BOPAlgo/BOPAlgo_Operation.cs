// Enumeration BOPAlgo_Operation, values as OpenCascade's BOPAlgo_Operation.hxx gives them.
namespace OCC.BOPAlgo {

public enum BOPAlgo_Operation {
  BOPAlgo_COMMON = 0,
  BOPAlgo_FUSE = 1,
  BOPAlgo_CUT = 2,
  BOPAlgo_CUT21 = 3,
  BOPAlgo_SECTION = 4,
  BOPAlgo_UNKNOWN = 5
}

}
