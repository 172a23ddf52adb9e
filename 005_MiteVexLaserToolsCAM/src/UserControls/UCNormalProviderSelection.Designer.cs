namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCNormalProviderSelection
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNormalProviderSelection));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_CBENormalProviderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCINormalProviderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_UCSelectCylinderAxis = new UCSelectOperationAxis();
            this.m_LCICylinderAxis = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBENormalProviderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINormalProviderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICylinderAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_CBENormalProviderType);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectCylinderAxis);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2846, 43, 650, 400);
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_CBENormalProviderType
            // 
            resources.ApplyResources(this.m_CBENormalProviderType, "m_CBENormalProviderType");
            this.m_CBENormalProviderType.Name = "m_CBENormalProviderType";
            this.m_CBENormalProviderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBENormalProviderType.Properties.Buttons"))))});
            this.m_CBENormalProviderType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBENormalProviderType.Properties.Items"),
            resources.GetString("m_CBENormalProviderType.Properties.Items1"),
            resources.GetString("m_CBENormalProviderType.Properties.Items2"),
            resources.GetString("m_CBENormalProviderType.Properties.Items3"),
            resources.GetString("m_CBENormalProviderType.Properties.Items4"),
            resources.GetString("m_CBENormalProviderType.Properties.Items5"),
            resources.GetString("m_CBENormalProviderType.Properties.Items6"),
            resources.GetString("m_CBENormalProviderType.Properties.Items7")});
            this.m_CBENormalProviderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBENormalProviderType.StyleController = this.m_LayoutControl;
            this.m_CBENormalProviderType.SelectedIndexChanged += new System.EventHandler(this.m_CBENormalProviderType_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCICylinderAxis,
            this.m_LCINormalProviderType});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(200, 89);
            this.Root.TextVisible = false;
            // 
            // m_LCINormalProviderType
            // 
            this.m_LCINormalProviderType.Control = this.m_CBENormalProviderType;
            this.m_LCINormalProviderType.Location = new System.Drawing.Point(0, 0);
            this.m_LCINormalProviderType.Name = "m_LCINormalProviderType";
            this.m_LCINormalProviderType.Size = new System.Drawing.Size(200, 24);
            resources.ApplyResources(this.m_LCINormalProviderType, "m_LCINormalProviderType");
            this.m_LCINormalProviderType.TextSize = new System.Drawing.Size(71, 13);
            // 
            // m_UCSelectCylinderAxis
            // 
            resources.ApplyResources(this.m_UCSelectCylinderAxis, "m_UCSelectCylinderAxis");
            this.m_UCSelectCylinderAxis.AxisOperation = null;
            this.m_UCSelectCylinderAxis.Name = "m_UCSelectCylinderAxis";
            // 
            // m_LCICylinderAxis
            // 
            this.m_LCICylinderAxis.Control = this.m_UCSelectCylinderAxis;
            this.m_LCICylinderAxis.Location = new System.Drawing.Point(0, 24);
            this.m_LCICylinderAxis.Name = "m_LCICylinderAxis";
            this.m_LCICylinderAxis.Size = new System.Drawing.Size(200, 65);
            resources.ApplyResources(this.m_LCICylinderAxis, "m_LCICylinderAxis");
            this.m_LCICylinderAxis.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCICylinderAxis.TextSize = new System.Drawing.Size(71, 13);
            this.m_LCICylinderAxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // UCNormalProviderSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UCNormalProviderSelection";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBENormalProviderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCINormalProviderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICylinderAxis)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private UCSelectOperationAxis m_UCSelectCylinderAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICylinderAxis;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBENormalProviderType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCINormalProviderType;
    }
}
