namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ScaleObjects command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCScale : CommandSettingsSideControl
    {
    }
}
