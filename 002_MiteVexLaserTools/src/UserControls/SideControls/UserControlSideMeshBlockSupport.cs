namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshBlockSupport command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMeshBlockSupport : CommandSettingsSideControl
    {
    }
}
