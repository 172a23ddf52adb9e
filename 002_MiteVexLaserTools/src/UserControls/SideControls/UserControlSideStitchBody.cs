namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the StitchBody command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideStitchBody : CommandSettingsSideControl
    {
    }
}
