namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the RotationalSweep command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCRotationalSweep : CommandSettingsSideControl
    {
    }
}
