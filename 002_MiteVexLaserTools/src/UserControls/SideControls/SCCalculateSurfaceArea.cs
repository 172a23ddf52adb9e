namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CalculateSurfaceArea command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCCalculateSurfaceArea : CommandSettingsSideControl
    {
    }
}
