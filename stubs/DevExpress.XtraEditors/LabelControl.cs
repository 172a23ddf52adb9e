// Stand-in for DevExpress's LabelControl: a Windows Forms Label; its Appearance font and colours apply where their Options say so.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_AutoSizeMode;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Stored but never read here, like AppearanceHovered and AppearancePressed; DevExpress
        /// uses them while the label is disabled, hovered or pressed.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();

        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public IStyleController StyleController { get; set; }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return m_AutoSizeMode; }
            set
            {
                m_AutoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Horizontal || value == LabelAutoSizeMode.Default;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null && Font != Appearance.Font)
                Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && ForeColor != Appearance.ForeColor)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseTextOptions)
                TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Center ? System.Drawing.ContentAlignment.MiddleCenter
                    : Appearance.TextOptions.HAlignment == HorzAlignment.Far ? System.Drawing.ContentAlignment.MiddleRight
                    : System.Drawing.ContentAlignment.MiddleLeft;
            base.OnPaint(e);
        }
    }
}
