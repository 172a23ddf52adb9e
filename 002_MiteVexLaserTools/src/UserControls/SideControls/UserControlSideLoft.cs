namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the Loft command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideLoft : CommandSettingsSideControl
    {
    }
}
