// Enumeration Quantity_TypeOfColor, values as OpenCascade's Quantity_TypeOfColor.hxx gives them.
namespace OCC.Quantity {

public enum Quantity_TypeOfColor {
  Quantity_TOC_RGB = 0,
  Quantity_TOC_sRGB = 1,
  Quantity_TOC_HLS = 2,
  Quantity_TOC_CIELab = 3,
  Quantity_TOC_CIELch = 4
}

}
