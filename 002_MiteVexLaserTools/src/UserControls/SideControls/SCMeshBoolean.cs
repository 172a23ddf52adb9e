namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshBoolean command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class SCMeshBoolean : CommandSettingsSideControl
    {
    }
}
