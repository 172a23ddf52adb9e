namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CreateCylinder command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideCylinder : CommandSettingsSideControl
    {
    }
}
