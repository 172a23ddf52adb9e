// Stand-in for DevExpress's FormIconOptions: whether an XtraForm shows its icon (the form's ShowIcon).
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
    }
}
