namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    partial class UCFillStrategyEditor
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
            this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCSpiralFillStrategy = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCSpiralFillStrategy();
            this.m_UCFilterSettings = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCSlicerFilterSettings();
            this.m_UCMedialCurveStrategy = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCMedialCurveStrategy();
            this.m_TreeStrategies = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCNodeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_UCHatchFillStrategy = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCHatchFillStrategy();
            this.m_UCContourFillStrategy = new MiteVex.LaserTools.MachineSimulation.UserControls.Slicing.UCContourFillStrategy();
            this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.m_UCNormalTilt = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalsTiltAnglesSettings();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGFillStrategies = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIStrategyTree = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGStrategyParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourFillStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHatchFillStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMedialCurveStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFilterSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISpiralFIllStrategy = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGConnectionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcFitSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAngleLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIAngleLimits = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGNormalTilt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIAngleTilt = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
            this.m_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeStrategies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFillStrategies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStrategyTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGStrategyParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFillStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchFillStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMedialCurveStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFilterSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralFIllStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcFitSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAngleLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGNormalTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleTilt)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Layout
            // 
            this.m_Layout.Controls.Add(this.m_UCSpiralFillStrategy);
            this.m_Layout.Controls.Add(this.m_UCFilterSettings);
            this.m_Layout.Controls.Add(this.m_UCMedialCurveStrategy);
            this.m_Layout.Controls.Add(this.m_TreeStrategies);
            this.m_Layout.Controls.Add(this.m_UCHatchFillStrategy);
            this.m_Layout.Controls.Add(this.m_UCContourFillStrategy);
            this.m_Layout.Controls.Add(this.m_UCConnectionSettings);
            this.m_Layout.Controls.Add(this.m_UCArcFitSettings);
            this.m_Layout.Controls.Add(this.m_UCAngleLimits);
            this.m_Layout.Controls.Add(this.m_UCNormalTilt);
            this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Layout.Location = new System.Drawing.Point(0, 0);
            this.m_Layout.Margin = new System.Windows.Forms.Padding(0);
            this.m_Layout.Name = "m_Layout";
            this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_Layout.Root = this.Root;
            this.m_Layout.Size = new System.Drawing.Size(639, 1330);
            this.m_Layout.TabIndex = 0;
            this.m_Layout.Text = "layoutControl1";
            this.m_Layout.LayoutUpdate += new System.EventHandler(this.m_Layout_LayoutUpdate);
            // 
            // m_UCSpiralFillStrategy
            // 
            this.m_UCSpiralFillStrategy.FillStrategy = null;
            this.m_UCSpiralFillStrategy.Location = new System.Drawing.Point(11, 952);
            this.m_UCSpiralFillStrategy.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCSpiralFillStrategy.Name = "m_UCSpiralFillStrategy";
            this.m_UCSpiralFillStrategy.ShowPerLayerSettings = true;
            this.m_UCSpiralFillStrategy.Size = new System.Drawing.Size(591, 371);
            this.m_UCSpiralFillStrategy.TabIndex = 165;
            this.m_UCSpiralFillStrategy.SettingsChanged += new System.EventHandler(this.m_UCSpiralFillStrategy_SettingsChanged);
            // 
            // m_UCFilterSettings
            // 
            this.m_UCFilterSettings.Location = new System.Drawing.Point(11, 1538);
            this.m_UCFilterSettings.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCFilterSettings.Name = "m_UCFilterSettings";
            this.m_UCFilterSettings.Settings = null;
            this.m_UCFilterSettings.Size = new System.Drawing.Size(591, 102);
            this.m_UCFilterSettings.TabIndex = 164;
            this.m_UCFilterSettings.SettingsChanged += new System.EventHandler(this.m_UCFilterSettings_SettingsChanged);
            // 
            // m_UCMedialCurveStrategy
            // 
            this.m_UCMedialCurveStrategy.FillStrategy = null;
            this.m_UCMedialCurveStrategy.Location = new System.Drawing.Point(11, 1329);
            this.m_UCMedialCurveStrategy.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCMedialCurveStrategy.Name = "m_UCMedialCurveStrategy";
            this.m_UCMedialCurveStrategy.Size = new System.Drawing.Size(591, 203);
            this.m_UCMedialCurveStrategy.TabIndex = 163;
            this.m_UCMedialCurveStrategy.SettingsChanged += new System.EventHandler(this.m_UCMedialCurveStrategy_SettingsChanged);
            // 
            // m_TreeStrategies
            // 
            this.m_TreeStrategies.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGreen;
            this.m_TreeStrategies.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.m_TreeStrategies.Appearance.FocusedRow.Options.UseBackColor = true;
            this.m_TreeStrategies.Appearance.FocusedRow.Options.UseFont = true;
            this.m_TreeStrategies.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGreen;
            this.m_TreeStrategies.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.m_TreeStrategies.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.m_TreeStrategies.Appearance.HideSelectionRow.Options.UseFont = true;
            this.m_TreeStrategies.ChildListFieldName = "Children";
            this.m_TreeStrategies.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCNodeText});
            this.m_TreeStrategies.FixedLineWidth = 3;
            this.m_TreeStrategies.HorzScrollStep = 4;
            this.m_TreeStrategies.Location = new System.Drawing.Point(7, 39);
            this.m_TreeStrategies.Margin = new System.Windows.Forms.Padding(4);
            this.m_TreeStrategies.MinimumSize = new System.Drawing.Size(0, 188);
            this.m_TreeStrategies.MinWidth = 30;
            this.m_TreeStrategies.Name = "m_TreeStrategies";
            this.m_TreeStrategies.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeStrategies.OptionsBehavior.Editable = false;
            this.m_TreeStrategies.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_TreeStrategies.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.m_TreeStrategies.OptionsView.ShowColumns = false;
            this.m_TreeStrategies.OptionsView.ShowIndicator = false;
            this.m_TreeStrategies.Size = new System.Drawing.Size(599, 188);
            this.m_TreeStrategies.TabIndex = 162;
            this.m_TreeStrategies.TreeLevelWidth = 27;
            this.m_TreeStrategies.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.m_TreeStrategies_RowClick);
            this.m_TreeStrategies.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.m_TreeStrategies_BeforeCollapse);
            this.m_TreeStrategies.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeStrategies_FocusedNodeChanged);
            this.m_TreeStrategies.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_TreeStrategies_PopupMenuShowing);
            // 
            // m_TLCNodeText
            // 
            this.m_TLCNodeText.Caption = "Strategy";
            this.m_TLCNodeText.FieldName = "Text";
            this.m_TLCNodeText.MinWidth = 30;
            this.m_TLCNodeText.Name = "m_TLCNodeText";
            this.m_TLCNodeText.OptionsColumn.AllowEdit = false;
            this.m_TLCNodeText.OptionsColumn.AllowMove = false;
            this.m_TLCNodeText.OptionsColumn.AllowSort = false;
            this.m_TLCNodeText.Visible = true;
            this.m_TLCNodeText.VisibleIndex = 0;
            this.m_TLCNodeText.Width = 112;
            // 
            // m_UCHatchFillStrategy
            // 
            this.m_UCHatchFillStrategy.FillStrategy = null;
            this.m_UCHatchFillStrategy.Location = new System.Drawing.Point(11, 269);
            this.m_UCHatchFillStrategy.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCHatchFillStrategy.Name = "m_UCHatchFillStrategy";
            this.m_UCHatchFillStrategy.ShowPerLayerSettings = true;
            this.m_UCHatchFillStrategy.Size = new System.Drawing.Size(591, 235);
            this.m_UCHatchFillStrategy.TabIndex = 161;
            this.m_UCHatchFillStrategy.SettingsChanged += new System.EventHandler(this.m_UCHatchFillStrategy_SettingsChanged);
            // 
            // m_UCContourFillStrategy
            // 
            this.m_UCContourFillStrategy.FillStrategy = null;
            this.m_UCContourFillStrategy.Location = new System.Drawing.Point(11, 510);
            this.m_UCContourFillStrategy.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCContourFillStrategy.Name = "m_UCContourFillStrategy";
            this.m_UCContourFillStrategy.ShowPerLayerSettings = true;
            this.m_UCContourFillStrategy.Size = new System.Drawing.Size(591, 436);
            this.m_UCContourFillStrategy.TabIndex = 160;
            this.m_UCContourFillStrategy.SettingsChanged += new System.EventHandler(this.m_UCContourFillStrategy_SettingsChanged);
            // 
            // m_UCConnectionSettings
            // 
            this.m_UCConnectionSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
            this.m_UCConnectionSettings.FireSettingsChangedEvent = true;
            this.m_UCConnectionSettings.Location = new System.Drawing.Point(11, 1686);
            this.m_UCConnectionSettings.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            this.m_UCConnectionSettings.RegionSettingsOnly = false;
            this.m_UCConnectionSettings.Settings = null;
            this.m_UCConnectionSettings.Size = new System.Drawing.Size(591, 1036);
            this.m_UCConnectionSettings.TabIndex = 152;
            this.m_UCConnectionSettings.TableRotationJoints = null;
            this.m_UCConnectionSettings.SettingsChanged += new System.EventHandler(this.m_UCConnectionSettings_SettingsChanged);
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            this.m_UCArcFitSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCArcFitSettings.FireSettingsChangedEvent = true;
            this.m_UCArcFitSettings.Location = new System.Drawing.Point(7, 2732);
            this.m_UCArcFitSettings.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCArcFitSettings.MinimumSize = new System.Drawing.Size(300, 216);
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            this.m_UCArcFitSettings.Size = new System.Drawing.Size(379, 216);
            this.m_UCArcFitSettings.TabIndex = 156;
            this.m_UCArcFitSettings.SettingsChanged += new System.EventHandler(this.m_UCArcFitSettings_SettingsChanged);
            // 
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            this.m_UCAngleLimits.Enabled = false;
            this.m_UCAngleLimits.Location = new System.Drawing.Point(7, 2776);
            this.m_UCAngleLimits.Margin = new System.Windows.Forms.Padding(6);
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            this.m_UCAngleLimits.Size = new System.Drawing.Size(373, 181);
            this.m_UCAngleLimits.TabIndex = 157;
            // 
            // m_UCNormalTilt
            // 
            this.m_UCNormalTilt.FireSettingsChangedEvent = true;
            this.m_UCNormalTilt.Location = new System.Drawing.Point(24, 2869);
            this.m_UCNormalTilt.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCNormalTilt.Name = "m_UCNormalTilt";
            this.m_UCNormalTilt.Settings = null;
            this.m_UCNormalTilt.Size = new System.Drawing.Size(565, 96);
            this.m_UCNormalTilt.TabIndex = 158;
            this.m_UCNormalTilt.SettingsChanged += new System.EventHandler(this.m_UCNormalTilt_SettingsChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGFillStrategies});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(613, 2999);
            this.Root.TextVisible = false;
            // 
            // m_LCGFillStrategies
            // 
            this.m_LCGFillStrategies.CustomizationFormText = "Fill strategies";
            this.m_LCGFillStrategies.ExpandButtonVisible = true;
            this.m_LCGFillStrategies.ExpandOnDoubleClick = true;
            this.m_LCGFillStrategies.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIStrategyTree,
            this.emptySpaceItem1,
            this.m_LCGStrategyParameters,
            this.m_LCGConnectionSettings,
            this.m_LCGArcFitSettings,
            this.m_LCGAngleLimits,
            this.m_LCGNormalTilt});
            this.m_LCGFillStrategies.Location = new System.Drawing.Point(0, 0);
            this.m_LCGFillStrategies.Name = "m_LCGFillStrategies";
            this.m_LCGFillStrategies.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGFillStrategies.Size = new System.Drawing.Size(613, 2999);
            this.m_LCGFillStrategies.Text = "Fill strategies";
            // 
            // m_LCIStrategyTree
            // 
            this.m_LCIStrategyTree.Control = this.m_TreeStrategies;
            this.m_LCIStrategyTree.Location = new System.Drawing.Point(0, 0);
            this.m_LCIStrategyTree.Name = "m_LCIStrategyTree";
            this.m_LCIStrategyTree.Size = new System.Drawing.Size(605, 194);
            this.m_LCIStrategyTree.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 2949);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(605, 10);
            // 
            // m_LCGStrategyParameters
            // 
            this.m_LCGStrategyParameters.CustomizationFormText = "Strategy parameters";
            this.m_LCGStrategyParameters.ExpandButtonVisible = true;
            this.m_LCGStrategyParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourFillStrategy,
            this.m_LCIHatchFillStrategy,
            this.m_LCIMedialCurveStrategy,
            this.m_LCIFilterSettings,
            this.m_LCISpiralFIllStrategy});
            this.m_LCGStrategyParameters.Location = new System.Drawing.Point(0, 194);
            this.m_LCGStrategyParameters.Name = "m_LCGStrategyParameters";
            this.m_LCGStrategyParameters.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGStrategyParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGStrategyParameters.Size = new System.Drawing.Size(605, 1417);
            this.m_LCGStrategyParameters.Text = "Strategy parameters";
            // 
            // m_LCIContourFillStrategy
            // 
            this.m_LCIContourFillStrategy.Control = this.m_UCContourFillStrategy;
            this.m_LCIContourFillStrategy.Location = new System.Drawing.Point(0, 241);
            this.m_LCIContourFillStrategy.Name = "m_LCIContourFillStrategy";
            this.m_LCIContourFillStrategy.Size = new System.Drawing.Size(597, 442);
            this.m_LCIContourFillStrategy.TextVisible = false;
            // 
            // m_LCIHatchFillStrategy
            // 
            this.m_LCIHatchFillStrategy.Control = this.m_UCHatchFillStrategy;
            this.m_LCIHatchFillStrategy.Location = new System.Drawing.Point(0, 0);
            this.m_LCIHatchFillStrategy.Name = "m_LCIHatchFillStrategy";
            this.m_LCIHatchFillStrategy.Size = new System.Drawing.Size(597, 241);
            this.m_LCIHatchFillStrategy.TextVisible = false;
            // 
            // m_LCIMedialCurveStrategy
            // 
            this.m_LCIMedialCurveStrategy.Control = this.m_UCMedialCurveStrategy;
            this.m_LCIMedialCurveStrategy.Location = new System.Drawing.Point(0, 1060);
            this.m_LCIMedialCurveStrategy.Name = "m_LCIMedialCurveStrategy";
            this.m_LCIMedialCurveStrategy.Size = new System.Drawing.Size(597, 209);
            this.m_LCIMedialCurveStrategy.TextVisible = false;
            // 
            // m_LCIFilterSettings
            // 
            this.m_LCIFilterSettings.Control = this.m_UCFilterSettings;
            this.m_LCIFilterSettings.Location = new System.Drawing.Point(0, 1269);
            this.m_LCIFilterSettings.Name = "m_LCIFilterSettings";
            this.m_LCIFilterSettings.Size = new System.Drawing.Size(597, 108);
            this.m_LCIFilterSettings.TextVisible = false;
            // 
            // m_LCISpiralFIllStrategy
            // 
            this.m_LCISpiralFIllStrategy.Control = this.m_UCSpiralFillStrategy;
            this.m_LCISpiralFIllStrategy.Location = new System.Drawing.Point(0, 683);
            this.m_LCISpiralFIllStrategy.Name = "m_LCISpiralFIllStrategy";
            this.m_LCISpiralFIllStrategy.Size = new System.Drawing.Size(597, 377);
            this.m_LCISpiralFIllStrategy.TextVisible = false;
            // 
            // m_LCGConnectionSettings
            // 
            this.m_LCGConnectionSettings.CustomizationFormText = "Connection settings";
            this.m_LCGConnectionSettings.ExpandButtonVisible = true;
            this.m_LCGConnectionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionSettings});
            this.m_LCGConnectionSettings.Location = new System.Drawing.Point(0, 1611);
            this.m_LCGConnectionSettings.Name = "m_LCGConnectionSettings";
            this.m_LCGConnectionSettings.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGConnectionSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGConnectionSettings.Size = new System.Drawing.Size(605, 1082);
            this.m_LCGConnectionSettings.Text = "Connection settings";
            // 
            // m_LCIConnectionSettings
            // 
            this.m_LCIConnectionSettings.Control = this.m_UCConnectionSettings;
            this.m_LCIConnectionSettings.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIConnectionSettings.CustomizationFormText = "m_LCIConnectionSettings";
            this.m_LCIConnectionSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConnectionSettings.Name = "m_LCIConnectionSettings";
            this.m_LCIConnectionSettings.Size = new System.Drawing.Size(597, 1042);
            this.m_LCIConnectionSettings.TextVisible = false;
            // 
            // m_LCGArcFitSettings
            // 
            this.m_LCGArcFitSettings.CustomizationFormText = "Arc fit settings";
            this.m_LCGArcFitSettings.ExpandButtonVisible = true;
            this.m_LCGArcFitSettings.Expanded = false;
            this.m_LCGArcFitSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIArcFitSettings});
            this.m_LCGArcFitSettings.Location = new System.Drawing.Point(0, 2693);
            this.m_LCGArcFitSettings.Name = "m_LCGArcFitSettings";
            this.m_LCGArcFitSettings.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGArcFitSettings.Size = new System.Drawing.Size(605, 44);
            this.m_LCGArcFitSettings.Text = "Arc fit settings";
            // 
            // m_LCIArcFitSettings
            // 
            this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
            this.m_LCIArcFitSettings.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIArcFitSettings.CustomizationFormText = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Size = new System.Drawing.Size(385, 148);
            this.m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_LCGAngleLimits
            // 
            this.m_LCGAngleLimits.CustomizationFormText = "Angle limits";
            this.m_LCGAngleLimits.ExpandButtonVisible = true;
            this.m_LCGAngleLimits.Expanded = false;
            this.m_LCGAngleLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAngleLimits});
            this.m_LCGAngleLimits.Location = new System.Drawing.Point(0, 2737);
            this.m_LCGAngleLimits.Name = "m_LCGAngleLimits";
            this.m_LCGAngleLimits.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAngleLimits.Size = new System.Drawing.Size(605, 44);
            this.m_LCGAngleLimits.Text = "Angle limits";
            // 
            // m_LCIAngleLimits
            // 
            this.m_LCIAngleLimits.Control = this.m_UCAngleLimits;
            this.m_LCIAngleLimits.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIAngleLimits.CustomizationFormText = "m_LCIAngleLimits";
            this.m_LCIAngleLimits.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAngleLimits.Name = "m_LCIAngleLimits";
            this.m_LCIAngleLimits.Size = new System.Drawing.Size(379, 187);
            this.m_LCIAngleLimits.TextVisible = false;
            // 
            // m_LCGNormalTilt
            // 
            this.m_LCGNormalTilt.CustomizationFormText = "Normal tilt";
            this.m_LCGNormalTilt.ExpandButtonVisible = true;
            this.m_LCGNormalTilt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAngleTilt});
            this.m_LCGNormalTilt.Location = new System.Drawing.Point(0, 2781);
            this.m_LCGNormalTilt.Name = "m_LCGNormalTilt";
            this.m_LCGNormalTilt.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGNormalTilt.Size = new System.Drawing.Size(605, 168);
            this.m_LCGNormalTilt.Text = "Normal tilt";
            // 
            // m_LCIAngleTilt
            // 
            this.m_LCIAngleTilt.Control = this.m_UCNormalTilt;
            this.m_LCIAngleTilt.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIAngleTilt.CustomizationFormText = "m_LCIAngleTilt";
            this.m_LCIAngleTilt.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAngleTilt.Name = "m_LCIAngleTilt";
            this.m_LCIAngleTilt.Size = new System.Drawing.Size(571, 102);
            this.m_LCIAngleTilt.TextVisible = false;
            // 
            // UCFillStrategyEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.m_Layout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCFillStrategyEditor";
            this.Size = new System.Drawing.Size(639, 1330);
            this.Load += new System.EventHandler(this.UCFillStrategyEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
            this.m_Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeStrategies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFillStrategies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStrategyTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGStrategyParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFillStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHatchFillStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMedialCurveStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFilterSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralFIllStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcFitSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAngleLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGNormalTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleTilt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_Layout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFillStrategies;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGStrategyParameters;
        private UCContourFillStrategy m_UCContourFillStrategy;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFillStrategy;
        private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalsTiltAnglesSettings m_UCNormalTilt;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAngleLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGNormalTilt;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleTilt;
        private UCHatchFillStrategy m_UCHatchFillStrategy;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHatchFillStrategy;
        private DevExpress.XtraTreeList.TreeList m_TreeStrategies;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStrategyTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCNodeText;
        private UCMedialCurveStrategy m_UCMedialCurveStrategy;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMedialCurveStrategy;
        private UCSlicerFilterSettings m_UCFilterSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFilterSettings;
        private UCSpiralFillStrategy m_UCSpiralFillStrategy;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralFIllStrategy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
