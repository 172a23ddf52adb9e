namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the GenerateSurfaceEdge command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCGenerateSurfaceEdge : CommandSettingsSideControl
    {
    }
}
