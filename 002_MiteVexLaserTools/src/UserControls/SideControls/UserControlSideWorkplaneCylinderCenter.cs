namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the WorkplaneCylinderCenter command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideWorkplaneCylinderCenter : CommandSettingsSideControl
    {
    }
}
