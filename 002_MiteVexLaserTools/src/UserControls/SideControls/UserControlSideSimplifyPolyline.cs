namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SimplifyPolyline command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideSimplifyPolyline : CommandSettingsSideControl
    {
    }
}
