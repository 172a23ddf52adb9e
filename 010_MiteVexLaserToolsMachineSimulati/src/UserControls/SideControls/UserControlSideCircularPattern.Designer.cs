namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
	partial class UserControlSideCircularPattern {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideCircularPattern));
			this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_CEReverseOperations = new DevExpress.XtraEditors.CheckEdit();
			this.m_CBIntervalPerStep = new DevExpress.XtraEditors.CheckEdit();
			this.m_UCAxisRootInput = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_ButtonSelect = new DevExpress.XtraEditors.SimpleButton();
			this.m_ButtonInvert = new DevExpress.XtraEditors.SimpleButton();
			this.m_InputCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
			this.m_DIStepSize = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_ButtonAxisZ = new DevExpress.XtraEditors.SimpleButton();
			this.m_ButtonAxisY = new DevExpress.XtraEditors.SimpleButton();
			this.m_ButtonAxisX = new DevExpress.XtraEditors.SimpleButton();
			this.m_UCAxisDirInput = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_TreeListOps = new DevExpress.XtraTreeList.TreeList();
			this.m_TLCOperationName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCGOperations = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCITreeListOps = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_LCGAxis = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIInterval = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCICount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIIntervalPerStep = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIAxisRoot = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIAxis = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CEReverseOperations.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBIntervalPerStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIStepSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TreeListOps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOperations)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListOps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCICount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIIntervalPerStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisRoot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_CEReverseOperations);
			this.m_LayoutControl.Controls.Add(this.m_CBIntervalPerStep);
			this.m_LayoutControl.Controls.Add(this.m_UCAxisRootInput);
			this.m_LayoutControl.Controls.Add(this.m_ButtonSelect);
			this.m_LayoutControl.Controls.Add(this.m_ButtonInvert);
			this.m_LayoutControl.Controls.Add(this.m_InputCount);
			this.m_LayoutControl.Controls.Add(this.m_DIStepSize);
			this.m_LayoutControl.Controls.Add(this.m_ButtonAxisZ);
			this.m_LayoutControl.Controls.Add(this.m_ButtonAxisY);
			this.m_LayoutControl.Controls.Add(this.m_ButtonAxisX);
			this.m_LayoutControl.Controls.Add(this.m_UCAxisDirInput);
			this.m_LayoutControl.Controls.Add(this.m_TreeListOps);
			resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_LayoutControl.Root = this.Root;
			// 
			// m_CEReverseOperations
			// 
			resources.ApplyResources(this.m_CEReverseOperations, "m_CEReverseOperations");
			this.m_CEReverseOperations.Name = "m_CEReverseOperations";
			this.m_CEReverseOperations.Properties.Caption = resources.GetString("m_CEReverseOperations.Properties.Caption");
			this.m_CEReverseOperations.StyleController = this.m_LayoutControl;
			this.m_CEReverseOperations.CheckedChanged += new System.EventHandler(this.m_CEReverseOperations_CheckedChanged);
			// 
			// m_CBIntervalPerStep
			// 
			resources.ApplyResources(this.m_CBIntervalPerStep, "m_CBIntervalPerStep");
			this.m_CBIntervalPerStep.Name = "m_CBIntervalPerStep";
			this.m_CBIntervalPerStep.Properties.Caption = resources.GetString("m_CBIntervalPerStep.Properties.Caption");
			this.m_CBIntervalPerStep.StyleController = this.m_LayoutControl;
			this.m_CBIntervalPerStep.CheckedChanged += new System.EventHandler(this.m_CBIntervalPerStep_CheckedChanged);
			// 
			// m_UCAxisRootInput
			// 
			this.m_UCAxisRootInput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCAxisRootInput.Appearance.Font")));
			this.m_UCAxisRootInput.Appearance.Options.UseFont = true;
			this.m_UCAxisRootInput.CoordinateX = 0D;
			this.m_UCAxisRootInput.CoordinateY = 0D;
			this.m_UCAxisRootInput.CoordinateZ = 0D;
			this.m_UCAxisRootInput.ImmediateValueChangedEvents = false;
			this.m_UCAxisRootInput.Increment = 1D;
			this.m_UCAxisRootInput.LabelText1 = "X";
			this.m_UCAxisRootInput.LabelText2 = "Y";
			this.m_UCAxisRootInput.LabelText3 = "Z";
			resources.ApplyResources(this.m_UCAxisRootInput, "m_UCAxisRootInput");
			this.m_UCAxisRootInput.Name = "m_UCAxisRootInput";
			this.m_UCAxisRootInput.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_UCAxisRootInput.ValueChanged += new System.EventHandler(this.m_UCAxisRootInput_ValueChanged);
			// 
			// m_ButtonSelect
			// 
			resources.ApplyResources(this.m_ButtonSelect, "m_ButtonSelect");
			this.m_ButtonSelect.Name = "m_ButtonSelect";
			this.m_ButtonSelect.StyleController = this.m_LayoutControl;
			this.m_ButtonSelect.Click += new System.EventHandler(this.m_ButtonSelect_Click);
			// 
			// m_ButtonInvert
			// 
			resources.ApplyResources(this.m_ButtonInvert, "m_ButtonInvert");
			this.m_ButtonInvert.Name = "m_ButtonInvert";
			this.m_ButtonInvert.StyleController = this.m_LayoutControl;
			this.m_ButtonInvert.Click += new System.EventHandler(this.m_ButtonInvert_Click);
			// 
			// m_InputCount
			// 
			resources.ApplyResources(this.m_InputCount, "m_InputCount");
			this.m_InputCount.MaxValue = 99999999;
			this.m_InputCount.MinValue = 1;
			this.m_InputCount.Name = "m_InputCount";
			this.m_InputCount.NeedSelectAll = false;
			this.m_InputCount.Properties.Appearance.Options.UseTextOptions = true;
			this.m_InputCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_InputCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputCount.Properties.Buttons"))))});
			this.m_InputCount.Properties.MaxValue = new decimal(new int[] {
			99999999,
			0,
			0,
			0});
			this.m_InputCount.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.m_InputCount.StyleController = this.m_LayoutControl;
			this.m_InputCount.Value = 1;
			this.m_InputCount.ValueChanged += new System.EventHandler(this.m_InputCount_ValueChanged);
			// 
			// m_DIStepSize
			// 
			this.m_DIStepSize.AllowFormulaEdit = false;
			this.m_DIStepSize.AngleDecimals = 3;
			this.m_DIStepSize.BindingSourceProperty = null;
			this.m_DIStepSize.CustomSuffix = "";
			resources.ApplyResources(this.m_DIStepSize, "m_DIStepSize");
			this.m_DIStepSize.Increment = 1D;
			this.m_DIStepSize.LengthDecimals = 4;
			this.m_DIStepSize.MaxValue = 360D;
			this.m_DIStepSize.MinValue = -360D;
			this.m_DIStepSize.Name = "m_DIStepSize";
			this.m_DIStepSize.NeedSelectAll = false;
			this.m_DIStepSize.Parameters = null;
			this.m_DIStepSize.Properties.Appearance.Options.UseTextOptions = true;
			this.m_DIStepSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.m_DIStepSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIStepSize.Properties.Buttons"))))});
			this.m_DIStepSize.Properties.DisplayFormat.FormatString = "0.### °";
			this.m_DIStepSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIStepSize.Properties.EditFormat.FormatString = "0.### °";
			this.m_DIStepSize.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIStepSize.Properties.MaxValue = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.m_DIStepSize.Properties.MinValue = new decimal(new int[] {
			360,
			0,
			0,
			-2147483648});
			this.m_DIStepSize.SpeedInput = false;
			this.m_DIStepSize.StyleController = this.m_LayoutControl;
			this.m_DIStepSize.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIStepSize.Value = 30D;
			this.m_DIStepSize.BindingSourceProperty = "Operation.Interval";
			// 
			// m_ButtonAxisZ
			// 
			resources.ApplyResources(this.m_ButtonAxisZ, "m_ButtonAxisZ");
			this.m_ButtonAxisZ.Name = "m_ButtonAxisZ";
			this.m_ButtonAxisZ.StyleController = this.m_LayoutControl;
			this.m_ButtonAxisZ.Click += new System.EventHandler(this.m_ButtonAxisZ_Click);
			// 
			// m_ButtonAxisY
			// 
			resources.ApplyResources(this.m_ButtonAxisY, "m_ButtonAxisY");
			this.m_ButtonAxisY.Name = "m_ButtonAxisY";
			this.m_ButtonAxisY.StyleController = this.m_LayoutControl;
			this.m_ButtonAxisY.Click += new System.EventHandler(this.m_ButtonAxisY_Click);
			// 
			// m_ButtonAxisX
			// 
			resources.ApplyResources(this.m_ButtonAxisX, "m_ButtonAxisX");
			this.m_ButtonAxisX.Name = "m_ButtonAxisX";
			this.m_ButtonAxisX.StyleController = this.m_LayoutControl;
			this.m_ButtonAxisX.Click += new System.EventHandler(this.m_ButtonAxisX_Click);
			// 
			// m_UCAxisDirInput
			// 
			this.m_UCAxisDirInput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCAxisDirInput.Appearance.Font")));
			this.m_UCAxisDirInput.Appearance.Options.UseFont = true;
			this.m_UCAxisDirInput.CoordinateX = 0D;
			this.m_UCAxisDirInput.CoordinateY = 0D;
			this.m_UCAxisDirInput.CoordinateZ = 1D;
			this.m_UCAxisDirInput.ImmediateValueChangedEvents = true;
			this.m_UCAxisDirInput.Increment = 1D;
			this.m_UCAxisDirInput.LabelText1 = "X";
			this.m_UCAxisDirInput.LabelText2 = "Y";
			this.m_UCAxisDirInput.LabelText3 = "Z";
			resources.ApplyResources(this.m_UCAxisDirInput, "m_UCAxisDirInput");
			this.m_UCAxisDirInput.Name = "m_UCAxisDirInput";
			this.m_UCAxisDirInput.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
			this.m_UCAxisDirInput.ValueChanged += new System.EventHandler(this.m_UCAxisDirInput_ValueChanged);
			// 
			// m_TreeListOps
			// 
			this.m_TreeListOps.AutoFillColumn = this.m_TLCOperationName;
			this.m_TreeListOps.CheckBoxFieldName = "Checked";
			this.m_TreeListOps.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.m_TLCOperationName});
			this.m_TreeListOps.FixedLineWidth = 1;
			this.m_TreeListOps.HorzScrollStep = 2;
			resources.ApplyResources(this.m_TreeListOps, "m_TreeListOps");
			this.m_TreeListOps.MinWidth = 16;
			this.m_TreeListOps.Name = "m_TreeListOps";
			this.m_TreeListOps.BeginUnboundLoad();
			this.m_TreeListOps.AppendNode(new object[] {
			"Sample"}, -1, System.Windows.Forms.CheckState.Checked);
			this.m_TreeListOps.EndUnboundLoad();
			this.m_TreeListOps.OptionsBehavior.AutoPopulateColumns = false;
			this.m_TreeListOps.OptionsSelection.MultiSelect = true;
			this.m_TreeListOps.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.m_TreeListOps.OptionsView.ShowIndicator = false;
			this.m_TreeListOps.OptionsView.ShowRoot = false;
			this.m_TreeListOps.TreeLevelWidth = 12;
			this.m_TreeListOps.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.m_TreeListOps_AfterCheckNode);
			// 
			// m_TLCOperationName
			// 
			resources.ApplyResources(this.m_TLCOperationName, "m_TLCOperationName");
			this.m_TLCOperationName.FieldName = "Name";
			this.m_TLCOperationName.Name = "m_TLCOperationName";
			this.m_TLCOperationName.OptionsColumn.AllowEdit = false;
			this.m_TLCOperationName.OptionsColumn.AllowMove = false;
			this.m_TLCOperationName.OptionsFilter.AllowAutoFilter = false;
			this.m_TLCOperationName.OptionsFilter.AllowFilter = false;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCGOperations,
			this.emptySpaceItem1,
			this.m_LCGAxis});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(367, 723);
			this.Root.TextVisible = false;
			// 
			// m_LCGOperations
			// 
			this.m_LCGOperations.ExpandButtonVisible = true;
			this.m_LCGOperations.ExpandOnDoubleClick = true;
			this.m_LCGOperations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCITreeListOps,
			this.layoutControlItem7});
			this.m_LCGOperations.Location = new System.Drawing.Point(0, 0);
			this.m_LCGOperations.Name = "m_LCGOperations";
			this.m_LCGOperations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGOperations.Size = new System.Drawing.Size(367, 365);
			resources.ApplyResources(this.m_LCGOperations, "m_LCGOperations");
			// 
			// m_LCITreeListOps
			// 
			this.m_LCITreeListOps.Control = this.m_TreeListOps;
			this.m_LCITreeListOps.Location = new System.Drawing.Point(0, 0);
			this.m_LCITreeListOps.Name = "m_LCITreeListOps";
			this.m_LCITreeListOps.Size = new System.Drawing.Size(361, 314);
			this.m_LCITreeListOps.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.m_CEReverseOperations;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 314);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(361, 24);
			this.layoutControlItem7.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 710);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(367, 13);
			// 
			// m_LCGAxis
			// 
			this.m_LCGAxis.ExpandButtonVisible = true;
			this.m_LCGAxis.ExpandOnDoubleClick = true;
			this.m_LCGAxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.m_LCIInterval,
			this.m_LCICount,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.m_LCIIntervalPerStep,
			this.m_LCIAxisRoot,
			this.m_LCIAxis});
			this.m_LCGAxis.Location = new System.Drawing.Point(0, 365);
			this.m_LCGAxis.Name = "m_LCGAxis";
			this.m_LCGAxis.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGAxis.Size = new System.Drawing.Size(367, 345);
			resources.ApplyResources(this.m_LCGAxis, "m_LCGAxis");
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.m_ButtonAxisX;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 168);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(120, 26);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.m_ButtonAxisY;
			this.layoutControlItem2.Location = new System.Drawing.Point(120, 168);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(119, 26);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.m_ButtonAxisZ;
			this.layoutControlItem3.Location = new System.Drawing.Point(239, 168);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(122, 26);
			this.layoutControlItem3.TextVisible = false;
			// 
			// m_LCIInterval
			// 
			this.m_LCIInterval.Control = this.m_DIStepSize;
			this.m_LCIInterval.Location = new System.Drawing.Point(0, 246);
			this.m_LCIInterval.Name = "m_LCIInterval";
			this.m_LCIInterval.Size = new System.Drawing.Size(361, 24);
			resources.ApplyResources(this.m_LCIInterval, "m_LCIInterval");
			this.m_LCIInterval.TextSize = new System.Drawing.Size(81, 13);
			// 
			// m_LCICount
			// 
			this.m_LCICount.Control = this.m_InputCount;
			this.m_LCICount.Location = new System.Drawing.Point(0, 294);
			this.m_LCICount.Name = "m_LCICount";
			this.m_LCICount.Size = new System.Drawing.Size(361, 24);
			resources.ApplyResources(this.m_LCICount, "m_LCICount");
			this.m_LCICount.TextSize = new System.Drawing.Size(81, 13);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.m_ButtonInvert;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 194);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(361, 26);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.m_ButtonSelect;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 220);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(361, 26);
			this.layoutControlItem5.TextVisible = false;
			// 
			// m_LCIIntervalPerStep
			// 
			this.m_LCIIntervalPerStep.Control = this.m_CBIntervalPerStep;
			this.m_LCIIntervalPerStep.Location = new System.Drawing.Point(0, 270);
			this.m_LCIIntervalPerStep.Name = "m_LCIIntervalPerStep";
			this.m_LCIIntervalPerStep.Size = new System.Drawing.Size(361, 24);
			resources.ApplyResources(this.m_LCIIntervalPerStep, "m_LCIIntervalPerStep");
			this.m_LCIIntervalPerStep.TextSize = new System.Drawing.Size(81, 13);
			// 
			// m_LCIAxisRoot
			// 
			this.m_LCIAxisRoot.Control = this.m_UCAxisRootInput;
			this.m_LCIAxisRoot.Location = new System.Drawing.Point(0, 0);
			this.m_LCIAxisRoot.Name = "m_LCIAxisRoot";
			this.m_LCIAxisRoot.Size = new System.Drawing.Size(361, 84);
			resources.ApplyResources(this.m_LCIAxisRoot, "m_LCIAxisRoot");
			this.m_LCIAxisRoot.TextSize = new System.Drawing.Size(81, 13);
			// 
			// m_LCIAxis
			// 
			this.m_LCIAxis.Control = this.m_UCAxisDirInput;
			this.m_LCIAxis.Location = new System.Drawing.Point(0, 84);
			this.m_LCIAxis.Name = "m_LCIAxis";
			this.m_LCIAxis.Size = new System.Drawing.Size(361, 84);
			resources.ApplyResources(this.m_LCIAxis, "m_LCIAxis");
			this.m_LCIAxis.TextSize = new System.Drawing.Size(81, 13);
			// 
			// UserControlSideCircularPattern
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "UserControlSideCircularPattern";
			this.Controls.SetChildIndex(this.m_LayoutControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CEReverseOperations.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBIntervalPerStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_InputCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIStepSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TreeListOps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGOperations)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListOps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCICount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIIntervalPerStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisRoot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIAxis)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraEditors.SimpleButton m_ButtonSelect;
		private DevExpress.XtraEditors.SimpleButton m_ButtonInvert;
		private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputCount;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStepSize;
		private DevExpress.XtraEditors.SimpleButton m_ButtonAxisZ;
		private DevExpress.XtraEditors.SimpleButton m_ButtonAxisY;
		private DevExpress.XtraEditors.SimpleButton m_ButtonAxisX;
		private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_UCAxisDirInput;
		private DevExpress.XtraTreeList.TreeList m_TreeListOps;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCOperationName;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperations;
		private DevExpress.XtraLayout.LayoutControlItem m_LCITreeListOps;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxis;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIAxis;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIInterval;
		private DevExpress.XtraLayout.LayoutControlItem m_LCICount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_UCAxisRootInput;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIAxisRoot;
		private DevExpress.XtraEditors.CheckEdit m_CBIntervalPerStep;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIIntervalPerStep;
		private DevExpress.XtraEditors.CheckEdit m_CEReverseOperations;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}
