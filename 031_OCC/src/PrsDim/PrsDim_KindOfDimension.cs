// Enumeration PrsDim_KindOfDimension, values as OpenCascade's PrsDim_KindOfDimension.hxx gives them.
namespace OCC.PrsDim {

public enum PrsDim_KindOfDimension {
  /// <summary>
  /// NONE is 0, so a default-initialised value names no kind; the thirteen kinds run without gaps
  /// from LENGTH (1) to ELLIPSERADIUS (13).
  /// </summary>
  PrsDim_KOD_NONE = 0,
  PrsDim_KOD_LENGTH = 1,
  PrsDim_KOD_PLANEANGLE = 2,
  PrsDim_KOD_SOLIDANGLE = 3,
  PrsDim_KOD_AREA = 4,
  PrsDim_KOD_VOLUME = 5,
  PrsDim_KOD_MASS = 6,
  PrsDim_KOD_TIME = 7,
  PrsDim_KOD_RADIUS = 8,
  PrsDim_KOD_DIAMETER = 9,
  PrsDim_KOD_CHAMF2D = 10,
  PrsDim_KOD_CHAMF3D = 11,
  PrsDim_KOD_OFFSET = 12,
  PrsDim_KOD_ELLIPSERADIUS = 13
}

}
