/*
 * Two display modes, wireframe (0) and shaded (1), in declaration order.
 */
namespace OCC.AIS {
  public enum AIS_DisplayMode {
    AIS_WireFrame,
    AIS_Shaded
  }
}
