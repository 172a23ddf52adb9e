// Stand-in for DevExpress's DockPanel: a dockable panel of a form; here a Windows Forms panel, shown unless its Visibility is Hidden.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private DockVisibility m_Visibility = DockVisibility.Visible;

        public DockVisibility Visibility
        {
            get { return m_Visibility; }
            set
            {
                m_Visibility = value;
                Visible = value != DockVisibility.Hidden;
            }
        }
    }
}
