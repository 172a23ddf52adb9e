namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshSplitDisjoint command: its selection steps and its settings (see CommandSettingsSideControl).
    /// </summary>
    public class UserControlSideMeshSplitDisjoint : CommandSettingsSideControl
    {
    }
}
