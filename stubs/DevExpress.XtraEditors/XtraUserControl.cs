// Stand-in for DevExpress's XtraUserControl: a Windows Forms UserControl with its DPI scale helper.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        /// <summary>The control's look: its font (when UseFont is set) and back colour are taken on when it loads.</summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        protected override void OnLoad(System.EventArgs e)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
                Font = Appearance.Font;
            if (!Appearance.BackColor.IsEmpty)
                BackColor = Appearance.BackColor;
            base.OnLoad(e);
        }

        // Scales sizes given at 96 DPI to the control's DPI.
        public DevExpress.Utils.ScaleHelper ScaleDPI
        {
            get { return new DevExpress.Utils.ScaleHelper(DeviceDpi / 96f); }
        }
    }
}
