namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the WorkplaneDynamic command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideWorkplaneDynamic : CommandSettingsSideControl
    {
    }
}
