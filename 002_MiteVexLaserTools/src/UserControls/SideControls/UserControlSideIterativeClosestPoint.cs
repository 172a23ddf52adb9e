namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the IterativeClosestPoint command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideIterativeClosestPoint : CommandSettingsSideControl
    {
    }
}
