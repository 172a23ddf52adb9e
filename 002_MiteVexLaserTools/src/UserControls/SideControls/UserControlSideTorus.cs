namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CreateTorus command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideTorus : CommandSettingsSideControl
    {
    }
}
