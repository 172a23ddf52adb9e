// Stand-in for DevExpress's PanelControl: a Windows Forms Panel; its designer code brackets the setup with BeginInit/EndInit (nothing held back).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
