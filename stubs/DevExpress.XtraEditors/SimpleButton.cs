// Stand-in for DevExpress's SimpleButton: a Windows Forms Button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new ButtonImageOptions(this);
        }

        public ButtonImageOptions ImageOptions { get; }

        public IStyleController StyleController { get; set; }

        public bool AutoWidthInLayoutControl { get; set; }
    }
}
