namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshRemesh command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCMeshRemesh : CommandSettingsSideControl
    {
    }
}
