namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplineOnSurface command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCSplineOnSurface : CommandSettingsSideControl
    {
    }
}
