namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplitSurfaceByCurve command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSplitSurfByCurve : CommandSettingsSideControl
    {
    }
}
