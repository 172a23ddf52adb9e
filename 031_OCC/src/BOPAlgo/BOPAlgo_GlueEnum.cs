// Enumeration BOPAlgo_GlueEnum, values as OpenCascade's BOPAlgo_GlueEnum.hxx gives them.
namespace OCC.BOPAlgo {

public enum BOPAlgo_GlueEnum {
  BOPAlgo_GlueOff = 0,
  BOPAlgo_GlueShift = 1,
  BOPAlgo_GlueFull = 2
}

}
