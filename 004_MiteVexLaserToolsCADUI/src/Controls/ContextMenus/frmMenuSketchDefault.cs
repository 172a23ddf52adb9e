/*
 * Shows a borderless two-button menu for a sketch. OK calls Accept on the form's m_Command and
 * Cancel calls Cancel(false); each button then closes the form. Errors from the command call and
 * from closing are swallowed, so a click never throws out of its handler. Layout and resources are
 * set up once in the constructor through InitializeComponent.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI.Controls.ContextMenus
{
    /// <summary>
    /// Sketch default context menu
    /// </summary>
    public class frmMenuSketchDefault : BorderlessContextMenuForm
    {
        #region Member Variables

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ContextMenuButton contextMenuButtonOK;
        private ContextMenuButton contextMenuButtonCancel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// The OK item sits at (0,0) and is 89 wide, and the Cancel item starts at x=89, so the two
        /// buttons sit side by side in one row.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonOK;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonCancel;
        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// frmMenuSketchDefault Constructor
        /// </summary>
        public frmMenuSketchDefault()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Close the form
        /// </summary>
        private void CloseForm()
        {
            // Any exception from Close is discarded, so callers can always call this as their last
            // step.
            try
            {
                Close();
            }
            catch
            {
                // DO Nothing
            }
        }

        #endregion Private Methods

        #region Event Handlers

        /// <summary>
        /// Accept errors are swallowed, so the menu closes whether or not there is a command and
        /// whether or not it accepts.
        /// </summary>
        private void contextMenuButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no command this is skipped and the form still closes.
                m_Command?.Accept();
            }
            catch
            {
                
            }

            CloseForm();
        }


        private void frmMenuSelect3D_Load(object sender, EventArgs e)
        {
            try
            {
                var viewport = m_Command?.Viewport;

            }
            catch (Exception)
            {
                //Do Nothing
            }
        }

        /// <summary>
        /// As with OK, Cancel errors are ignored and the menu always closes. The Cancel button also
        /// carries DialogResult.Cancel.
        /// </summary>
        private void contextMenuButtonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // When m_Command is null the call is skipped, but CloseForm below still runs.
                m_Command?.Cancel(false);
            }
            catch
            {

            }

            CloseForm();
        }


        #endregion Event Handlers

        protected override void Dispose(bool disposing)
        {
            // components may be null here, and base disposal runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Magenta back colour is also the TransparencyKey, so any part of the form not covered
        /// by the buttons is drawn see-through.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuSketchDefault));
            this.contextMenuButtonOK = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.contextMenuButtonCancel = new MiteVex.LaserTools.Core.UI.ContextMenuButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIButtonOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIButtonCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuButtonOK
            // 
            this.contextMenuButtonOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.contextMenuButtonOK, "contextMenuButtonOK");
            this.contextMenuButtonOK.Name = "contextMenuButtonOK";
            this.contextMenuButtonOK.StyleController = this.dataLayoutControl1;
            this.contextMenuButtonOK.Click += new System.EventHandler(this.contextMenuButtonOK_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.contextMenuButtonOK);
            this.dataLayoutControl1.Controls.Add(this.contextMenuButtonCancel);
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.dataLayoutControl1.Root = this.Root;
            // 
            // contextMenuButtonCancel
            // 
            this.contextMenuButtonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.contextMenuButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.contextMenuButtonCancel, "contextMenuButtonCancel");
            this.contextMenuButtonCancel.Name = "contextMenuButtonCancel";
            this.contextMenuButtonCancel.StyleController = this.dataLayoutControl1;
            this.contextMenuButtonCancel.Click += new System.EventHandler(this.contextMenuButtonCancel_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIButtonOK,
            this.m_LCIButtonCancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(199, 47);
            this.Root.TextVisible = false;
            // 
            // m_LCIButtonOK
            // 
            this.m_LCIButtonOK.Control = this.contextMenuButtonOK;
            this.m_LCIButtonOK.Location = new System.Drawing.Point(0, 0);
            this.m_LCIButtonOK.Name = "m_LCIButtonOK";
            this.m_LCIButtonOK.Size = new System.Drawing.Size(89, 27);
            this.m_LCIButtonOK.TextVisible = false;
            // 
            // m_LCIButtonCancel
            // 
            this.m_LCIButtonCancel.Control = this.contextMenuButtonCancel;
            this.m_LCIButtonCancel.Location = new System.Drawing.Point(89, 0);
            this.m_LCIButtonCancel.Name = "m_LCIButtonCancel";
            this.m_LCIButtonCancel.Size = new System.Drawing.Size(90, 27);
            this.m_LCIButtonCancel.TextVisible = false;
            // 
            // frmMenuSketchDefault
            // 
            this.Appearance.BackColor = System.Drawing.Color.Magenta;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "frmMenuSketchDefault";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.Load += new System.EventHandler(this.frmMenuSelect3D_Load);
            this.Controls.SetChildIndex(this.dataLayoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonCancel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
