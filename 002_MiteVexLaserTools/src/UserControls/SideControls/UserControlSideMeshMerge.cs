namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshMerge command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMeshMerge : CommandSettingsSideControl
    {
    }
}
