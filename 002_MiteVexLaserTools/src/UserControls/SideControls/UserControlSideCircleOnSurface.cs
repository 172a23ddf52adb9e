namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ThreePointCircleOnSurface command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideCircleOnSurface : CommandSettingsSideControl
    {
    }
}
