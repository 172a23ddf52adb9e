// Enumeration V3d_StereoDumpOptions, values as OpenCascade's V3d_StereoDumpOptions.hxx gives them.
namespace OCC.V3d {

public enum V3d_StereoDumpOptions {
  V3d_SDO_MONO = 0,
  V3d_SDO_LEFT_EYE = 1,
  V3d_SDO_RIGHT_EYE = 2,
  V3d_SDO_BLENDED = 3
}

}
