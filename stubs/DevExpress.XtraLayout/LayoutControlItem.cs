// Stand-in for DevExpress's LayoutControlItem: the layout cell that places one control, its caption beside or above it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control m_Control;

        public LayoutControlItem()
        {
        }

        /// <summary>An item for the control, in the layout control's root group (Move places it elsewhere).</summary>
        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
            layoutControl?.Root.AddItem(this);
        }

        public Control Control
        {
            get { return m_Control; }
            set { m_Control = value; OnChanged(); }
        }

        public TextAlignModeItem TextAlignMode { get; set; }

        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        public int TextToControlDistance { get; set; }

        public VertAlignment ContentVertAlignment { get; set; }

        public HorzAlignment ContentHorzAlignment { get; set; }

        public ContentAlignment ControlAlignment { get; set; }
    }
}
