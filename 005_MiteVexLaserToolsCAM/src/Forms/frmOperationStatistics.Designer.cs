namespace MiteVex.LaserTools.CAM.Forms {
    partial class frmOperationStatistics {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( frmOperationStatistics ) );
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem ();
            this.m_SBClose = new DevExpress.XtraEditors.SimpleButton ();
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControl1 ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.Root ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.emptySpaceItem1 ) ).BeginInit ();
            this.SuspendLayout ();
            // 
            // layoutControl1
            // 
            resources.ApplyResources ( this.layoutControl1, "layoutControl1" );
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange ( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1} );
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size ( 654, 573 );
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point ( 0, 0 );
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size ( 634, 553 );
            // 
            // m_SBClose
            // 
            resources.ApplyResources ( this.m_SBClose, "m_SBClose" );
            this.m_SBClose.Name = "m_SBClose";
            this.m_SBClose.Click += new System.EventHandler ( this.m_SBClose_Click );
            // 
            // frmOperationStatistics
            // 
            resources.ApplyResources ( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add ( this.layoutControl1 );
            this.Controls.Add ( this.m_SBClose );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "frmOperationStatistics";
            this.ShowInTaskbar = false;
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControl1 ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.Root ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.emptySpaceItem1 ) ).EndInit ();
            this.ResumeLayout ( false );
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton m_SBClose;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
