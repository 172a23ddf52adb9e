namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplitSurfaceUV command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSplitSurfaceUV : CommandSettingsSideControl
    {
    }
}
