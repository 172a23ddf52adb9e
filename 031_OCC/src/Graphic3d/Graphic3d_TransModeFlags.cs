// Enumeration Graphic3d_TransModeFlags, values as OpenCascade's Graphic3d_TransModeFlags.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_TransModeFlags {
  Graphic3d_TMF_None = 0,
  Graphic3d_TMF_ZoomPers = 2,
  Graphic3d_TMF_RotatePers = 8,
  Graphic3d_TMF_TriedronPers = 32,
  Graphic3d_TMF_2d = 64,
  Graphic3d_TMF_CameraPers = 128,
  Graphic3d_TMF_ZoomRotatePers = 10
}

}
