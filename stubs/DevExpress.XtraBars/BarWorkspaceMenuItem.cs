// Stand-in for DevExpress's BarWorkspaceMenuItem: the sub menu of the saved window layouts of a WorkspaceManager.
namespace DevExpress.XtraBars
{
    public class BarWorkspaceMenuItem : BarSubItem
    {
        public DevExpress.Utils.WorkspaceManager WorkspaceManager { get; set; }
    }
}
