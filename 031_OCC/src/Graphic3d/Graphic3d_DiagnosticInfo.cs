// Enumeration Graphic3d_DiagnosticInfo, values as OpenCascade's Graphic3d_DiagnosticInfo.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_DiagnosticInfo {
  /// <summary>
  /// Single members are distinct bits, so they combine with | and are tested with &amp;; for
  /// example (mask &amp; Memory) != 0.
  /// </summary>
  Graphic3d_DiagnosticInfo_Device = 1,
  Graphic3d_DiagnosticInfo_FrameBuffer = 2,
  Graphic3d_DiagnosticInfo_Limits = 4,
  Graphic3d_DiagnosticInfo_Memory = 8,
  Graphic3d_DiagnosticInfo_NativePlatform = 16,
  Graphic3d_DiagnosticInfo_Extensions = 32,
  /// <summary>
  /// Short = 7 is Device|FrameBuffer|Limits (1+2+4), Basic = 31 adds Memory and NativePlatform
  /// (7+8+16), and Complete = 63 adds Extensions (31+32).
  /// </summary>
  Graphic3d_DiagnosticInfo_Short = 7,
  Graphic3d_DiagnosticInfo_Basic = 31,
  Graphic3d_DiagnosticInfo_Complete = 63
}

}
