namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the BrepChamfer command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCBrepChamfer : CommandSettingsSideControl
    {
    }
}
