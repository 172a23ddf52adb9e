/*
 * Axis kinds; zero is unknown, then X, Y and Z as 1 to 3.
 */
namespace OCC.AIS {
  public enum AIS_TypeOfAxis {
    AIS_TOAX_Unknown,
    AIS_TOAX_XAxis,
    AIS_TOAX_YAxis,
    AIS_TOAX_ZAxis
  }
}
