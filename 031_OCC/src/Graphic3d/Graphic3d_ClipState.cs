// Enumeration Graphic3d_ClipState, values as OpenCascade's Graphic3d_ClipPlane.hxx gives them.
namespace OCC.Graphic3d {

public enum Graphic3d_ClipState {
  Graphic3d_ClipState_Out = 0,
  Graphic3d_ClipState_In = 1,
  Graphic3d_ClipState_On = 2
}

}
