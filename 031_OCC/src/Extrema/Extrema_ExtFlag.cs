// Enumeration Extrema_ExtFlag, values as OpenCascade's Extrema_ExtFlag.hxx gives them.
namespace OCC.Extrema {

public enum Extrema_ExtFlag {
  Extrema_ExtFlag_MIN = 0,
  Extrema_ExtFlag_MAX = 1,
  Extrema_ExtFlag_MINMAX = 2
}

}
