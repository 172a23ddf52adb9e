/*
 * Five pick outcomes numbered 0 to 4; zero, and so the default, is the error status.
 */
namespace OCC.AIS {
  public enum AIS_StatusOfPick {
    AIS_SOP_Error,
    AIS_SOP_NothingSelected,
    AIS_SOP_Removed,
    AIS_SOP_OneSelected,
    AIS_SOP_SeveralSelected
  }
}
