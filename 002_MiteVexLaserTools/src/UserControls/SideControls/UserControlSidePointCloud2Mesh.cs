namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the PointCloud2Mesh command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSidePointCloud2Mesh : CommandSettingsSideControl
    {
    }
}
