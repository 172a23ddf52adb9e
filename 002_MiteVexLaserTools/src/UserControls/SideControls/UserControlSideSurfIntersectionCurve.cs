namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SurfIntersectionCurve command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSurfIntersectionCurve : CommandSettingsSideControl
    {
    }
}
