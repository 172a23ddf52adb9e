namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the Boolean command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideBoolean : CommandSettingsSideControl
    {
    }
}
