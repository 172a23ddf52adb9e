namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ExtendFace command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCExtendFace : CommandSettingsSideControl
    {
    }
}
