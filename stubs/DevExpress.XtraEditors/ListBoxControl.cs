// Stand-in for DevExpress's ListBoxControl: a Windows Forms ListBox (items or a data source, selection).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox
    {
        public IStyleController StyleController { get; set; }
    }
}
