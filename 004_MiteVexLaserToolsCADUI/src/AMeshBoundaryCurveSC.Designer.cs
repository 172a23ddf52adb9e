namespace MiteVex.LaserTools.CAD.UI
{
    partial class AMeshBoundaryCurveSC<T>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCCurveDef = new MiteVex.LaserTools.CAD.UI.Controls.UCMeshBoundaryCurveDefinition();
            this.m_ToggleProjectToPlane = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_SBBestFitPlane = new DevExpress.XtraEditors.SimpleButton();
            this.m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPlaneDefinition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIProjectToPlane = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBuildBestFitPlane = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGCurveDef = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCICurveDef = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleProjectToPlane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPlaneDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProjectToPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildBestFitPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCurveDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICurveDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_UCCurveDef);
            this.m_LayoutControl.Controls.Add(this.m_ToggleProjectToPlane);
            this.m_LayoutControl.Controls.Add(this.m_SBBestFitPlane);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(447, 756);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_UCCurveDef
            // 
            this.m_UCCurveDef.AllowPlaneDefinition = false;
            this.m_UCCurveDef.Definition = null;
            this.m_UCCurveDef.Location = new System.Drawing.Point(5, 134);
            this.m_UCCurveDef.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCCurveDef.Name = "m_UCCurveDef";
            this.m_UCCurveDef.Size = new System.Drawing.Size(437, 169);
            this.m_UCCurveDef.TabIndex = 15;
            this.m_UCCurveDef.PreviewUpdate += new System.EventHandler(this.m_UCCurveDef_PreviewUpdate);
            // 
            // m_ToggleProjectToPlane
            // 
            this.m_ToggleProjectToPlane.Location = new System.Drawing.Point(93, 85);
            this.m_ToggleProjectToPlane.Name = "m_ToggleProjectToPlane";
            this.m_ToggleProjectToPlane.Properties.OffText = "No";
            this.m_ToggleProjectToPlane.Properties.OnText = "Yes";
            this.m_ToggleProjectToPlane.Size = new System.Drawing.Size(349, 18);
            this.m_ToggleProjectToPlane.StyleController = this.m_LayoutControl;
            this.m_ToggleProjectToPlane.TabIndex = 12;
            this.m_ToggleProjectToPlane.Toggled += new System.EventHandler(this.m_ToggleProjectToPlane_Toggled);
            // 
            // m_SBBestFitPlane
            // 
            this.m_SBBestFitPlane.Location = new System.Drawing.Point(5, 59);
            this.m_SBBestFitPlane.Name = "m_SBBestFitPlane";
            this.m_SBBestFitPlane.Size = new System.Drawing.Size(437, 22);
            this.m_SBBestFitPlane.StyleController = this.m_LayoutControl;
            this.m_SBBestFitPlane.TabIndex = 10;
            this.m_SBBestFitPlane.Text = "Build best fit plane";
            this.m_SBBestFitPlane.Click += new System.EventHandler(this.m_SBBestFitPlane_Click);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(447, 33);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionSequence,
            this.m_LCGPlaneDefinition,
            this.m_LCGCurveDef,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(447, 756);
            this.Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
            this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            this.m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCISelectionSequence.Size = new System.Drawing.Size(447, 33);
            this.m_LCISelectionSequence.TextVisible = false;
            // 
            // m_LCGPlaneDefinition
            // 
            this.m_LCGPlaneDefinition.ExpandButtonVisible = true;
            this.m_LCGPlaneDefinition.ExpandOnDoubleClick = true;
            this.m_LCGPlaneDefinition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIProjectToPlane,
            this.m_LCIBuildBestFitPlane});
            this.m_LCGPlaneDefinition.Location = new System.Drawing.Point(0, 33);
            this.m_LCGPlaneDefinition.Name = "m_LCGPlaneDefinition";
            this.m_LCGPlaneDefinition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPlaneDefinition.Size = new System.Drawing.Size(447, 75);
            this.m_LCGPlaneDefinition.Text = "Plane";
            // 
            // m_LCIProjectToPlane
            // 
            this.m_LCIProjectToPlane.Control = this.m_ToggleProjectToPlane;
            this.m_LCIProjectToPlane.Location = new System.Drawing.Point(0, 26);
            this.m_LCIProjectToPlane.Name = "m_LCIProjectToPlane";
            this.m_LCIProjectToPlane.Size = new System.Drawing.Size(441, 22);
            this.m_LCIProjectToPlane.Text = "Project to plane";
            this.m_LCIProjectToPlane.TextSize = new System.Drawing.Size(76, 13);
            // 
            // m_LCIBuildBestFitPlane
            // 
            this.m_LCIBuildBestFitPlane.Control = this.m_SBBestFitPlane;
            this.m_LCIBuildBestFitPlane.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBuildBestFitPlane.Name = "m_LCIBuildBestFitPlane";
            this.m_LCIBuildBestFitPlane.Size = new System.Drawing.Size(441, 26);
            this.m_LCIBuildBestFitPlane.TextVisible = false;
            // 
            // m_LCGCurveDef
            // 
            this.m_LCGCurveDef.ExpandButtonVisible = true;
            this.m_LCGCurveDef.ExpandOnDoubleClick = true;
            this.m_LCGCurveDef.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCICurveDef});
            this.m_LCGCurveDef.Location = new System.Drawing.Point(0, 108);
            this.m_LCGCurveDef.Name = "m_LCGCurveDef";
            this.m_LCGCurveDef.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGCurveDef.Size = new System.Drawing.Size(447, 200);
            this.m_LCGCurveDef.Text = "Curve Definition";
            // 
            // m_LCICurveDef
            // 
            this.m_LCICurveDef.Control = this.m_UCCurveDef;
            this.m_LCICurveDef.Location = new System.Drawing.Point(0, 0);
            this.m_LCICurveDef.Name = "m_LCICurveDef";
            this.m_LCICurveDef.Size = new System.Drawing.Size(441, 173);
            this.m_LCICurveDef.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 308);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(447, 448);
            // 
            // AMeshBoundaryCurveSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AMeshBoundaryCurveSC";
            this.Size = new System.Drawing.Size(447, 786);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleProjectToPlane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPlaneDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProjectToPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildBestFitPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCurveDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICurveDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
        protected DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraEditors.SimpleButton m_SBBestFitPlane;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBuildBestFitPlane;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleProjectToPlane;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIProjectToPlane;
        protected MiteVex.LaserTools.CAD.UI.Controls.UCMeshBoundaryCurveDefinition m_UCCurveDef;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurveDef;
        protected DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPlaneDefinition;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGCurveDef;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
