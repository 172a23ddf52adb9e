namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ProjectSurface2Plane command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideProjectSurfaceOnPlane : CommandSettingsSideControl
    {
    }
}
