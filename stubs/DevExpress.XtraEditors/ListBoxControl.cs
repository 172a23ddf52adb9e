// Stand-in for DevExpress's ListBoxControl: a Windows Forms ListBox (items or a data source, selection); designer code brackets its setup with BeginInit/EndInit (nothing held back).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public IStyleController StyleController { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
