namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MergeCurves command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCMergeCurves : CommandSettingsSideControl
    {
    }
}
