namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the Sweep command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSweep : CommandSettingsSideControl
    {
    }
}
