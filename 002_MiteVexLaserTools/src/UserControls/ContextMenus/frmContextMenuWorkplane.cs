namespace MiteVex.LaserTools.UserControls.ContextMenus
{
    using Core.UI;

    /// <summary>
    /// The context menu of the work plane and work axis commands: the default command context form (OK accepts the running command, Cancel cancels it).
    /// </summary>
    public class frmContextMenuWorkplane : DefaultCommandContextForm
    {
    }
}
