// Stand-in for DevExpress's FormIconOptions: whether an XtraForm shows its icon (the form's ShowIcon), the icon (the form's Icon); an SVG icon is kept, not drawn.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form m_Form;

        internal FormIconOptions(Form form)
        {
            m_Form = form;
        }

        public bool ShowIcon
        {
            get { return m_Form.ShowIcon; }
            set { m_Form.ShowIcon = value; }
        }

        public System.Drawing.Icon Icon
        {
            get { return m_Form.Icon; }
            set { m_Form.Icon = value; }
        }

        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}
