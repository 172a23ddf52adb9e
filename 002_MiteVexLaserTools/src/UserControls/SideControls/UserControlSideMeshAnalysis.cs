namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshAnalysis command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMeshAnalysis : CommandSettingsSideControl
    {
    }
}
