namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshAutorepair command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMeshAutorepair : CommandSettingsSideControl
    {
    }
}
