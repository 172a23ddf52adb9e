namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the GordonSurface command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideGordonSurface : CommandSettingsSideControl
    {
    }
}
