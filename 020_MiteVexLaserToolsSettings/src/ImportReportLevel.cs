/*
 * Three ordered report levels: Off is zero, Summary one, Full two.
 */
namespace MiteVex.LaserTools.Settings
{
  public enum ImportReportLevel
  {
    Off = 0,
    Summary,
    Full
  }
}
