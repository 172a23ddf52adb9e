namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshIterativeSmooth command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCMeshIterativeSmooth : CommandSettingsSideControl
    {
    }
}
