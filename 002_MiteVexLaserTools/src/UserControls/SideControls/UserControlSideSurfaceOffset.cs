namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the OffsetSurface command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSurfaceOffset : CommandSettingsSideControl
    {
    }
}
