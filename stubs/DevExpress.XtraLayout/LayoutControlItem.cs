// Stand-in for DevExpress's LayoutControlItem: the layout cell that places one control (caption on the left when shown).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control m_Control;

        public Control Control
        {
            get { return m_Control; }
            set { m_Control = value; OnChanged(); }
        }
    }
}
