// Enumeration PrsDim_TypeOfAngle, values as OpenCascade's PrsDim_TypeOfAngle.hxx gives them.
namespace OCC.PrsDim {

public enum PrsDim_TypeOfAngle {
  PrsDim_TypeOfAngle_Interior = 0,
  PrsDim_TypeOfAngle_Exterior = 1
}

}
