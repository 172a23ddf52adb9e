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

        /// <summary>The button's look; a back colour set here is painted (empty: the default colour).</summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        private System.Drawing.Color m_AppliedBackColor = System.Drawing.Color.Empty;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.BackColor != m_AppliedBackColor)
            {
                m_AppliedBackColor = Appearance.BackColor;
                BackColor = m_AppliedBackColor.IsEmpty ? System.Drawing.SystemColors.Control : m_AppliedBackColor;
            }
            base.OnPaint(e);
        }
    }
}
