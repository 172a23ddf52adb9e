namespace MiteVex.LaserTools.Core.UI.Controls
{
    partial class UCPlaneEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        private void InitializeComponent ()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SBClearFrame = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBFlipNormal = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBPickOnGeometry = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPickOnGeometry = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFlipNormal = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIClear = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPickOnGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClear)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_SBClearFrame);
            this.m_LayoutControl.Controls.Add(this.m_SBFlipNormal);
            this.m_LayoutControl.Controls.Add(this.m_SBPickOnGeometry);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(273, 79);
            this.m_LayoutControl.TabIndex = 0;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_SBClearFrame
            // 
            this.m_SBClearFrame.Location = new System.Drawing.Point(2, 2);
            this.m_SBClearFrame.Name = "m_SBClearFrame";
            this.m_SBClearFrame.Size = new System.Drawing.Size(269, 22);
            this.m_SBClearFrame.StyleController = this.m_LayoutControl;
            this.m_SBClearFrame.TabIndex = 6;
            this.m_SBClearFrame.Text = "Clear";
            this.m_SBClearFrame.Click += new System.EventHandler(this.m_SBClearFrame_Click);
            // 
            // m_SBFlipNormal
            // 
            this.m_SBFlipNormal.Location = new System.Drawing.Point(2, 54);
            this.m_SBFlipNormal.Name = "m_SBFlipNormal";
            this.m_SBFlipNormal.Size = new System.Drawing.Size(269, 22);
            this.m_SBFlipNormal.StyleController = this.m_LayoutControl;
            this.m_SBFlipNormal.TabIndex = 5;
            this.m_SBFlipNormal.Text = "Flip normal";
            this.m_SBFlipNormal.Click += new System.EventHandler(this.m_SBFlipNormal_Click);
            // 
            // m_SBPickOnGeometry
            // 
            this.m_SBPickOnGeometry.Location = new System.Drawing.Point(2, 28);
            this.m_SBPickOnGeometry.Name = "m_SBPickOnGeometry";
            this.m_SBPickOnGeometry.Size = new System.Drawing.Size(269, 22);
            this.m_SBPickOnGeometry.StyleController = this.m_LayoutControl;
            this.m_SBPickOnGeometry.TabIndex = 4;
            this.m_SBPickOnGeometry.Text = "Select geometry";
            this.m_SBPickOnGeometry.Click += new System.EventHandler(this.m_SBPickOnGeometry_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPickOnGeometry,
            this.m_LCIFlipNormal,
            this.m_LCIClear});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(273, 79);
            this.Root.TextVisible = false;
            // 
            // m_LCIPickOnGeometry
            // 
            this.m_LCIPickOnGeometry.Control = this.m_SBPickOnGeometry;
            this.m_LCIPickOnGeometry.Location = new System.Drawing.Point(0, 26);
            this.m_LCIPickOnGeometry.Name = "m_LCIPickOnGeometry";
            this.m_LCIPickOnGeometry.Size = new System.Drawing.Size(273, 26);
            this.m_LCIPickOnGeometry.TextVisible = false;
            // 
            // m_LCIFlipNormal
            // 
            this.m_LCIFlipNormal.Control = this.m_SBFlipNormal;
            this.m_LCIFlipNormal.Location = new System.Drawing.Point(0, 52);
            this.m_LCIFlipNormal.Name = "m_LCIFlipNormal";
            this.m_LCIFlipNormal.Size = new System.Drawing.Size(273, 27);
            this.m_LCIFlipNormal.TextVisible = false;
            // 
            // m_LCIClear
            // 
            this.m_LCIClear.Control = this.m_SBClearFrame;
            this.m_LCIClear.Location = new System.Drawing.Point(0, 0);
            this.m_LCIClear.Name = "m_LCIClear";
            this.m_LCIClear.Size = new System.Drawing.Size(273, 26);
            this.m_LCIClear.TextVisible = false;
            // 
            // UCPlaneEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCPlaneEdit";
            this.Size = new System.Drawing.Size(273, 79);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPickOnGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClear)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBPickOnGeometry;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPickOnGeometry;
        private DevExpress.XtraEditors.SimpleButton m_SBFlipNormal;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipNormal;
        private DevExpress.XtraEditors.SimpleButton m_SBClearFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClear;
    }
}
