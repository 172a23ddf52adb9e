namespace MiteVex.LaserTools.CAD.UI
{
    partial class BrepRevolveSC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrepRevolveSC));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_ComboOpMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboEdtendMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_UCTargetBodySelection = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIExtendMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOperation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTargetBodySelection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITargetBodySelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOpMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboEdtendMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargetBodySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetBodySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_ComboOpMode);
            this.layoutControl1.Controls.Add(this.m_ComboEdtendMode);
            this.layoutControl1.Controls.Add(this.m_DIAngle);
            this.layoutControl1.Controls.Add(this.m_ComboDirection);
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl1.Controls.Add(this.m_UCTargetBodySelection);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2629, 301, 975, 600);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            this.layoutControl1.Root = this.Root;
            // 
            // m_ComboOpMode
            // 
            resources.ApplyResources(this.m_ComboOpMode, "m_ComboOpMode");
            this.m_ComboOpMode.Name = "m_ComboOpMode";
            this.m_ComboOpMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboOpMode.Properties.Buttons"))))});
            this.m_ComboOpMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboOpMode.Properties.Items"),
            resources.GetString("m_ComboOpMode.Properties.Items1"),
            resources.GetString("m_ComboOpMode.Properties.Items2"),
            resources.GetString("m_ComboOpMode.Properties.Items3")});
            this.m_ComboOpMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboOpMode.StyleController = this.layoutControl1;
            this.m_ComboOpMode.SelectedIndexChanged += new System.EventHandler(this.m_ComboOpMode_SelectedIndexChanged);
            // 
            // m_ComboEdtendMode
            // 
            resources.ApplyResources(this.m_ComboEdtendMode, "m_ComboEdtendMode");
            this.m_ComboEdtendMode.Name = "m_ComboEdtendMode";
            this.m_ComboEdtendMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboEdtendMode.Properties.Buttons"))))});
            this.m_ComboEdtendMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboEdtendMode.Properties.Items"),
            resources.GetString("m_ComboEdtendMode.Properties.Items1")});
            this.m_ComboEdtendMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboEdtendMode.StyleController = this.layoutControl1;
            // 
            // m_DIAngle
            // 
            this.m_DIAngle.AllowFormulaEdit = false;
            this.m_DIAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAngle, "m_DIAngle");
            this.m_DIAngle.MaxValue = 360D;
            this.m_DIAngle.MinValue = 0.01D;
            this.m_DIAngle.Name = "m_DIAngle";
            this.m_DIAngle.NeedSelectAll = false;
            this.m_DIAngle.Parameters = null;
            this.m_DIAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.Properties.Increment = 45m;
            this.m_DIAngle.Properties.MaxValue = 360m;
            this.m_DIAngle.Properties.MinValue = 0.01m;
            this.m_DIAngle.SpeedInput = false;
            this.m_DIAngle.StyleController = this.layoutControl1;
            this.m_DIAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngle.Value = 360D;
            this.m_DIAngle.ValueChanged += new System.EventHandler(this.m_DIAngle_ValueChanged);
            // 
            // m_ComboDirection
            // 
            resources.ApplyResources(this.m_ComboDirection, "m_ComboDirection");
            this.m_ComboDirection.Name = "m_ComboDirection";
            this.m_ComboDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboDirection.Properties.Buttons"))))});
            this.m_ComboDirection.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboDirection.Properties.Items"),
            resources.GetString("m_ComboDirection.Properties.Items1"),
            resources.GetString("m_ComboDirection.Properties.Items2")});
            this.m_ComboDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboDirection.StyleController = this.layoutControl1;
            this.m_ComboDirection.SelectedIndexChanged += new System.EventHandler(this.m_ComboDirection_SelectedIndexChanged);
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_UCTargetBodySelection
            // 
            resources.ApplyResources(this.m_UCTargetBodySelection, "m_UCTargetBodySelection");
            this.m_UCTargetBodySelection.Name = "m_UCTargetBodySelection";
            this.m_UCTargetBodySelection.Sequence = null;
            this.m_UCTargetBodySelection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(285, 489);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(285, 60);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.m_UCSelectionSequence;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(279, 33);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDirection,
            this.m_LCIAngle,
            this.m_LCIExtendMode,
            this.m_LCIOperation,
            this.m_LCGTargetBodySelection});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(285, 388);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // m_LCIDirection
            // 
            this.m_LCIDirection.Control = this.m_ComboDirection;
            this.m_LCIDirection.Location = new System.Drawing.Point(0, 48);
            this.m_LCIDirection.Name = "m_LCIDirection";
            this.m_LCIDirection.Size = new System.Drawing.Size(279, 24);
            resources.ApplyResources(this.m_LCIDirection, "m_LCIDirection");
            this.m_LCIDirection.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIAngle
            // 
            this.m_LCIAngle.Control = this.m_DIAngle;
            this.m_LCIAngle.Location = new System.Drawing.Point(0, 72);
            this.m_LCIAngle.Name = "m_LCIAngle";
            this.m_LCIAngle.Size = new System.Drawing.Size(279, 24);
            resources.ApplyResources(this.m_LCIAngle, "m_LCIAngle");
            this.m_LCIAngle.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIExtendMode
            // 
            this.m_LCIExtendMode.Control = this.m_ComboEdtendMode;
            this.m_LCIExtendMode.Location = new System.Drawing.Point(0, 24);
            this.m_LCIExtendMode.Name = "m_LCIExtendMode";
            this.m_LCIExtendMode.Size = new System.Drawing.Size(279, 24);
            resources.ApplyResources(this.m_LCIExtendMode, "m_LCIExtendMode");
            this.m_LCIExtendMode.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIOperation
            // 
            this.m_LCIOperation.Control = this.m_ComboOpMode;
            this.m_LCIOperation.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOperation.Name = "m_LCIOperation";
            this.m_LCIOperation.Size = new System.Drawing.Size(279, 24);
            resources.ApplyResources(this.m_LCIOperation, "m_LCIOperation");
            this.m_LCIOperation.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCGTargetBodySelection
            // 
            resources.ApplyResources(this.m_LCGTargetBodySelection, "m_LCGTargetBodySelection");
            this.m_LCGTargetBodySelection.ExpandButtonVisible = true;
            this.m_LCGTargetBodySelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITargetBodySelection});
            this.m_LCGTargetBodySelection.Location = new System.Drawing.Point(0, 96);
            this.m_LCGTargetBodySelection.Name = "m_LCGTargetBodySelection";
            this.m_LCGTargetBodySelection.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGTargetBodySelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTargetBodySelection.Size = new System.Drawing.Size(279, 265);
            // 
            // m_LCITargetBodySelection
            // 
            this.m_LCITargetBodySelection.Control = this.m_UCTargetBodySelection;
            resources.ApplyResources(this.m_LCITargetBodySelection, "m_LCITargetBodySelection");
            this.m_LCITargetBodySelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCITargetBodySelection.Name = "m_LCITargetBodySelection";
            this.m_LCITargetBodySelection.Size = new System.Drawing.Size(273, 238);
            this.m_LCITargetBodySelection.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 448);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(285, 41);
            // 
            // BrepRevolveSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepRevolveSC";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOpMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboEdtendMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargetBodySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetBodySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboDirection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDirection;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngle;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboEdtendMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIExtendMode;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboOpMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOperation;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCTargetBodySelection;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTargetBodySelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITargetBodySelection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
