/*
 * Manipulator modes, numbered 0 to 4; zero means no mode.
 */
namespace OCC.AIS {
  public enum AIS_ManipulatorMode {
    AIS_MM_None,
    AIS_MM_Translation,
    AIS_MM_Rotation,
    AIS_MM_Scaling,
    AIS_MM_TranslationPlane
  }
}
