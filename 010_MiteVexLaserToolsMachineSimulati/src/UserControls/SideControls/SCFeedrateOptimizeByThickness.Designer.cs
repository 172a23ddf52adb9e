namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
	partial class SCFeedrateOptimizeByThickness {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
			this.m_InputSampleCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
			this.m_DISampleRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_ButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.m_DIMaxThickness = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIMinThickness = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIMaxPartDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIMaxPartDistance = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_LCIMinThickness = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIMaxThickness = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCISampleRadius = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCISampleCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.m_SBAddColumn = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBAddMaterial = new DevExpress.XtraEditors.SimpleButton();
			this.m_SbSaveData = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBLoadData = new DevExpress.XtraEditors.SimpleButton();
			this.m_GCData = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
			this.m_Layout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_InputSampleCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DISampleRadius.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxThickness.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMinThickness.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxPartDistance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxPartDistance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMinThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISampleRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISampleCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_GCData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			this.SuspendLayout();
			// 
			// m_Layout
			// 
			this.m_Layout.Controls.Add(this.m_InputSampleCount);
			this.m_Layout.Controls.Add(this.m_DISampleRadius);
			this.m_Layout.Controls.Add(this.m_ButtonApply);
			this.m_Layout.Controls.Add(this.m_DIMaxThickness);
			this.m_Layout.Controls.Add(this.m_DIMinThickness);
			this.m_Layout.Controls.Add(this.m_DIMaxPartDistance);
			this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Layout.Location = new System.Drawing.Point(0, 0);
			this.m_Layout.Name = "m_Layout";
			this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_Layout.Root = this.Root;
			this.m_Layout.Size = new System.Drawing.Size(761, 1000);
			this.m_Layout.TabIndex = 1;
			this.m_Layout.Text = "layoutControl1";
			// 
			// m_InputSampleCount
			// 
			this.m_InputSampleCount.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.m_InputSampleCount.Location = new System.Drawing.Point(159, 154);
			this.m_InputSampleCount.MaxValue = 0;
			this.m_InputSampleCount.MinValue = 0;
			this.m_InputSampleCount.Name = "m_InputSampleCount";
			this.m_InputSampleCount.NeedSelectAll = false;
			this.m_InputSampleCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_InputSampleCount.Size = new System.Drawing.Size(584, 28);
			this.m_InputSampleCount.StyleController = this.m_Layout;
			this.m_InputSampleCount.TabIndex = 9;
			this.m_InputSampleCount.Value = 0;
			this.m_InputSampleCount.EditValueChanged += new System.EventHandler(this.m_InputSampleCount_EditValueChanged);
			// 
			// m_DISampleRadius
			// 
			this.m_DISampleRadius.AllowFormulaEdit = false;
			this.m_DISampleRadius.AngleDecimals = 3;
			this.m_DISampleRadius.CustomSuffix = "";
			this.m_DISampleRadius.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.m_DISampleRadius.LengthDecimals = 4;
			this.m_DISampleRadius.Location = new System.Drawing.Point(159, 120);
			this.m_DISampleRadius.MaxValue = 0D;
			this.m_DISampleRadius.MinValue = 0D;
			this.m_DISampleRadius.Name = "m_DISampleRadius";
			this.m_DISampleRadius.NeedSelectAll = false;
			this.m_DISampleRadius.Parameters = null;
			this.m_DISampleRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DISampleRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DISampleRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DISampleRadius.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DISampleRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DISampleRadius.Properties.ValidateOnEnterKey = true;
			this.m_DISampleRadius.Size = new System.Drawing.Size(584, 28);
			this.m_DISampleRadius.SpeedInput = false;
			this.m_DISampleRadius.StyleController = this.m_Layout;
			this.m_DISampleRadius.TabIndex = 8;
			this.m_DISampleRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DISampleRadius.Value = 0D;
			this.m_DISampleRadius.EditValueChanged += new System.EventHandler(this.m_DISampleRadius_EditValueChanged);
			// 
			// m_ButtonApply
			// 
			this.m_ButtonApply.Location = new System.Drawing.Point(18, 188);
			this.m_ButtonApply.Name = "m_ButtonApply";
			this.m_ButtonApply.Size = new System.Drawing.Size(725, 32);
			this.m_ButtonApply.StyleController = this.m_Layout;
			this.m_ButtonApply.TabIndex = 7;
			this.m_ButtonApply.Text = "Apply";
			this.m_ButtonApply.Click += new System.EventHandler(this.m_ButtonApply_Click);
			// 
			// m_DIMaxThickness
			// 
			this.m_DIMaxThickness.AllowFormulaEdit = false;
			this.m_DIMaxThickness.AngleDecimals = 3;
			this.m_DIMaxThickness.CustomSuffix = "";
			this.m_DIMaxThickness.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.m_DIMaxThickness.LengthDecimals = 4;
			this.m_DIMaxThickness.Location = new System.Drawing.Point(159, 86);
			this.m_DIMaxThickness.MaxValue = 0D;
			this.m_DIMaxThickness.MinValue = 0D;
			this.m_DIMaxThickness.Name = "m_DIMaxThickness";
			this.m_DIMaxThickness.NeedSelectAll = false;
			this.m_DIMaxThickness.Parameters = null;
			this.m_DIMaxThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIMaxThickness.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIMaxThickness.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxThickness.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIMaxThickness.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxThickness.Properties.ValidateOnEnterKey = true;
			this.m_DIMaxThickness.Size = new System.Drawing.Size(584, 28);
			this.m_DIMaxThickness.SpeedInput = false;
			this.m_DIMaxThickness.StyleController = this.m_Layout;
			this.m_DIMaxThickness.TabIndex = 6;
			this.m_DIMaxThickness.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIMaxThickness.Value = 0D;
			this.m_DIMaxThickness.EditValueChanged += new System.EventHandler(this.m_DIMaxThickness_EditValueChanged);
			// 
			// m_DIMinThickness
			// 
			this.m_DIMinThickness.AllowFormulaEdit = false;
			this.m_DIMinThickness.AngleDecimals = 3;
			this.m_DIMinThickness.CustomSuffix = "";
			this.m_DIMinThickness.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.m_DIMinThickness.LengthDecimals = 4;
			this.m_DIMinThickness.Location = new System.Drawing.Point(159, 52);
			this.m_DIMinThickness.MaxValue = 0D;
			this.m_DIMinThickness.MinValue = 0D;
			this.m_DIMinThickness.Name = "m_DIMinThickness";
			this.m_DIMinThickness.NeedSelectAll = false;
			this.m_DIMinThickness.Parameters = null;
			this.m_DIMinThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIMinThickness.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIMinThickness.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMinThickness.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIMinThickness.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMinThickness.Properties.ValidateOnEnterKey = true;
			this.m_DIMinThickness.Size = new System.Drawing.Size(584, 28);
			this.m_DIMinThickness.SpeedInput = false;
			this.m_DIMinThickness.StyleController = this.m_Layout;
			this.m_DIMinThickness.TabIndex = 5;
			this.m_DIMinThickness.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIMinThickness.Value = 0D;
			this.m_DIMinThickness.EditValueChanged += new System.EventHandler(this.m_DIMinThickness_EditValueChanged);
			// 
			// m_DIMaxPartDistance
			// 
			this.m_DIMaxPartDistance.AllowFormulaEdit = false;
			this.m_DIMaxPartDistance.AngleDecimals = 3;
			this.m_DIMaxPartDistance.CustomSuffix = "";
			this.m_DIMaxPartDistance.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.m_DIMaxPartDistance.LengthDecimals = 4;
			this.m_DIMaxPartDistance.Location = new System.Drawing.Point(159, 18);
			this.m_DIMaxPartDistance.MaxValue = 0D;
			this.m_DIMaxPartDistance.MinValue = 0D;
			this.m_DIMaxPartDistance.Name = "m_DIMaxPartDistance";
			this.m_DIMaxPartDistance.NeedSelectAll = false;
			this.m_DIMaxPartDistance.Parameters = null;
			this.m_DIMaxPartDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.m_DIMaxPartDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.m_DIMaxPartDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxPartDistance.Properties.EditFormat.FormatString = "0.#### mm";
			this.m_DIMaxPartDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxPartDistance.Properties.ValidateOnEnterKey = true;
			this.m_DIMaxPartDistance.Size = new System.Drawing.Size(584, 28);
			this.m_DIMaxPartDistance.SpeedInput = false;
			this.m_DIMaxPartDistance.StyleController = this.m_Layout;
			this.m_DIMaxPartDistance.TabIndex = 4;
			this.m_DIMaxPartDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIMaxPartDistance.Value = 0D;
			this.m_DIMaxPartDistance.EditValueChanged += new System.EventHandler(this.m_DIMaxPartDistance_EditValueChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIMaxPartDistance,
			this.emptySpaceItem1,
			this.m_LCIMinThickness,
			this.m_LCIMaxThickness,
			this.layoutControlItem1,
			this.m_LCISampleRadius,
			this.m_LCISampleCount});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(761, 1000);
			this.Root.TextVisible = false;
			// 
			// m_LCIMaxPartDistance
			// 
			this.m_LCIMaxPartDistance.Control = this.m_DIMaxPartDistance;
			this.m_LCIMaxPartDistance.Location = new System.Drawing.Point(0, 0);
			this.m_LCIMaxPartDistance.Name = "m_LCIMaxPartDistance";
			this.m_LCIMaxPartDistance.Size = new System.Drawing.Size(731, 34);
			this.m_LCIMaxPartDistance.Text = "Max part distance";
			this.m_LCIMaxPartDistance.TextSize = new System.Drawing.Size(123, 19);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 208);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(731, 762);
			// 
			// m_LCIMinThickness
			// 
			this.m_LCIMinThickness.Control = this.m_DIMinThickness;
			this.m_LCIMinThickness.Location = new System.Drawing.Point(0, 34);
			this.m_LCIMinThickness.Name = "m_LCIMinThickness";
			this.m_LCIMinThickness.Size = new System.Drawing.Size(731, 34);
			this.m_LCIMinThickness.Text = "Min thickness";
			this.m_LCIMinThickness.TextSize = new System.Drawing.Size(123, 19);
			// 
			// m_LCIMaxThickness
			// 
			this.m_LCIMaxThickness.Control = this.m_DIMaxThickness;
			this.m_LCIMaxThickness.Location = new System.Drawing.Point(0, 68);
			this.m_LCIMaxThickness.Name = "m_LCIMaxThickness";
			this.m_LCIMaxThickness.Size = new System.Drawing.Size(731, 34);
			this.m_LCIMaxThickness.Text = "Max thickness";
			this.m_LCIMaxThickness.TextSize = new System.Drawing.Size(123, 19);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.m_ButtonApply;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 170);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(731, 38);
			this.layoutControlItem1.TextVisible = false;
			// 
			// m_LCISampleRadius
			// 
			this.m_LCISampleRadius.Control = this.m_DISampleRadius;
			this.m_LCISampleRadius.Location = new System.Drawing.Point(0, 102);
			this.m_LCISampleRadius.Name = "m_LCISampleRadius";
			this.m_LCISampleRadius.Size = new System.Drawing.Size(731, 34);
			this.m_LCISampleRadius.Text = "Sample radius";
			this.m_LCISampleRadius.TextSize = new System.Drawing.Size(123, 19);
			// 
			// m_LCISampleCount
			// 
			this.m_LCISampleCount.Control = this.m_InputSampleCount;
			this.m_LCISampleCount.Location = new System.Drawing.Point(0, 136);
			this.m_LCISampleCount.Name = "m_LCISampleCount";
			this.m_LCISampleCount.Size = new System.Drawing.Size(731, 34);
			this.m_LCISampleCount.Text = "Sample count";
			this.m_LCISampleCount.TextSize = new System.Drawing.Size(123, 19);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(763, 1035);
			this.xtraTabControl1.TabIndex = 2;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.m_Layout);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(761, 1000);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.layoutControl1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(761, 1000);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.m_SBAddColumn);
			this.layoutControl1.Controls.Add(this.m_SBAddMaterial);
			this.layoutControl1.Controls.Add(this.m_SbSaveData);
			this.layoutControl1.Controls.Add(this.m_SBLoadData);
			this.layoutControl1.Controls.Add(this.m_GCData);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(761, 1000);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// m_SBAddColumn
			// 
			this.m_SBAddColumn.Location = new System.Drawing.Point(383, 56);
			this.m_SBAddColumn.Name = "m_SBAddColumn";
			this.m_SBAddColumn.Size = new System.Drawing.Size(360, 32);
			this.m_SBAddColumn.StyleController = this.layoutControl1;
			this.m_SBAddColumn.TabIndex = 8;
			this.m_SBAddColumn.Text = "Add column";
			this.m_SBAddColumn.Click += new System.EventHandler(this.m_SBAddColumn_Click);
			// 
			// m_SBAddMaterial
			// 
			this.m_SBAddMaterial.Location = new System.Drawing.Point(18, 56);
			this.m_SBAddMaterial.Name = "m_SBAddMaterial";
			this.m_SBAddMaterial.Size = new System.Drawing.Size(359, 32);
			this.m_SBAddMaterial.StyleController = this.layoutControl1;
			this.m_SBAddMaterial.TabIndex = 7;
			this.m_SBAddMaterial.Text = "Add material";
			this.m_SBAddMaterial.Click += new System.EventHandler(this.m_SBAddMaterial_Click);
			// 
			// m_SbSaveData
			// 
			this.m_SbSaveData.Location = new System.Drawing.Point(383, 18);
			this.m_SbSaveData.Name = "m_SbSaveData";
			this.m_SbSaveData.Size = new System.Drawing.Size(360, 32);
			this.m_SbSaveData.StyleController = this.layoutControl1;
			this.m_SbSaveData.TabIndex = 6;
			this.m_SbSaveData.Text = "Save";
			this.m_SbSaveData.Click += new System.EventHandler(this.m_SbSaveData_Click);
			// 
			// m_SBLoadData
			// 
			this.m_SBLoadData.Location = new System.Drawing.Point(18, 18);
			this.m_SBLoadData.Name = "m_SBLoadData";
			this.m_SBLoadData.Size = new System.Drawing.Size(359, 32);
			this.m_SBLoadData.StyleController = this.layoutControl1;
			this.m_SBLoadData.TabIndex = 5;
			this.m_SBLoadData.Text = "Open";
			this.m_SBLoadData.Click += new System.EventHandler(this.m_SBLoadData_Click);
			// 
			// m_GCData
			// 
			this.m_GCData.Location = new System.Drawing.Point(18, 94);
			this.m_GCData.MainView = this.gridView1;
			this.m_GCData.Name = "m_GCData";
			this.m_GCData.Size = new System.Drawing.Size(725, 888);
			this.m_GCData.TabIndex = 4;
			this.m_GCData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.m_GCData;
			this.gridView1.Name = "gridView1";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem6});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(761, 1000);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.m_GCData;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 76);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(731, 894);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.m_SBLoadData;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(365, 38);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.m_SbSaveData;
			this.layoutControlItem4.Location = new System.Drawing.Point(365, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(366, 38);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.m_SBAddMaterial;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 38);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(365, 38);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.m_SBAddColumn;
			this.layoutControlItem6.Location = new System.Drawing.Point(365, 38);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(366, 38);
			this.layoutControlItem6.TextVisible = false;
			// 
			// SCFeedrateOptimizeByThickness
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "SCFeedrateOptimizeByThickness";
			this.Size = new System.Drawing.Size(763, 1079);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
			this.m_Layout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_InputSampleCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DISampleRadius.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxThickness.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMinThickness.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxPartDistance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxPartDistance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMinThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISampleRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISampleCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_GCData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl m_Layout;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxPartDistance;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxPartDistance;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinThickness;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIMinThickness;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxThickness;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxThickness;
		private DevExpress.XtraEditors.SimpleButton m_ButtonApply;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputSampleCount;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISampleRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISampleRadius;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISampleCount;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl m_GCData;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton m_SbSaveData;
		private DevExpress.XtraEditors.SimpleButton m_SBLoadData;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.SimpleButton m_SBAddColumn;
		private DevExpress.XtraEditors.SimpleButton m_SBAddMaterial;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
	}
}
