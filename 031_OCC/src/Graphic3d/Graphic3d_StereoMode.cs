// Enumeration Graphic3d_StereoMode, values as OpenCascade's Graphic3d_StereoMode.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_StereoMode {
  Graphic3d_StereoMode_QuadBuffer = 0,
  Graphic3d_StereoMode_Anaglyph = 1,
  Graphic3d_StereoMode_RowInterlaced = 2,
  Graphic3d_StereoMode_ColumnInterlaced = 3,
  Graphic3d_StereoMode_ChessBoard = 4,
  Graphic3d_StereoMode_SideBySide = 5,
  Graphic3d_StereoMode_OverUnder = 6,
  Graphic3d_StereoMode_SoftPageFlip = 7,
  Graphic3d_StereoMode_OpenVR = 8,
  /// <summary>
  /// NB is 9, one past the last mode (OpenVR = 8), so it is the number of modes and a bound for
  /// loops or arrays, not a mode to select.
  /// </summary>
  Graphic3d_StereoMode_NB = 9
}

}
