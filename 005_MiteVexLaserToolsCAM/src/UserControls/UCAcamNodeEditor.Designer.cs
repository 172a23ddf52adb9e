namespace MiteVex.LaserTools.CAM.UserControls
{
	partial class UCAcamNodeEditor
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
			DevExpress.XtraEditors.RangeControlRange rangeControlRange5 = new DevExpress.XtraEditors.RangeControlRange();
			DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAcamNodeEditor));
			DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView7 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView8 = new DevExpress.XtraCharts.LineSeriesView();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions resizeImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions removeImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions revertImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.m_RCMoveValues = new DevExpress.XtraEditors.RangeControl();
			this.m_MoveValuesPlot = new DevExpress.XtraCharts.ChartControl();
			this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_PCEditRangeModes = new DevExpress.XtraEditors.PanelControl();
			this.m_FPEditRangeMods = new DevExpress.Utils.FlyoutPanel();
			this.m_FPCEditRangeMods = new DevExpress.Utils.FlyoutPanelControl();
			this.m_ACGEditRangeMods = new global::MiteVex.LaserTools.CAM.UserControls.EditForms.AtomicChangeEditFormGrid();
			this.m_PNLEditMovesFlyout = new DevExpress.XtraEditors.PanelControl();
			this.m_FPEditMoves = new DevExpress.Utils.FlyoutPanel();
			this.m_FCEditMoves = new DevExpress.Utils.FlyoutPanelControl();
			this.m_GCMoveDetails = new DevExpress.XtraGrid.GridControl();
			this.m_GVMoveDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.dummy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_SBAddMoves = new DevExpress.XtraEditors.SimpleButton();
			this.m_PNLFlyOutDummy = new DevExpress.XtraEditors.PanelControl();
			this.m_FPAddMoves = new DevExpress.Utils.FlyoutPanel();
			this.m_FPCAddMoves = new DevExpress.Utils.FlyoutPanelControl();
			this.m_LCNodesFlyout = new DevExpress.XtraLayout.LayoutControl();
			this.m_NodeTreeList = new DevExpress.XtraTreeList.TreeList();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_SBRemoveRange = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBEditExistingMods = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBEditMoves = new DevExpress.XtraEditors.SimpleButton();
			this.m_TLModificatorRanges = new DevExpress.XtraTreeList.TreeList();
			this.coltreeListColumn0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.m_ColActions = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.m_RepositoryItemButtonEditActions = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCGSelection = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGModifications = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIModRanges = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRemoveMod = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_SBModifyTechnology = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_RCMoveValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_MoveValuesPlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_PCEditRangeModes)).BeginInit();
			this.m_PCEditRangeModes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FPEditRangeMods)).BeginInit();
			this.m_FPEditRangeMods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FPCEditRangeMods)).BeginInit();
			this.m_FPCEditRangeMods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_PNLEditMovesFlyout)).BeginInit();
			this.m_PNLEditMovesFlyout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FPEditMoves)).BeginInit();
			this.m_FPEditMoves.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FCEditMoves)).BeginInit();
			this.m_FCEditMoves.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_GCMoveDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GVMoveDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PNLFlyOutDummy)).BeginInit();
			this.m_PNLFlyOutDummy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FPAddMoves)).BeginInit();
			this.m_FPAddMoves.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_FPCAddMoves)).BeginInit();
			this.m_FPCAddMoves.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_LCNodesFlyout)).BeginInit();
			this.m_LCNodesFlyout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_NodeTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TLModificatorRanges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepositoryItemButtonEditActions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGSelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGModifications)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIModRanges)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveMod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// m_RCMoveValues
			// 
			this.m_RCMoveValues.Client = this.m_MoveValuesPlot;
			resources.ApplyResources(this.m_RCMoveValues, "m_RCMoveValues");
			this.m_RCMoveValues.Name = "m_RCMoveValues";
			rangeControlRange5.Maximum = 9.6D;
			rangeControlRange5.Minimum = -0.6D;
			rangeControlRange5.Owner = this.m_RCMoveValues;
			this.m_RCMoveValues.SelectedRange = rangeControlRange5;
			this.m_RCMoveValues.StyleController = this.m_LayoutControl;
			// 
			// m_MoveValuesPlot
			// 
			xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
			this.m_MoveValuesPlot.Diagram = xyDiagram5;
			this.m_MoveValuesPlot.Legend.AlignmentHorizontal = ((DevExpress.XtraCharts.LegendAlignmentHorizontal)(resources.GetObject("m_MoveValuesPlot.Legend.AlignmentHorizontal")));
			this.m_MoveValuesPlot.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
			resources.ApplyResources(this.m_MoveValuesPlot, "m_MoveValuesPlot");
			this.m_MoveValuesPlot.Name = "m_MoveValuesPlot";
			series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(series7, "series1");
			series7.SeriesID = 0;
			series7.View = lineSeriesView7;
			series8.CheckedInLegend = false;
			resources.ApplyResources(series8, "series2");
			series8.SeriesID = 1;
			series8.View = lineSeriesView8;
			this.m_MoveValuesPlot.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series7,
        series8};
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_PCEditRangeModes);
			this.m_LayoutControl.Controls.Add(this.m_PNLEditMovesFlyout);
			this.m_LayoutControl.Controls.Add(this.m_SBAddMoves);
			this.m_LayoutControl.Controls.Add(this.m_PNLFlyOutDummy);
			this.m_LayoutControl.Controls.Add(this.m_RCMoveValues);
			this.m_LayoutControl.Controls.Add(this.m_MoveValuesPlot);
			this.m_LayoutControl.Controls.Add(this.m_SBRemoveRange);
			this.m_LayoutControl.Controls.Add(this.m_SBEditExistingMods);
			this.m_LayoutControl.Controls.Add(this.m_SBEditMoves);
			this.m_LayoutControl.Controls.Add(this.m_TLModificatorRanges);
			resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2374, 233, 650, 400);
			this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
			this.m_LayoutControl.Root = this.Root;
			// 
			// m_PCEditRangeModes
			// 
			this.m_PCEditRangeModes.Controls.Add(this.m_FPEditRangeMods);
			resources.ApplyResources(this.m_PCEditRangeModes, "m_PCEditRangeModes");
			this.m_PCEditRangeModes.Name = "m_PCEditRangeModes";
			// 
			// m_FPEditRangeMods
			// 
			this.m_FPEditRangeMods.Controls.Add(this.m_FPCEditRangeMods);
			resources.ApplyResources(this.m_FPEditRangeMods, "m_FPEditRangeMods");
			this.m_FPEditRangeMods.Name = "m_FPEditRangeMods";
			this.m_FPEditRangeMods.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Bottom;
			this.m_FPEditRangeMods.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_FPEditRangeMods.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
			resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
			resources.ApplyResources(buttonImageOptions2, "buttonImageOptions2");
			this.m_FPEditRangeMods.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.Utils.PeekFormButton(resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons"), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons2"))), resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons3"), ((int)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons4"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons6"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons7"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons8"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons9"))), ((object)(resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons10"))), ((int)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons11"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons12")))),
        new DevExpress.Utils.PeekFormButton(resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons13"), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons14"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons15"))), resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons16"), ((int)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons17"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons19"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons20"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons21"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons22"))), ((object)(resources.GetString("m_FPEditRangeMods.OptionsButtonPanel.Buttons23"))), ((int)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons24"))), ((bool)(resources.GetObject("m_FPEditRangeMods.OptionsButtonPanel.Buttons25"))))});
			this.m_FPEditRangeMods.OptionsButtonPanel.ShowButtonPanel = true;
			this.m_FPEditRangeMods.OwnerControl = this.m_PCEditRangeModes;
			this.m_FPEditRangeMods.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.m_FPEditRangeMods_ButtonClick);
			// 
			// m_FPCEditRangeMods
			// 
			this.m_FPCEditRangeMods.Controls.Add(this.m_ACGEditRangeMods);
			resources.ApplyResources(this.m_FPCEditRangeMods, "m_FPCEditRangeMods");
			this.m_FPCEditRangeMods.FlyoutPanel = this.m_FPEditRangeMods;
			this.m_FPCEditRangeMods.Name = "m_FPCEditRangeMods";
			// 
			// m_ACGEditRangeMods
			// 
			this.m_ACGEditRangeMods.DataSource = null;
			this.m_ACGEditRangeMods.EnumDisplayMapOverrides = null;
			resources.ApplyResources(this.m_ACGEditRangeMods, "m_ACGEditRangeMods");
			this.m_ACGEditRangeMods.Name = "m_ACGEditRangeMods";
			// 
			// m_PNLEditMovesFlyout
			// 
			this.m_PNLEditMovesFlyout.Controls.Add(this.m_FPEditMoves);
			resources.ApplyResources(this.m_PNLEditMovesFlyout, "m_PNLEditMovesFlyout");
			this.m_PNLEditMovesFlyout.Name = "m_PNLEditMovesFlyout";
			// 
			// m_FPEditMoves
			// 
			this.m_FPEditMoves.Controls.Add(this.m_FCEditMoves);
			resources.ApplyResources(this.m_FPEditMoves, "m_FPEditMoves");
			this.m_FPEditMoves.Name = "m_FPEditMoves";
			this.m_FPEditMoves.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Bottom;
			this.m_FPEditMoves.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_FPEditMoves.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
			resources.ApplyResources(buttonImageOptions3, "buttonImageOptions3");
			this.m_FPEditMoves.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.Utils.PeekFormButton(resources.GetString("m_FPEditMoves.OptionsButtonPanel.Buttons"), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons1"))), buttonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons2"))), resources.GetString("m_FPEditMoves.OptionsButtonPanel.Buttons3"), ((int)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons4"))), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons6"))), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons7"))), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons8"))), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons9"))), ((object)(resources.GetString("m_FPEditMoves.OptionsButtonPanel.Buttons10"))), ((int)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons11"))), ((bool)(resources.GetObject("m_FPEditMoves.OptionsButtonPanel.Buttons12"))))});
			this.m_FPEditMoves.OptionsButtonPanel.ShowButtonPanel = true;
			this.m_FPEditMoves.OwnerControl = this.m_PNLEditMovesFlyout;
			this.m_FPEditMoves.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.m_FPEditMoves_ButtonClick);
			// 
			// m_FCEditMoves
			// 
			this.m_FCEditMoves.Controls.Add(this.m_GCMoveDetails);
			resources.ApplyResources(this.m_FCEditMoves, "m_FCEditMoves");
			this.m_FCEditMoves.FlyoutPanel = this.m_FPEditMoves;
			this.m_FCEditMoves.Name = "m_FCEditMoves";
			// 
			// m_GCMoveDetails
			// 
			resources.ApplyResources(this.m_GCMoveDetails, "m_GCMoveDetails");
			this.m_GCMoveDetails.MainView = this.m_GVMoveDetails;
			this.m_GCMoveDetails.Name = "m_GCMoveDetails";
			this.m_GCMoveDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GVMoveDetails});
			// 
			// m_GVMoveDetails
			// 
			this.m_GVMoveDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dummy});
			this.m_GVMoveDetails.GridControl = this.m_GCMoveDetails;
			this.m_GVMoveDetails.Name = "m_GVMoveDetails";
			this.m_GVMoveDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.m_GVMoveDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.m_GVMoveDetails.OptionsBehavior.AutoPopulateColumns = false;
			this.m_GVMoveDetails.OptionsCustomization.AllowSort = false;
			this.m_GVMoveDetails.OptionsSelection.MultiSelect = true;
			this.m_GVMoveDetails.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.m_GVMoveDetails_SelectionChanged);
			this.m_GVMoveDetails.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.m_GVMoveDetails_CellValueChanging);
			// 
			// dummy
			// 
			resources.ApplyResources(this.dummy, "dummy");
			this.dummy.Name = "dummy";
			// 
			// m_SBAddMoves
			// 
			this.m_SBAddMoves.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_SBAddMoves.ImageOptions.SvgImage")));
			this.m_SBAddMoves.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.m_SBAddMoves, "m_SBAddMoves");
			this.m_SBAddMoves.Name = "m_SBAddMoves";
			this.m_SBAddMoves.StyleController = this.m_LayoutControl;
			this.m_SBAddMoves.Click += new System.EventHandler(this.m_SBAddMoves_Click);
			// 
			// m_PNLFlyOutDummy
			// 
			this.m_PNLFlyOutDummy.Controls.Add(this.m_FPAddMoves);
			resources.ApplyResources(this.m_PNLFlyOutDummy, "m_PNLFlyOutDummy");
			this.m_PNLFlyOutDummy.Name = "m_PNLFlyOutDummy";
			// 
			// m_FPAddMoves
			// 
			this.m_FPAddMoves.Controls.Add(this.m_FPCAddMoves);
			resources.ApplyResources(this.m_FPAddMoves, "m_FPAddMoves");
			this.m_FPAddMoves.Name = "m_FPAddMoves";
			this.m_FPAddMoves.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
			this.m_FPAddMoves.OptionsBeakPanel.CloseOnOuterClick = false;
			this.m_FPAddMoves.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_FPAddMoves.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
			resources.ApplyResources(buttonImageOptions4, "buttonImageOptions4");
			resources.ApplyResources(buttonImageOptions5, "buttonImageOptions5");
			this.m_FPAddMoves.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.Utils.PeekFormButton(resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons"), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons1"))), buttonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons2"))), resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons3"), ((int)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons4"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons6"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons7"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons8"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons9"))), ((object)(resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons10"))), ((int)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons11"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons12")))),
        new DevExpress.Utils.PeekFormButton(resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons13"), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons14"))), buttonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons15"))), resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons16"), ((int)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons17"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons19"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons20"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons21"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons22"))), ((object)(resources.GetString("m_FPAddMoves.OptionsButtonPanel.Buttons23"))), ((int)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons24"))), ((bool)(resources.GetObject("m_FPAddMoves.OptionsButtonPanel.Buttons25"))))});
			this.m_FPAddMoves.OptionsButtonPanel.ShowButtonPanel = true;
			this.m_FPAddMoves.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.m_FPAddMoves_ButtonClick);
			// 
			// m_FPCAddMoves
			// 
			this.m_FPCAddMoves.Controls.Add(this.m_LCNodesFlyout);
			resources.ApplyResources(this.m_FPCAddMoves, "m_FPCAddMoves");
			this.m_FPCAddMoves.FlyoutPanel = this.m_FPAddMoves;
			this.m_FPCAddMoves.Name = "m_FPCAddMoves";
			// 
			// m_LCNodesFlyout
			// 
			this.m_LCNodesFlyout.Controls.Add(this.m_NodeTreeList);
			resources.ApplyResources(this.m_LCNodesFlyout, "m_LCNodesFlyout");
			this.m_LCNodesFlyout.Name = "m_LCNodesFlyout";
			this.m_LCNodesFlyout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
			this.m_LCNodesFlyout.Root = this.layoutControlGroup1;
			// 
			// m_NodeTreeList
			// 
			resources.ApplyResources(this.m_NodeTreeList, "m_NodeTreeList");
			this.m_NodeTreeList.Name = "m_NodeTreeList";
			this.m_NodeTreeList.OptionsCustomization.AllowSort = false;
			this.m_NodeTreeList.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
			this.m_NodeTreeList.Enter += new System.EventHandler(this.m_NodeTreeList_Enter);
			this.m_NodeTreeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_NodeTreeList_MouseMove);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(934, 546);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.m_NodeTreeList;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(934, 546);
			this.layoutControlItem8.TextVisible = false;
			// 
			// m_SBRemoveRange
			// 
			this.m_SBRemoveRange.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_SBRemoveRange.ImageOptions.SvgImage")));
			this.m_SBRemoveRange.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.m_SBRemoveRange, "m_SBRemoveRange");
			this.m_SBRemoveRange.Name = "m_SBRemoveRange";
			this.m_SBRemoveRange.StyleController = this.m_LayoutControl;
			this.m_SBRemoveRange.Click += new System.EventHandler(this.m_SBRemoveRange_Click);
			// 
			// m_SBEditExistingMods
			// 
			this.m_SBEditExistingMods.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_SBEditExistingMods.ImageOptions.SvgImage")));
			this.m_SBEditExistingMods.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.m_SBEditExistingMods, "m_SBEditExistingMods");
			this.m_SBEditExistingMods.Name = "m_SBEditExistingMods";
			this.m_SBEditExistingMods.StyleController = this.m_LayoutControl;
			this.m_SBEditExistingMods.Click += new System.EventHandler(this.m_SBEditExistingMods_Click);
			// 
			// m_SBEditMoves
			// 
			this.m_SBEditMoves.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_SBEditMoves.ImageOptions.SvgImage")));
			this.m_SBEditMoves.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.m_SBEditMoves, "m_SBEditMoves");
			this.m_SBEditMoves.Name = "m_SBEditMoves";
			this.m_SBEditMoves.StyleController = this.m_LayoutControl;
			this.m_SBEditMoves.Click += new System.EventHandler(this.m_SBEditMoves_Click);
			// 
			// m_TLModificatorRanges
			// 
			this.m_TLModificatorRanges.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.coltreeListColumn0,
            this.m_ColActions});
			resources.ApplyResources(this.m_TLModificatorRanges, "m_TLModificatorRanges");
			this.m_TLModificatorRanges.Name = "m_TLModificatorRanges";
			this.m_TLModificatorRanges.OptionsCustomization.AllowSort = false;
			this.m_TLModificatorRanges.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
			this.m_TLModificatorRanges.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepositoryItemButtonEditActions});
			this.m_TLModificatorRanges.Enter += new System.EventHandler(this.m_TLModificatorRanges_Enter);
			// 
			// coltreeListColumn0
			// 
			resources.ApplyResources(this.coltreeListColumn0, "coltreeListColumn0");
			this.coltreeListColumn0.FieldName = "Name";
			this.coltreeListColumn0.Name = "coltreeListColumn0";
			// 
			// m_ColActions
			// 
			resources.ApplyResources(this.m_ColActions, "m_ColActions");
			this.m_ColActions.ColumnEdit = this.m_RepositoryItemButtonEditActions;
			this.m_ColActions.FieldName = "Actions";
			this.m_ColActions.Name = "m_ColActions";
			// 
			// m_RepositoryItemButtonEditActions
			// 
			resources.ApplyResources(this.m_RepositoryItemButtonEditActions, "m_RepositoryItemButtonEditActions");
			resources.ApplyResources(resizeImageOptions, "editorButtonImageOptions1");
			resources.ApplyResources(removeImageOptions, "editorButtonImageOptions2");
			resources.ApplyResources(revertImageOptions, "editorButtonImageOptions3");
			resources.ApplyResources(editImageOptions, "editorButtonImageOptions4");
			this.m_RepositoryItemButtonEditActions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons"))), resources.GetString("m_RepositoryItemButtonEditActions.Buttons1"), ((int)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons2"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons3"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons4"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons5"))), resizeImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("m_RepositoryItemButtonEditActions.Buttons6"), ((object)(resources.GetString("m_RepositoryItemButtonEditActions.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons9")))),
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons10"))), resources.GetString("m_RepositoryItemButtonEditActions.Buttons11"), ((int)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons12"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons13"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons14"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons15"))), removeImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("m_RepositoryItemButtonEditActions.Buttons16"), ((object)(resources.GetString("m_RepositoryItemButtonEditActions.Buttons17"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons18"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons19")))),
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons20"))), resources.GetString("m_RepositoryItemButtonEditActions.Buttons21"), ((int)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons22"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons23"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons24"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons25"))), revertImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("m_RepositoryItemButtonEditActions.Buttons26"), ((object)(resources.GetString("m_RepositoryItemButtonEditActions.Buttons27"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons28"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons29")))),
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons30"))), resources.GetString("m_RepositoryItemButtonEditActions.Buttons31"), ((int)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons32"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons33"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons34"))), ((bool)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons35"))), editImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("m_RepositoryItemButtonEditActions.Buttons36"), ((object)(resources.GetString("m_RepositoryItemButtonEditActions.Buttons37"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons38"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("m_RepositoryItemButtonEditActions.Buttons39"))))});
			this.m_RepositoryItemButtonEditActions.Name = "m_RepositoryItemButtonEditActions";
			this.m_RepositoryItemButtonEditActions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.m_RepositoryItemButtonEditActions.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_RepositoryItemButtonEditActions_ButtonClick);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGSelection});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(588, 1258);
			this.Root.TextVisible = false;
			// 
			// m_LCGSelection
			// 
			this.m_LCGSelection.ExpandButtonVisible = true;
			this.m_LCGSelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.m_LCGModifications,
            this.layoutControlGroup3});
			this.m_LCGSelection.Location = new System.Drawing.Point(0, 0);
			this.m_LCGSelection.Name = "m_LCGSelection";
			this.m_LCGSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGSelection.Size = new System.Drawing.Size(588, 1258);
			resources.ApplyResources(this.m_LCGSelection, "m_LCGSelection");
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.m_SBAddMoves;
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(582, 26);
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.m_PNLFlyOutDummy;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(582, 9);
			this.layoutControlItem11.TextVisible = false;
			this.layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// m_LCGModifications
			// 
			this.m_LCGModifications.ExpandButtonVisible = true;
			this.m_LCGModifications.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIModRanges,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.m_LCIRemoveMod,
            this.layoutControlItem3,
            this.layoutControlItem9});
			this.m_LCGModifications.Location = new System.Drawing.Point(0, 35);
			this.m_LCGModifications.Name = "m_LCGModifications";
			this.m_LCGModifications.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.m_LCGModifications.Size = new System.Drawing.Size(582, 748);
			resources.ApplyResources(this.m_LCGModifications, "m_LCGModifications");
			// 
			// m_LCIModRanges
			// 
			this.m_LCIModRanges.Control = this.m_TLModificatorRanges;
			this.m_LCIModRanges.Location = new System.Drawing.Point(0, 0);
			this.m_LCIModRanges.Name = "m_LCIModRanges";
			this.m_LCIModRanges.Size = new System.Drawing.Size(576, 685);
			this.m_LCIModRanges.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.m_PNLEditMovesFlyout;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 711);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(576, 5);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.m_SBEditMoves;
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 685);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(204, 26);
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// m_LCIRemoveMod
			// 
			this.m_LCIRemoveMod.Control = this.m_SBRemoveRange;
			this.m_LCIRemoveMod.Location = new System.Drawing.Point(385, 685);
			this.m_LCIRemoveMod.Name = "m_LCIRemoveMod";
			this.m_LCIRemoveMod.Size = new System.Drawing.Size(191, 26);
			this.m_LCIRemoveMod.TextVisible = false;
			this.m_LCIRemoveMod.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.m_SBEditExistingMods;
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.Location = new System.Drawing.Point(204, 685);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(181, 26);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.m_PCEditRangeModes;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 716);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(576, 5);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.ExpandButtonVisible = true;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem6});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 783);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup3.Size = new System.Drawing.Size(582, 448);
			resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.m_RCMoveValues;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 249);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(576, 172);
			resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.m_MoveValuesPlot;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(576, 249);
			resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
			this.layoutControlItem6.TextVisible = false;
			// 
			// m_SBModifyTechnology
			// 
			resources.ApplyResources(this.m_SBModifyTechnology, "m_SBModifyTechnology");
			this.m_SBModifyTechnology.Name = "m_SBModifyTechnology";
			this.m_SBModifyTechnology.Click += new System.EventHandler(this.m_SBModifyTechnology_Click);
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.Size = new System.Drawing.Size(367, 322);
			this.layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(367, 322);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(367, 296);
			this.layoutControlItem1.TextVisible = false;
			// 
			// UCAcamNodeEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "UCAcamNodeEditor";
			((System.ComponentModel.ISupportInitialize)(this.m_RCMoveValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_MoveValuesPlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_PCEditRangeModes)).EndInit();
			this.m_PCEditRangeModes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FPEditRangeMods)).EndInit();
			this.m_FPEditRangeMods.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FPCEditRangeMods)).EndInit();
			this.m_FPCEditRangeMods.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_PNLEditMovesFlyout)).EndInit();
			this.m_PNLEditMovesFlyout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FPEditMoves)).EndInit();
			this.m_FPEditMoves.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FCEditMoves)).EndInit();
			this.m_FCEditMoves.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_GCMoveDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GVMoveDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PNLFlyOutDummy)).EndInit();
			this.m_PNLFlyOutDummy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FPAddMoves)).EndInit();
			this.m_FPAddMoves.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_FPCAddMoves)).EndInit();
			this.m_FPCAddMoves.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_LCNodesFlyout)).EndInit();
			this.m_LCNodesFlyout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_NodeTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TLModificatorRanges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepositoryItemButtonEditActions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGSelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGModifications)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIModRanges)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveMod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SimpleButton m_SBRemoveRange;
		private DevExpress.XtraTreeList.TreeList m_TLModificatorRanges;
		private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn0;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColActions;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit m_RepositoryItemButtonEditActions;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGSelection;
		private DevExpress.XtraGrid.GridControl m_GCMoveDetails;
		private DevExpress.XtraGrid.Views.Grid.GridView m_GVMoveDetails;
		private DevExpress.XtraCharts.ChartControl m_MoveValuesPlot;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.RangeControl m_RCMoveValues;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.SimpleButton m_SBModifyTechnology;
		private DevExpress.XtraTreeList.TreeList m_NodeTreeList;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraEditors.PanelControl m_PNLFlyOutDummy;
		private DevExpress.Utils.FlyoutPanel m_FPAddMoves;
		private DevExpress.Utils.FlyoutPanelControl m_FPCAddMoves;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton m_SBAddMoves;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControl m_LCNodesFlyout;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGModifications;
		private DevExpress.XtraGrid.Columns.GridColumn dummy;
		private DevExpress.XtraEditors.SimpleButton m_SBEditExistingMods;
		private DevExpress.XtraEditors.PanelControl m_PNLEditMovesFlyout;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.Utils.FlyoutPanel m_FPEditMoves;
		private DevExpress.Utils.FlyoutPanelControl m_FCEditMoves;
		private DevExpress.XtraEditors.SimpleButton m_SBEditMoves;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveMod;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraEditors.PanelControl m_PCEditRangeModes;
		private DevExpress.Utils.FlyoutPanel m_FPEditRangeMods;
		private DevExpress.Utils.FlyoutPanelControl m_FPCEditRangeMods;
		private global::MiteVex.LaserTools.CAM.UserControls.EditForms.AtomicChangeEditFormGrid m_ACGEditRangeMods;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIModRanges;
	}
}
