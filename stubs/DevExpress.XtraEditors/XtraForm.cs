// Stand-in for DevExpress's XtraForm: a Windows Forms Form; its Appearance colours and font apply where their Options say so when it loads.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private FormIconOptions m_IconOptions;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public FormIconOptions IconOptions
        {
            get { return m_IconOptions ?? (m_IconOptions = new FormIconOptions(this)); }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseForeColor)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            if (Appearance.Options.UseFont && Appearance.Font != null)
                Font = Appearance.Font;
            base.OnLoad(e);
        }
    }
}
