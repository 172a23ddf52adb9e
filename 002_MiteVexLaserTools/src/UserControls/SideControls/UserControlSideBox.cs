namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CreateBox command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideBox : CommandSettingsSideControl
    {
    }
}
