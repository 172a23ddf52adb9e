// Stand-in for DevExpress's RibbonForm: a Windows Forms Form that holds a ribbon and status bar.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar StatusBar { get; set; }
    }
}
