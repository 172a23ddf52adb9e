/*
 * Mouse gestures numbered 0 to 9; zero is the empty gesture, so an uninitialised value means no
 * action.
 */
namespace OCC.AIS {
  //! Mouse gesture default actions.
  public enum AIS_MouseGesture {

    /// <summary>
    /// Zero, the default value of this enum.
    /// </summary>
    AIS_MouseGesture_NONE,
    AIS_MouseGesture_SelectRectangle,
    AIS_MouseGesture_SelectLasso,
    AIS_MouseGesture_Zoom,
    AIS_MouseGesture_ZoomVertical,
    AIS_MouseGesture_ZoomWindow,
    AIS_MouseGesture_Pan,
    AIS_MouseGesture_RotateOrbit,
    AIS_MouseGesture_RotateView,
    AIS_MouseGesture_Drag
  }
}
