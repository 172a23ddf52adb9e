namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the Mirror2D command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMirror : CommandSettingsSideControl
    {
    }
}
