// Stand-in for DevExpress's CheckButton: a Windows Forms CheckBox drawn as a push button that stays down while checked.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ImageOptions = new ButtonImageOptions(this);
        }

        public ButtonImageOptions ImageOptions { get; }

        public IStyleController StyleController { get; set; }
    }
}
