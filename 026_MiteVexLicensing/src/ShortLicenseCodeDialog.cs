/*
 * A modal dialog for entering a short serial into a given CryptoLicense. OK is enabled only while
 * the text matches the serial pattern. Clicking OK writes the text into License.LicenseCode, then
 * closes with OK when the library reports Available, or else shows a result dialog and stays open.
 * Cancel clears the license code before closing, so the caller's license object changes either
 * way.
 */
using DevComponents.DotNetBar;
using LogicNP.CryptoLicensing;
using Serilog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiteVex.Licensing
{
    public class ShortLicenseCodeDialog : OfficeForm
    {
        /// <summary>
        /// Matches eight groups of four word characters joined by hyphens, such as
        /// ABCD-1234-ABCD-1234-ABCD-1234-ABCD-1234; \A and \z anchor the whole string.
        /// </summary>
        private static readonly Regex s_SerialRegex = new Regex(@"\A(\w{4}-){7}\w{4}\z");
        private bool m_ShowErrorDetail;

        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Controls.TextBoxX m_TextBoxProduct;

        private DevComponents.DotNetBar.LabelX m_LabelProduct;

        private DevComponents.DotNetBar.ButtonX m_ButtonCancel;

        private DevComponents.DotNetBar.ButtonX m_ButtonOK;

        private DevComponents.DotNetBar.LabelX labelX1;

        private DevComponents.DotNetBar.Controls.TextBoxX m_TextBoxSerialNumber;

        private ShortLicenseCodeDialog()
        {
            InitializeComponent();

            // Equal minimum and maximum heights mean the form can be resized only horizontally,
            // between 300 and 1200 pixels.
            MinimumSize = new Size(300, 198);
            MaximumSize = new Size(1200, 198);
            m_ButtonOK.Enabled = false;
        }

        public ShortLicenseCodeDialog(string productName, CryptoLicense license, bool showErrorDetail)
            : this()
        {
            m_ShowErrorDetail = showErrorDetail;
            License = license;
            m_TextBoxProduct.Text = productName;

            m_TextBoxSerialNumber.Text = "";
        }

        public CryptoLicense License
        {
            get;
            private set;
        }

        private void m_TextBoxSerialNumber_TextChanged(object sender, EventArgs e)
        {
            // The pattern is matched against the trimmed text, so surrounding spaces do not
            // disable OK.
            m_ButtonOK.Enabled = !string.IsNullOrEmpty(m_TextBoxSerialNumber.Text) && s_SerialRegex.IsMatch(m_TextBoxSerialNumber.Text.Trim());
        }

        private void m_ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the library setter are swallowed, and the Status check below
                // decides the outcome.
                License.LicenseCode = m_TextBoxSerialNumber.Text;
            }
            catch
            { }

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
            License.LicenseCode = "";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortLicenseCodeDialog));
            this.m_TextBoxProduct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.m_LabelProduct = new DevComponents.DotNetBar.LabelX();
            this.m_ButtonCancel = new DevComponents.DotNetBar.ButtonX();
            this.m_ButtonOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.m_TextBoxSerialNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();

            resources.ApplyResources(this.m_TextBoxProduct, "m_TextBoxProduct");
            this.m_TextBoxProduct.BackColor = System.Drawing.Color.White;
            this.m_TextBoxProduct.Border.Class = "TextBoxBorder";
            this.m_TextBoxProduct.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TextBoxProduct.DisabledBackColor = System.Drawing.Color.White;
            this.m_TextBoxProduct.Name = "m_TextBoxProduct";
            this.m_TextBoxProduct.PreventEnterBeep = true;
            this.m_TextBoxProduct.ReadOnly = true;

            this.m_LabelProduct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.m_LabelProduct, "m_LabelProduct");
            this.m_LabelProduct.Name = "m_LabelProduct";

            this.m_ButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonCancel, "m_ButtonCancel");
            this.m_ButtonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_ButtonCancel.Name = "m_ButtonCancel";
            this.m_ButtonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_ButtonCancel.Click += new System.EventHandler(this.m_ButtonCancel_Click);

            this.m_ButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonOK, "m_ButtonOK");
            this.m_ButtonOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.m_ButtonOK.Name = "m_ButtonOK";
            this.m_ButtonOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_ButtonOK.Click += new System.EventHandler(this.m_ButtonOK_Click);

            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";

            resources.ApplyResources(this.m_TextBoxSerialNumber, "m_TextBoxSerialNumber");
            this.m_TextBoxSerialNumber.Border.Class = "TextBoxBorder";
            this.m_TextBoxSerialNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_TextBoxSerialNumber.Name = "m_TextBoxSerialNumber";
            this.m_TextBoxSerialNumber.PreventEnterBeep = true;
            this.m_TextBoxSerialNumber.TextChanged += new System.EventHandler(this.m_TextBoxSerialNumber_TextChanged);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.m_ButtonCancel);
            this.Controls.Add(this.m_ButtonOK);
            this.Controls.Add(this.m_TextBoxSerialNumber);
            this.Controls.Add(this.m_TextBoxProduct);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.m_LabelProduct);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShortLicenseCodeDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }
    }
}
