/*
 * Three selection outcomes: added, removed or not done (0 to 2).
 */
namespace OCC.AIS {
  public enum AIS_SelectStatus {
    AIS_SS_Added,
    AIS_SS_Removed,
    AIS_SS_NotDone
  }
}
