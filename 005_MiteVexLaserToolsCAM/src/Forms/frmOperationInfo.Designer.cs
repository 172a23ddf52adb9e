namespace MiteVex.LaserTools.CAM.Forms {
    partial class frmOperationInfo {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( frmOperationInfo ) );
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup ();
            this.m_SBClose = new DevExpress.XtraEditors.SimpleButton ();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem ();
            this.m_MEOperationInfo = new DevExpress.XtraEditors.MemoEdit ();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem ();
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControl1 ) ).BeginInit ();
            this.layoutControl1.SuspendLayout ();
            ( (System.ComponentModel.ISupportInitialize) ( this.Root ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.emptySpaceItem1 ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.m_MEOperationInfo.Properties ) ).BeginInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControlItem2 ) ).BeginInit ();
            this.SuspendLayout ();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add ( this.m_MEOperationInfo );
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
            this.emptySpaceItem1,
            this.layoutControlItem2} );
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size ( 950, 738 );
            this.Root.TextVisible = false;
            // 
            // m_SBClose
            // 
            resources.ApplyResources ( this.m_SBClose, "m_SBClose" );
            this.m_SBClose.Name = "m_SBClose";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point ( 0, 538 );
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size ( 920, 170 );
            // 
            // m_MEOperationInfo
            // 
            resources.ApplyResources ( this.m_MEOperationInfo, "m_MEOperationInfo" );
            this.m_MEOperationInfo.Name = "m_MEOperationInfo";
            this.m_MEOperationInfo.StyleController = this.layoutControl1;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_MEOperationInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point ( 0, 0 );
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size ( 920, 538 );
            this.layoutControlItem2.TextVisible = false;
            // 
            // frmOperationInfo
            // 
            resources.ApplyResources ( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add ( this.m_SBClose );
            this.Controls.Add ( this.layoutControl1 );
            this.IconOptions.ShowIcon = false;
            this.Name = "frmOperationInfo";
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControl1 ) ).EndInit ();
            this.layoutControl1.ResumeLayout ( false );
            ( (System.ComponentModel.ISupportInitialize) ( this.Root ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.emptySpaceItem1 ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.m_MEOperationInfo.Properties ) ).EndInit ();
            ( (System.ComponentModel.ISupportInitialize) ( this.layoutControlItem2 ) ).EndInit ();
            this.ResumeLayout ( false );
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBClose;
        private DevExpress.XtraEditors.MemoEdit m_MEOperationInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
