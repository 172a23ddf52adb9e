namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplitByPlane command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSplitByPlane : CommandSettingsSideControl
    {
    }
}
