namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ProjectCurveOnSurface command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideProjectCurveOnFace : CommandSettingsSideControl
    {
    }
}
