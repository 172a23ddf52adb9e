namespace MiteVex.Cryptolens.Licensing
{
    using System.Windows.Forms;

    /// <summary>
    /// Form shown when a floating license could not be taken: the reason, and who holds the seats of the key
    /// </summary>
    public class frmFloatingUsage : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private UCFloatingLicenseUsageInfo ucFloatingLicenseUsageInfo;
        private DevExpress.XtraEditors.SimpleButton buttonClose;

        /// <summary>
        /// frmFloatingUsage constructor
        /// </summary>
        /// <param name="message">The reason the floating license could not be taken</param>
        public frmFloatingUsage(string message)
        {
            InitializeComponent();
            labelMessage.Text = message;
            Text = LicenseUtil.Product;
            ucFloatingLicenseUsageInfo.Initialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.ucFloatingLicenseUsageInfo = new UCFloatingLicenseUsageInfo();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelMessage.Dock = DockStyle.Top;
            this.labelMessage.Height = 60;
            this.labelMessage.Name = "labelMessage";
            this.ucFloatingLicenseUsageInfo.Dock = DockStyle.Fill;
            this.ucFloatingLicenseUsageInfo.Name = "ucFloatingLicenseUsageInfo";
            this.buttonClose.Dock = DockStyle.Bottom;
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "OK";
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.ucFloatingLicenseUsageInfo);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonClose);
            this.Name = "frmFloatingUsage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
