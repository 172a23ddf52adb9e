namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CreateAngularDimension command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideDimension : CommandSettingsSideControl
    {
    }
}
