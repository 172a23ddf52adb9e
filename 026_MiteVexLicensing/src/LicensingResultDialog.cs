/*
 * Shows a small modal notice that the licence check failed, optionally with the LicenseStatus
 * value appended to the text, and closes with DialogResult.OK when OK is clicked or Enter is
 * pressed.
 */
using DevComponents.DotNetBar;
using LogicNP.CryptoLicensing;
using System;
using System.Windows.Forms;

namespace MiteVex.Licensing
{
    /// <summary>
    /// Tells the user that the licence code was not accepted; with error detail, also the licence status.
    /// </summary>
    public class LicensingResultDialog : OfficeForm
    {
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.LabelX m_LabelResult;

        private DevComponents.DotNetBar.ButtonX m_ButtonOK;

        public LicensingResultDialog(LicenseStatus status, bool showErrorDetail)
        {
            InitializeComponent();

            // With detail on, the string form of status is concatenated after the fixed text, so
            // the user sees the raw status value.
            m_LabelResult.Text = showErrorDetail
                ? "License not valid: " + status
                : "License not valid";
        }

        private void m_ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container built in InitializeComponent is disposed only on an explicit Dispose,
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_LabelResult = new DevComponents.DotNetBar.LabelX();
            this.m_ButtonOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();

            this.m_LabelResult.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_LabelResult.Location = new System.Drawing.Point(12, 12);
            this.m_LabelResult.Name = "m_LabelResult";
            this.m_LabelResult.Size = new System.Drawing.Size(360, 40);

            this.m_ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_ButtonOK.Location = new System.Drawing.Point(297, 60);
            this.m_ButtonOK.Name = "m_ButtonOK";
            this.m_ButtonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_ButtonOK.Text = "OK";
            this.m_ButtonOK.Click += new System.EventHandler(this.m_ButtonOK_Click);

            this.AcceptButton = this.m_ButtonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 96);
            this.Controls.Add(this.m_ButtonOK);
            this.Controls.Add(this.m_LabelResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicensingResultDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licensing";
            this.ResumeLayout(false);
        }
    }
}
