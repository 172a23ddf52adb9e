using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideLimitAngles
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton simpleButtonSelectStartline1;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup Root2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRotationAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIEditMaxAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIEditMinAngle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private UserControlEditorLineSelection m_UCLineSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;


        private DevExpress.XtraEditors.ComboBoxEdit m_ComboLimitType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl m_LabelAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLimitAngles));
            this.simpleButtonSelectStartline1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_LabelAxisLimits = new DevExpress.XtraEditors.LabelControl();
            this.m_ComboLimitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_UCLineSelection = new MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.UserControlEditorLineSelection();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.m_DIEditMaxAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIEditMinAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.comboBoxEditRotationAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboLimitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEditMaxAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEditMinAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRotationAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSelectStartline1
            // 
            resources.ApplyResources(this.simpleButtonSelectStartline1, "simpleButtonSelectStartline1");
            this.simpleButtonSelectStartline1.Name = "simpleButtonSelectStartline1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_LabelAxisLimits);
            this.layoutControl2.Controls.Add(this.m_ComboLimitType);
            this.layoutControl2.Controls.Add(this.m_UCLineSelection);
            this.layoutControl2.Controls.Add(this.simpleButtonApply);
            this.layoutControl2.Controls.Add(this.m_DIEditMaxAngle);
            this.layoutControl2.Controls.Add(this.m_DIEditMinAngle);
            this.layoutControl2.Controls.Add(this.comboBoxEditRotationAxis);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl2.Root = this.Root;
            // 
            // m_LabelAxisLimits
            // 
            resources.ApplyResources(this.m_LabelAxisLimits, "m_LabelAxisLimits");
            this.m_LabelAxisLimits.Name = "m_LabelAxisLimits";
            this.m_LabelAxisLimits.StyleController = this.layoutControl2;
            // 
            // m_ComboLimitType
            // 
            resources.ApplyResources(this.m_ComboLimitType, "m_ComboLimitType");
            this.m_ComboLimitType.Name = "m_ComboLimitType";
            this.m_ComboLimitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboLimitType.Properties.Buttons"))))});
            this.m_ComboLimitType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboLimitType.Properties.Items"),
            resources.GetString("m_ComboLimitType.Properties.Items1")});
            this.m_ComboLimitType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_ComboLimitType.StyleController = this.layoutControl2;
            this.m_ComboLimitType.SelectedIndexChanged += comboBoxEdit1_SelectedIndexChanged;
            // 
            // m_UCLineSelection
            // 
            this.m_UCLineSelection.Command = null;
            this.m_UCLineSelection.EndLine = 0;
            resources.ApplyResources(this.m_UCLineSelection, "m_UCLineSelection");
            this.m_UCLineSelection.Name = "m_UCLineSelection";
            this.m_UCLineSelection.SelectAllVisible = true;
            this.m_UCLineSelection.SelectPathVisible = true;
            this.m_UCLineSelection.StartLine = 0;
            // 
            // simpleButtonApply
            // 
            this.simpleButtonApply.AutoWidthInLayoutControl = true;
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.StyleController = this.layoutControl2;
            this.simpleButtonApply.Click += simpleButtonApply_Click;
            // 
            // m_DIEditMaxAngle
            // 
            this.m_DIEditMaxAngle.AllowFormulaEdit = false;
            this.m_DIEditMaxAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIEditMaxAngle, "m_DIEditMaxAngle");
            this.m_DIEditMaxAngle.MaxValue = 0D;
            this.m_DIEditMaxAngle.MinValue = 0D;
            this.m_DIEditMaxAngle.Name = "m_DIEditMaxAngle";
            this.m_DIEditMaxAngle.NeedSelectAll = false;
            this.m_DIEditMaxAngle.Parameters = null;
            this.m_DIEditMaxAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIEditMaxAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIEditMaxAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIEditMaxAngle.Properties.Buttons"))))});
            this.m_DIEditMaxAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIEditMaxAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEditMaxAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIEditMaxAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEditMaxAngle.SpeedInput = false;
            this.m_DIEditMaxAngle.StyleController = this.layoutControl2;
            this.m_DIEditMaxAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Degree;
            this.m_DIEditMaxAngle.Value = 45D;
            this.m_DIEditMaxAngle.ValueChanged += new System.EventHandler(this.calcEditMaxAngle_ValueChanged);
            // 
            // m_DIEditMinAngle
            // 
            this.m_DIEditMinAngle.AllowFormulaEdit = false;
            this.m_DIEditMinAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIEditMinAngle, "m_DIEditMinAngle");
            this.m_DIEditMinAngle.MaxValue = 0D;
            this.m_DIEditMinAngle.MinValue = 0D;
            this.m_DIEditMinAngle.Name = "m_DIEditMinAngle";
            this.m_DIEditMinAngle.NeedSelectAll = false;
            this.m_DIEditMinAngle.Parameters = null;
            this.m_DIEditMinAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIEditMinAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIEditMinAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIEditMinAngle.Properties.Buttons"))))});
            this.m_DIEditMinAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIEditMinAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEditMinAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIEditMinAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEditMinAngle.SpeedInput = false;
            this.m_DIEditMinAngle.StyleController = this.layoutControl2;
            this.m_DIEditMinAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Degree;
            this.m_DIEditMinAngle.Value = -45D;
            this.m_DIEditMinAngle.ValueChanged += new System.EventHandler(this.calcEditMinAngle_ValueChanged);
            // 
            // comboBoxEditRotationAxis
            // 
            resources.ApplyResources(this.comboBoxEditRotationAxis, "comboBoxEditRotationAxis");
            this.comboBoxEditRotationAxis.Name = "comboBoxEditRotationAxis";
            this.comboBoxEditRotationAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRotationAxis.Properties.Buttons"))))});
            this.comboBoxEditRotationAxis.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRotationAxis.Properties.Items")});
            this.comboBoxEditRotationAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditRotationAxis.StyleController = this.layoutControl2;
            this.comboBoxEditRotationAxis.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRotationAxis_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(367, 643);
            this.Root.TextVisible = false;
            // 
            // Root1
            // 
            resources.ApplyResources(this.Root1, "Root1");
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root1.ExpandButtonVisible = true;
            this.Root1.ExpandOnDoubleClick = true;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.Root2,
            this.layoutControlItem12});
            this.Root1.Location = new System.Drawing.Point(0, 0);
            this.Root1.Name = "Root1";
            this.Root1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Size = new System.Drawing.Size(367, 643);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_UCLineSelection;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(365, 134);
            this.layoutControlItem4.TextVisible = false;
            // 
            // Root2
            // 
            resources.ApplyResources(this.Root2, "Root2");
            this.Root2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root2.ExpandButtonVisible = true;
            this.Root2.ExpandOnDoubleClick = true;
            this.Root2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.Root2.Location = new System.Drawing.Point(0, 134);
            this.Root2.Name = "Root2";
            this.Root2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root2.Size = new System.Drawing.Size(365, 136);
            this.Root2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.comboBoxEditRotationAxis;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(363, 24);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.m_DIEditMinAngle;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(363, 24);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem11.Control = this.m_DIEditMaxAngle;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(363, 24);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_ComboLimitType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(363, 24);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_LabelAxisLimits;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(363, 17);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.simpleButtonApply;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(365, 26);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 296);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(365, 324);
            // 
            // UserControlSideLimitAngles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Buttons = MiteVex.LaserTools.Core.UI.CommandSideControlButtons.Cancel;
            this.Controls.Add(this.layoutControl2);
            this.Name = "UserControlSideLimitAngles";
            this.Load += new System.EventHandler(this.UserControlSideInvertAngles_Load);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboLimitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEditMaxAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEditMinAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRotationAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
