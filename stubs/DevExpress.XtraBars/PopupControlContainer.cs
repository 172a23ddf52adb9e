// Stand-in for DevExpress's PopupControlContainer: a panel of controls a bar item or menu pops up; here a Windows Forms panel.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel
    {
        public PopupControlContainer()
        {
            Visible = false;
        }

        public PopupControlContainer(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }

        public Ribbon.RibbonControl Ribbon { get; set; }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? DevExpress.XtraEditors.Controls.BorderStyles.NoBorder : DevExpress.XtraEditors.Controls.BorderStyles.Default; }
            set { base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }
}
