// Enumeration PrsDim_TypeOfAngleArrowVisibility, values as OpenCascade's PrsDim_TypeOfAngleArrowVisibility.hxx gives them.
namespace OCC.PrsDim {

public enum PrsDim_TypeOfAngleArrowVisibility {
  PrsDim_TypeOfAngleArrowVisibility_Both = 0,
  PrsDim_TypeOfAngleArrowVisibility_First = 1,
  PrsDim_TypeOfAngleArrowVisibility_Second = 2,
  PrsDim_TypeOfAngleArrowVisibility_None = 3
}

}
