namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the WorkplaneOnGeometry command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideWorkplaneOnGeometry : CommandSettingsSideControl
    {
    }
}
