/*
 * A dialog for entering a full license code into a given CryptoLicense. The text box writes
 * straight through to License.LicenseCode on every change, so the license always holds the current
 * text. OK closes with OK only when the library reports Available; otherwise it shows a result
 * dialog and stays open.
 */
using DevComponents.DotNetBar;
using LogicNP.CryptoLicensing;
using Serilog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MiteVex.Licensing
{
    public class SimpleLicensingDialog : OfficeForm
    {
        private bool m_ShowErrorDetail;

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.TextBoxX m_TextBoxProduct;

        private DevComponents.DotNetBar.ButtonX m_ButtonCancel;

        private DevComponents.DotNetBar.ButtonX m_ButtonOK;

        private DevComponents.DotNetBar.LabelX m_LabelLicense;

        private DevComponents.DotNetBar.Controls.TextBoxX m_TextBoxLicenseCode;

        private DevComponents.DotNetBar.LabelX m_LabelProduct;

        private SimpleLicensingDialog()
        {
            InitializeComponent();
            // Only a minimum size is set, so the form can grow in both directions.
            this.MinimumSize = new System.Drawing.Size(700, 270);
        }

        public SimpleLicensingDialog(string productName, CryptoLicense license, bool showErrorDetail)
            : this()
        {
            m_ShowErrorDetail = showErrorDetail;
            License = license;
            SuspendLayout();
            m_TextBoxProduct.Text = productName;
            // Assigning the text fires the TextChanged handler, which writes the same code back
            // into the license.
            m_TextBoxLicenseCode.Text = license.LicenseCode;
            ResumeLayout();
            UpdateUI();
        }

        public CryptoLicense License
        {
            get;
            private set;
        }

        private void UpdateUI()
        {
        }

        private void m_TextBoxLicenseCode_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so Status reflects partial input until the code is
            // complete.
            License.LicenseCode = m_TextBoxLicenseCode.Text;
            UpdateUI();
        }

        private void m_ButtonOK_Click(object sender, EventArgs e)
        {
            if (License.Status == LicenseStatus.Available)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            LicensingResultDialog dialog = new LicensingResultDialog(License.Status, m_ShowErrorDetail);
            dialog.ShowDialog(this);
        }

        private void m_ButtonCancel_Click(object sender, EventArgs e)
        {
            // The original code is not restored, so the license keeps the last text typed.
            DialogResult = DialogResult.Cancel;
            Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleLicensingDialog));
            this.m_TextBoxProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.m_ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.m_ButtonOK = new DevComponents.DotNetBar.ButtonX();
            this.m_LabelLicense = new DevComponents.DotNetBar.LabelX();
            this.m_TextBoxLicenseCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.m_LabelProduct = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();

            resources.ApplyResources(this.m_TextBoxProduct, "m_TextBoxProduct");
            this.m_TextBoxProduct.BackColor = System.Drawing.Color.White;
            this.m_TextBoxProduct.Border.Class = "TextBoxBorder";
            this.m_TextBoxProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TextBoxProduct.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("m_TextBoxProduct.ButtonCustom.DisplayPosition")));
            this.m_TextBoxProduct.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("m_TextBoxProduct.ButtonCustom.Image")));
            this.m_TextBoxProduct.ButtonCustom.Text = resources.GetString("m_TextBoxProduct.ButtonCustom.Text");
            this.m_TextBoxProduct.ButtonCustom.Tooltip = resources.GetString("m_TextBoxProduct.ButtonCustom.Tooltip");
            this.m_TextBoxProduct.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("m_TextBoxProduct.ButtonCustom2.DisplayPosition")));
            this.m_TextBoxProduct.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("m_TextBoxProduct.ButtonCustom2.Image")));
            this.m_TextBoxProduct.ButtonCustom2.Text = resources.GetString("m_TextBoxProduct.ButtonCustom2.Text");
            this.m_TextBoxProduct.ButtonCustom2.Tooltip = resources.GetString("m_TextBoxProduct.ButtonCustom2.Tooltip");
            this.m_TextBoxProduct.DisabledBackColor = System.Drawing.Color.White;
            this.m_TextBoxProduct.ForeColor = System.Drawing.Color.Black;
            this.m_TextBoxProduct.Name = "m_TextBoxProduct";
            this.m_TextBoxProduct.PreventEnterBeep = true;
            this.m_TextBoxProduct.ReadOnly = true;

            resources.ApplyResources(this.m_ButtonCancel, "m_ButtonCancel");
            this.m_ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_ButtonCancel.Name = "m_ButtonCancel";
            this.m_ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_ButtonCancel.Click += new System.EventHandler(this.m_ButtonCancel_Click);

            resources.ApplyResources(this.m_ButtonOK, "m_ButtonOK");
            this.m_ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_ButtonOK.Name = "m_ButtonOK";
            this.m_ButtonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_ButtonOK.Click += new System.EventHandler(this.m_ButtonOK_Click);

            resources.ApplyResources(this.m_LabelLicense, "m_LabelLicense");
            this.m_LabelLicense.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_LabelLicense.Name = "m_LabelLicense";

            resources.ApplyResources(this.m_TextBoxLicenseCode, "m_TextBoxLicenseCode");
            this.m_TextBoxLicenseCode.BackColor = System.Drawing.Color.White;
            this.m_TextBoxLicenseCode.Border.Class = "TextBoxBorder";
            this.m_TextBoxLicenseCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TextBoxLicenseCode.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("m_TextBoxLicenseCode.ButtonCustom.DisplayPosition")));
            this.m_TextBoxLicenseCode.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("m_TextBoxLicenseCode.ButtonCustom.Image")));
            this.m_TextBoxLicenseCode.ButtonCustom.Text = resources.GetString("m_TextBoxLicenseCode.ButtonCustom.Text");
            this.m_TextBoxLicenseCode.ButtonCustom.Tooltip = resources.GetString("m_TextBoxLicenseCode.ButtonCustom.Tooltip");
            this.m_TextBoxLicenseCode.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("m_TextBoxLicenseCode.ButtonCustom2.DisplayPosition")));
            this.m_TextBoxLicenseCode.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("m_TextBoxLicenseCode.ButtonCustom2.Image")));
            this.m_TextBoxLicenseCode.ButtonCustom2.Text = resources.GetString("m_TextBoxLicenseCode.ButtonCustom2.Text");
            this.m_TextBoxLicenseCode.ButtonCustom2.Tooltip = resources.GetString("m_TextBoxLicenseCode.ButtonCustom2.Tooltip");
            this.m_TextBoxLicenseCode.DisabledBackColor = System.Drawing.Color.White;
            this.m_TextBoxLicenseCode.ForeColor = System.Drawing.Color.Black;
            this.m_TextBoxLicenseCode.Name = "m_TextBoxLicenseCode";
            this.m_TextBoxLicenseCode.PreventEnterBeep = true;
            this.m_TextBoxLicenseCode.TextChanged += new System.EventHandler(this.m_TextBoxLicenseCode_TextChanged);

            resources.ApplyResources(this.m_LabelProduct, "m_LabelProduct");
            this.m_LabelProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_LabelProduct.Name = "m_LabelProduct";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.m_TextBoxProduct);
            this.Controls.Add(this.m_ButtonCancel);
            this.Controls.Add(this.m_ButtonOK);
            this.Controls.Add(this.m_LabelLicense);
            this.Controls.Add(this.m_TextBoxLicenseCode);
            this.Controls.Add(this.m_LabelProduct);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SimpleLicensingDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
