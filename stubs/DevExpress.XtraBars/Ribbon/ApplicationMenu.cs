// Stand-in for DevExpress's ApplicationMenu: the ribbon's application (file) menu, a popup menu with a right pane.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container)
            : base(container)
        {
        }

        public PopupControlContainer RightPaneControlContainer { get; set; }

        public bool ShowRightPane { get; set; }

        public int RightPaneWidth { get; set; }
    }
}
