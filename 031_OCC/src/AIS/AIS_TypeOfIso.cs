/*
 * Iso line choices: U (0), V (1) or both (2).
 */
namespace OCC.AIS {
  public enum AIS_TypeOfIso {
    AIS_TOI_IsoU,
    AIS_TOI_IsoV,
    AIS_TOI_Both
  }
}
