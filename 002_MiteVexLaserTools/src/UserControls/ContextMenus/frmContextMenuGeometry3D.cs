namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    using Core.UI;

    /// <summary>
    /// The context menu of the 3D geometry commands (work points, primitives): the default command context form (OK accepts the running command, Cancel cancels it).
    /// </summary>
    public class frmContextMenuGeometry3D : DefaultCommandContextForm
    {
    }
}
