// Stand-in for DevExpress's WorkspaceManager: keeps the window layouts (workspaces) of its target control; here the workspaces callers name.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WorkspaceManager : Component
    {
        public WorkspaceManager()
        {
        }

        public WorkspaceManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control TargetControl { get; set; }

        public object TransitionType { get; set; }
    }
}
