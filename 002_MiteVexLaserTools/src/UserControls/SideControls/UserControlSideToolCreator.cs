namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ToolCreatorCommand command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideToolCreator : CommandSettingsSideControl
    {
    }
}
