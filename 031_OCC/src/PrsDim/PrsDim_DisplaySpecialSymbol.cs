// Enumeration PrsDim_DisplaySpecialSymbol, values as OpenCascade's PrsDim_DisplaySpecialSymbol.hxx gives them.
namespace OCC.PrsDim {

public enum PrsDim_DisplaySpecialSymbol {
  PrsDim_DisplaySpecialSymbol_No = 0,
  PrsDim_DisplaySpecialSymbol_Before = 1,
  PrsDim_DisplaySpecialSymbol_After = 2
}

}
