// Stand-in for DevExpress's SplashScreen: a borderless form shown at start; SetStatus shows its text in the status line.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label m_Status = new Label { Dock = DockStyle.Bottom, Height = 24 };

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Controls.Add(m_Status);
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
            if (cmd is SkinSplashScreenCommand command && command == SkinSplashScreenCommand.SetStatus)
                m_Status.Text = Convert.ToString(arg);
        }
    }
}
