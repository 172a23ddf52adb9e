namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    using Core.UI;

    /// <summary>
    /// The context menu of the 2D geometry commands (draw, modify, transform in the sketch plane): the default command context form (OK accepts the running command, Cancel cancels it).
    /// </summary>
    public class frmContextMenuGeometry2D : DefaultCommandContextForm
    {
    }
}
