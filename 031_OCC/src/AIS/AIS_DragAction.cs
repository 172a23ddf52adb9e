/*
 * Five drag phases numbered 0 to 4, from start through stop or abort.
 */
namespace OCC.AIS {
  public enum AIS_DragAction {
    AIS_DragAction_Start,
    AIS_DragAction_Confirmed,
    AIS_DragAction_Update,
    AIS_DragAction_Stop,
    AIS_DragAction_Abort
  }
}
