namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CreateWorkpointOnEdge command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideWorkpointOnEdge : CommandSettingsSideControl
    {
    }
}
