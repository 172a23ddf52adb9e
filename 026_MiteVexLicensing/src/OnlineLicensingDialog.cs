/*
 * A blank 800 by 450 form that holds only the designer container and its disposal, with no
 * controls or licensing logic.
 */
using DevComponents.DotNetBar;
using LogicNP.CryptoLicensing;
using Serilog;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.Licensing
{
    public class OnlineLicensingDialog : OfficeForm
    {
        private System.ComponentModel.IContainer components;

        public OnlineLicensingDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container before the base form is disposed.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "OnlineLicensingDialog";
        }
    }
}
