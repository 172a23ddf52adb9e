/*
 * Shows any object's properties in a DevExpress property grid inside a dialog with one close
 * button. Callers assign FileObject and then show the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;

namespace MiteVex.LaserTools.CAM.Forms
{
    public class frmFileInfo : XtraForm
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private DevExpress.XtraVerticalGrid.PropertyGridControl m_PGCFileInfo;
        private SimpleButton btnClose;
        private LayoutControlItem layoutControlItemPropertyGrid;
        private LayoutControlItem layoutControlItemCloseButton;
        private EmptySpaceItem emptySpaceItem1;
        private IContainer components;

        public frmFileInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No copy is kept here. Reads and writes go straight to the grid's SelectedObject.
        /// </summary>
        public Object FileObject
        {
            get { return this.m_PGCFileInfo.SelectedObject; }
            set { this.m_PGCFileInfo.SelectedObject = value; }
        }

        /// <summary>
        /// The button's DialogResult is Cancel, and it is both AcceptButton and CancelButton, so
        /// Enter and Esc also end a modal dialog. The explicit Close covers a form shown without
        /// ShowDialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileInfo));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_PGCFileInfo = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPropertyGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCloseButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PGCFileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_PGCFileInfo);
            this.layoutControl1.Controls.Add(this.btnClose);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl1.Root = this.Root;
            // 
            // m_PGCFileInfo
            // 
            this.m_PGCFileInfo.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.m_PGCFileInfo, "m_PGCFileInfo");
            this.m_PGCFileInfo.Name = "m_PGCFileInfo";
            this.m_PGCFileInfo.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPropertyGrid,
            this.emptySpaceItem1,
            this.layoutControlItemCloseButton});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(478, 488);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemPropertyGrid
            // 
            this.layoutControlItemPropertyGrid.Control = this.m_PGCFileInfo;
            this.layoutControlItemPropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPropertyGrid.Name = "layoutControlItemPropertyGrid";
            this.layoutControlItemPropertyGrid.Size = new System.Drawing.Size(458, 441);
            this.layoutControlItemPropertyGrid.TextVisible = false;
            // 
            // layoutControlItemCloseButton
            // 
            this.layoutControlItemCloseButton.Control = this.btnClose;
            this.layoutControlItemCloseButton.Location = new System.Drawing.Point(352, 441);
            this.layoutControlItemCloseButton.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItemCloseButton.Name = "layoutControlItemCloseButton";
            this.layoutControlItemCloseButton.Size = new System.Drawing.Size(106, 27);
            this.layoutControlItemCloseButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCloseButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 441);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(352, 27);
            // 
            // frmFileInfo
            // 
            this.AcceptButton = this.btnClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileInfo";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_PGCFileInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPropertyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
