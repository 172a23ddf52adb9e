// Stand-in for DevExpress's LayoutControlItem: the layout cell that places one control, its caption beside or above it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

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

        public TextAlignModeItem TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; }

        public VertAlignment ContentVertAlignment { get; set; }

        public HorzAlignment ContentHorzAlignment { get; set; }

        public ContentAlignment ControlAlignment { get; set; }
    }
}
