namespace MiteVex.LaserTools.UserControls.SideControls
{
	partial class SCHelixOnSurface
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCHelixOnSurface));
			this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_DIVertexRadiusOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIVertexHeightOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIVertexRotationOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_VerticesGrid = new DevExpress.XtraGrid.GridControl();
			this.m_VerticesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.m_VerticesAngleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_RepItemAngleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.m_VerticesHeightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_RepItemDistEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.m_VerticesRadiusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_DIEndExtension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIStartExtension = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_TBCAlpha = new DevExpress.XtraEditors.TrackBarControl();
			this.m_DIHeightOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIRadiusOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_ToggleClockwise = new DevExpress.XtraEditors.ToggleSwitch();
			this.m_DIRevolutions = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_DIMaxAngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIMaxAngleStep = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRevolutions = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIClockwise = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRadiusOffset = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIHeightOffset = new DevExpress.XtraLayout.LayoutControlItem();
			this._LCGDisplayOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIDisplayAlpha = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIStartExtension = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIEndExtension = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIVertexGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCGVertexOffsets = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIVertexRotationsOffset = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIVertexHeightOffset = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIVertexRadiusOffset = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexRadiusOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexHeightOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexRotationOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VerticesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VerticesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepItemAngleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepItemDistEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIEndExtension.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIStartExtension.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TBCAlpha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TBCAlpha.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHeightOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIRadiusOffset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ToggleClockwise.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._LCGDisplayOptions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIDisplayAlpha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGVertexOffsets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRotationsOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexHeightOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRadiusOffset)).BeginInit();
			this.SuspendLayout();
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_DIVertexRadiusOffset);
			this.m_LayoutControl.Controls.Add(this.m_DIVertexHeightOffset);
			this.m_LayoutControl.Controls.Add(this.m_DIVertexRotationOffset);
			this.m_LayoutControl.Controls.Add(this.m_VerticesGrid);
			this.m_LayoutControl.Controls.Add(this.m_DIEndExtension);
			this.m_LayoutControl.Controls.Add(this.m_DIStartExtension);
			this.m_LayoutControl.Controls.Add(this.m_TBCAlpha);
			this.m_LayoutControl.Controls.Add(this.m_DIHeightOffset);
			this.m_LayoutControl.Controls.Add(this.m_DIRadiusOffset);
			this.m_LayoutControl.Controls.Add(this.m_ToggleClockwise);
			this.m_LayoutControl.Controls.Add(this.m_DIRevolutions);
			this.m_LayoutControl.Controls.Add(this.m_DIMaxAngleStep);
			this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
			resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.Root = this.Root;
			// 
			// m_DIVertexRadiusOffset
			// 
			resources.ApplyResources(this.m_DIVertexRadiusOffset, "m_DIVertexRadiusOffset");
			this.m_DIVertexRadiusOffset.MaxValue = 0D;
			this.m_DIVertexRadiusOffset.MinValue = 0D;
			this.m_DIVertexRadiusOffset.Name = "m_DIVertexRadiusOffset";
			this.m_DIVertexRadiusOffset.NeedSelectAll = false;
			this.m_DIVertexRadiusOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIVertexRadiusOffset.Properties.Buttons"))))});
			this.m_DIVertexRadiusOffset.Properties.DisplayFormat.FormatString = "{0:F4} mm";
			this.m_DIVertexRadiusOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexRadiusOffset.Properties.EditFormat.FormatString = "{0:F4} mm";
			this.m_DIVertexRadiusOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexRadiusOffset.StyleController = this.m_LayoutControl;
			this.m_DIVertexRadiusOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIVertexRadiusOffset.Value = 0D;
			this.m_DIVertexRadiusOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexRadiusOffset_EditValueChanged);
			// 
			// m_DIVertexHeightOffset
			// 
			resources.ApplyResources(this.m_DIVertexHeightOffset, "m_DIVertexHeightOffset");
			this.m_DIVertexHeightOffset.MaxValue = 0D;
			this.m_DIVertexHeightOffset.MinValue = 0D;
			this.m_DIVertexHeightOffset.Name = "m_DIVertexHeightOffset";
			this.m_DIVertexHeightOffset.NeedSelectAll = false;
			this.m_DIVertexHeightOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIVertexHeightOffset.Properties.Buttons"))))});
			this.m_DIVertexHeightOffset.Properties.DisplayFormat.FormatString = "{0:F4} mm";
			this.m_DIVertexHeightOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexHeightOffset.Properties.EditFormat.FormatString = "{0:F4} mm";
			this.m_DIVertexHeightOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexHeightOffset.StyleController = this.m_LayoutControl;
			this.m_DIVertexHeightOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIVertexHeightOffset.Value = 0D;
			this.m_DIVertexHeightOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexHeightOffset_EditValueChanged);
			// 
			// m_DIVertexRotationOffset
			// 
			resources.ApplyResources(this.m_DIVertexRotationOffset, "m_DIVertexRotationOffset");
			this.m_DIVertexRotationOffset.MaxValue = 0D;
			this.m_DIVertexRotationOffset.MinValue = 0D;
			this.m_DIVertexRotationOffset.Name = "m_DIVertexRotationOffset";
			this.m_DIVertexRotationOffset.NeedSelectAll = false;
			this.m_DIVertexRotationOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIVertexRotationOffset.Properties.Buttons"))))});
			this.m_DIVertexRotationOffset.Properties.DisplayFormat.FormatString = "{0:D} ";
			this.m_DIVertexRotationOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexRotationOffset.Properties.EditFormat.FormatString = "{0:D} ";
			this.m_DIVertexRotationOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIVertexRotationOffset.Properties.IsFloatValue = false;
			this.m_DIVertexRotationOffset.Properties.MaskSettings.Set("mask", "N00");
			this.m_DIVertexRotationOffset.StyleController = this.m_LayoutControl;
			this.m_DIVertexRotationOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
			this.m_DIVertexRotationOffset.Value = 0D;
			this.m_DIVertexRotationOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexRotationOffset_EditValueChanged);
			// 
			// m_VerticesGrid
			// 
			resources.ApplyResources(this.m_VerticesGrid, "m_VerticesGrid");
			this.m_VerticesGrid.MainView = this.m_VerticesGridView;
			this.m_VerticesGrid.Name = "m_VerticesGrid";
			this.m_VerticesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.m_RepItemAngleEdit,
			this.m_RepItemDistEdit});
			this.m_VerticesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.m_VerticesGridView});
			this.m_VerticesGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_VerticesGrid_KeyUp);
			// 
			// m_VerticesGridView
			// 
			this.m_VerticesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.m_VerticesAngleColumn,
			this.m_VerticesHeightColumn,
			this.m_VerticesRadiusColumn});
			this.m_VerticesGridView.GridControl = this.m_VerticesGrid;
			this.m_VerticesGridView.Name = "m_VerticesGridView";
			this.m_VerticesGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.m_VerticesGridView.OptionsView.ShowDetailButtons = false;
			this.m_VerticesGridView.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.m_VerticesGridView.OptionsView.ShowGroupPanel = false;
			this.m_VerticesGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_VerticesGridView_FocusedRowChanged);
			this.m_VerticesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.m_VerticesGridView_CellValueChanged);
			this.m_VerticesGridView.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.m_VerticesGridView_RowDeleting);
			this.m_VerticesGridView.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.m_VerticesGridView_RowDeleted);
			// 
			// m_VerticesAngleColumn
			// 
			resources.ApplyResources(this.m_VerticesAngleColumn, "m_VerticesAngleColumn");
			this.m_VerticesAngleColumn.ColumnEdit = this.m_RepItemAngleEdit;
			this.m_VerticesAngleColumn.DisplayFormat.FormatString = "0.00°";
			this.m_VerticesAngleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_VerticesAngleColumn.FieldName = "AngleDeg";
			this.m_VerticesAngleColumn.Name = "m_VerticesAngleColumn";
			this.m_VerticesAngleColumn.OptionsColumn.AllowEdit = false;
			this.m_VerticesAngleColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesAngleColumn.OptionsColumn.AllowIncrementalSearch = false;
			this.m_VerticesAngleColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesAngleColumn.OptionsColumn.AllowMove = false;
			this.m_VerticesAngleColumn.OptionsColumn.AllowShowHide = false;
			this.m_VerticesAngleColumn.OptionsColumn.AllowSize = false;
			this.m_VerticesAngleColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesAngleColumn.OptionsColumn.ReadOnly = true;
			// 
			// m_RepItemAngleEdit
			// 
			resources.ApplyResources(this.m_RepItemAngleEdit, "m_RepItemAngleEdit");
			this.m_RepItemAngleEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.m_RepItemAngleEdit.DisplayFormat.FormatString = "0.00°";
			this.m_RepItemAngleEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_RepItemAngleEdit.EditFormat.FormatString = "0.00°";
			this.m_RepItemAngleEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_RepItemAngleEdit.Increment = new decimal(new int[] {
			360,
			0,
			0,
			0});
			this.m_RepItemAngleEdit.Name = "m_RepItemAngleEdit";
			// 
			// m_VerticesHeightColumn
			// 
			resources.ApplyResources(this.m_VerticesHeightColumn, "m_VerticesHeightColumn");
			this.m_VerticesHeightColumn.ColumnEdit = this.m_RepItemDistEdit;
			this.m_VerticesHeightColumn.DisplayFormat.FormatString = "0.00mm";
			this.m_VerticesHeightColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_VerticesHeightColumn.FieldName = "Height";
			this.m_VerticesHeightColumn.Name = "m_VerticesHeightColumn";
			this.m_VerticesHeightColumn.OptionsColumn.AllowEdit = false;
			this.m_VerticesHeightColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesHeightColumn.OptionsColumn.AllowIncrementalSearch = false;
			this.m_VerticesHeightColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesHeightColumn.OptionsColumn.AllowMove = false;
			this.m_VerticesHeightColumn.OptionsColumn.AllowShowHide = false;
			this.m_VerticesHeightColumn.OptionsColumn.AllowSize = false;
			this.m_VerticesHeightColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesHeightColumn.OptionsColumn.ReadOnly = true;
			// 
			// m_RepItemDistEdit
			// 
			resources.ApplyResources(this.m_RepItemDistEdit, "m_RepItemDistEdit");
			this.m_RepItemDistEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepItemDistEdit.Buttons"))))});
			this.m_RepItemDistEdit.DisplayFormat.FormatString = "0.00mm";
			this.m_RepItemDistEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_RepItemDistEdit.EditFormat.FormatString = "0.00mm";
			this.m_RepItemDistEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_RepItemDistEdit.Name = "m_RepItemDistEdit";
			// 
			// m_VerticesRadiusColumn
			// 
			resources.ApplyResources(this.m_VerticesRadiusColumn, "m_VerticesRadiusColumn");
			this.m_VerticesRadiusColumn.ColumnEdit = this.m_RepItemDistEdit;
			this.m_VerticesRadiusColumn.DisplayFormat.FormatString = "0.00mm";
			this.m_VerticesRadiusColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_VerticesRadiusColumn.FieldName = "Radius";
			this.m_VerticesRadiusColumn.Name = "m_VerticesRadiusColumn";
			this.m_VerticesRadiusColumn.OptionsColumn.AllowEdit = false;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowIncrementalSearch = false;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowMove = false;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowShowHide = false;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowSize = false;
			this.m_VerticesRadiusColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.m_VerticesRadiusColumn.OptionsColumn.ReadOnly = true;
			this.m_VerticesRadiusColumn.OptionsColumn.ShowInCustomizationForm = false;
			this.m_VerticesRadiusColumn.OptionsColumn.ShowInExpressionEditor = false;
			// 
			// m_DIEndExtension
			// 
			resources.ApplyResources(this.m_DIEndExtension, "m_DIEndExtension");
			this.m_DIEndExtension.MaxValue = 99999D;
			this.m_DIEndExtension.MinValue = 0D;
			this.m_DIEndExtension.Name = "m_DIEndExtension";
			this.m_DIEndExtension.NeedSelectAll = false;
			this.m_DIEndExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIEndExtension.Properties.Buttons"))))});
			this.m_DIEndExtension.Properties.DisplayFormat.FormatString = "{0:F3} °";
			this.m_DIEndExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIEndExtension.Properties.EditFormat.FormatString = "{0:F3} °";
			this.m_DIEndExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIEndExtension.Properties.MaxValue = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.m_DIEndExtension.StyleController = this.m_LayoutControl;
			this.m_DIEndExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIEndExtension.Value = 0D;
			this.m_DIEndExtension.EditValueChanged += new System.EventHandler(this.m_DIEndExtension_EditValueChanged);
			// 
			// m_DIStartExtension
			// 
			resources.ApplyResources(this.m_DIStartExtension, "m_DIStartExtension");
			this.m_DIStartExtension.MaxValue = 99999D;
			this.m_DIStartExtension.MinValue = 0D;
			this.m_DIStartExtension.Name = "m_DIStartExtension";
			this.m_DIStartExtension.NeedSelectAll = false;
			this.m_DIStartExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIStartExtension.Properties.Buttons"))))});
			this.m_DIStartExtension.Properties.DisplayFormat.FormatString = "{0:F3} °";
			this.m_DIStartExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIStartExtension.Properties.EditFormat.FormatString = "{0:F3} °";
			this.m_DIStartExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIStartExtension.Properties.MaxValue = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.m_DIStartExtension.StyleController = this.m_LayoutControl;
			this.m_DIStartExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIStartExtension.Value = 0D;
			this.m_DIStartExtension.EditValueChanged += new System.EventHandler(this.m_DIStartExtension_EditValueChanged);
			// 
			// m_TBCAlpha
			// 
			resources.ApplyResources(this.m_TBCAlpha, "m_TBCAlpha");
			this.m_TBCAlpha.Name = "m_TBCAlpha";
			this.m_TBCAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.m_TBCAlpha.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.m_TBCAlpha.Properties.Maximum = 255;
			this.m_TBCAlpha.Properties.ShowLabels = true;
			this.m_TBCAlpha.Properties.ShowValueToolTip = true;
			this.m_TBCAlpha.StyleController = this.m_LayoutControl;
			this.m_TBCAlpha.Value = 255;
			this.m_TBCAlpha.EditValueChanged += new System.EventHandler(this.m_TBCAlpha_EditValueChanged);
			// 
			// m_DIHeightOffset
			// 
			resources.ApplyResources(this.m_DIHeightOffset, "m_DIHeightOffset");
			this.m_DIHeightOffset.MaxValue = 0D;
			this.m_DIHeightOffset.MinValue = 0D;
			this.m_DIHeightOffset.Name = "m_DIHeightOffset";
			this.m_DIHeightOffset.NeedSelectAll = false;
			this.m_DIHeightOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIHeightOffset.Properties.Buttons"))))});
			this.m_DIHeightOffset.Properties.DisplayFormat.FormatString = "{0:F4} mm";
			this.m_DIHeightOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHeightOffset.Properties.EditFormat.FormatString = "{0:F4} mm";
			this.m_DIHeightOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIHeightOffset.StyleController = this.m_LayoutControl;
			this.m_DIHeightOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIHeightOffset.Value = 0D;
			this.m_DIHeightOffset.EditValueChanged += new System.EventHandler(this.m_DIHeightOffset_EditValueChanged);
			// 
			// m_DIRadiusOffset
			// 
			resources.ApplyResources(this.m_DIRadiusOffset, "m_DIRadiusOffset");
			this.m_DIRadiusOffset.MaxValue = 0D;
			this.m_DIRadiusOffset.MinValue = 0D;
			this.m_DIRadiusOffset.Name = "m_DIRadiusOffset";
			this.m_DIRadiusOffset.NeedSelectAll = false;
			this.m_DIRadiusOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRadiusOffset.Properties.Buttons"))))});
			this.m_DIRadiusOffset.Properties.DisplayFormat.FormatString = "{0:F4} mm";
			this.m_DIRadiusOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRadiusOffset.Properties.EditFormat.FormatString = "{0:F4} mm";
			this.m_DIRadiusOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRadiusOffset.StyleController = this.m_LayoutControl;
			this.m_DIRadiusOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
			this.m_DIRadiusOffset.Value = 0D;
			this.m_DIRadiusOffset.EditValueChanged += new System.EventHandler(this.m_DIRadiusOffset_EditValueChanged);
			// 
			// m_ToggleClockwise
			// 
			resources.ApplyResources(this.m_ToggleClockwise, "m_ToggleClockwise");
			this.m_ToggleClockwise.Name = "m_ToggleClockwise";
			this.m_ToggleClockwise.Properties.OffText = resources.GetString("m_ToggleClockwise.Properties.OffText");
			this.m_ToggleClockwise.Properties.OnText = resources.GetString("m_ToggleClockwise.Properties.OnText");
			this.m_ToggleClockwise.StyleController = this.m_LayoutControl;
			this.m_ToggleClockwise.Toggled += new System.EventHandler(this.m_ToggleClockwise_Toggled);
			// 
			// m_DIRevolutions
			// 
			resources.ApplyResources(this.m_DIRevolutions, "m_DIRevolutions");
			this.m_DIRevolutions.MaxValue = 0D;
			this.m_DIRevolutions.MinValue = 0D;
			this.m_DIRevolutions.Name = "m_DIRevolutions";
			this.m_DIRevolutions.NeedSelectAll = false;
			this.m_DIRevolutions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRevolutions.Properties.Buttons"))))});
			this.m_DIRevolutions.Properties.DisplayFormat.FormatString = "{0:D} ";
			this.m_DIRevolutions.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRevolutions.Properties.EditFormat.FormatString = "{0:D} ";
			this.m_DIRevolutions.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIRevolutions.Properties.IsFloatValue = false;
			this.m_DIRevolutions.Properties.MaskSettings.Set("mask", "N00");
			this.m_DIRevolutions.StyleController = this.m_LayoutControl;
			this.m_DIRevolutions.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
			this.m_DIRevolutions.Value = 0D;
			this.m_DIRevolutions.EditValueChanged += new System.EventHandler(this.m_DIRevolutions_EditValueChanged);
			// 
			// m_DIMaxAngleStep
			// 
			resources.ApplyResources(this.m_DIMaxAngleStep, "m_DIMaxAngleStep");
			this.m_DIMaxAngleStep.MaxValue = 0D;
			this.m_DIMaxAngleStep.MinValue = 0D;
			this.m_DIMaxAngleStep.Name = "m_DIMaxAngleStep";
			this.m_DIMaxAngleStep.NeedSelectAll = false;
			this.m_DIMaxAngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxAngleStep.Properties.Buttons"))))});
			this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatString = "{0:F3} °";
			this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxAngleStep.Properties.EditFormat.FormatString = "{0:F3} °";
			this.m_DIMaxAngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.m_DIMaxAngleStep.StyleController = this.m_LayoutControl;
			this.m_DIMaxAngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.m_DIMaxAngleStep.Value = 0D;
			this.m_DIMaxAngleStep.EditValueChanged += new System.EventHandler(this.m_DIMaxAngleStep_EditValueChanged);
			// 
			// m_UCSelectionSequence
			// 
			resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
			this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			this.m_UCSelectionSequence.Sequence = null;
			this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCISelectionSequence,
			this.m_LCIMaxAngleStep,
			this.m_LCIRevolutions,
			this.m_LCIClockwise,
			this.m_LCIRadiusOffset,
			this.m_LCIHeightOffset,
			this._LCGDisplayOptions,
			this.m_LCIStartExtension,
			this.m_LCIEndExtension,
			this.m_LCIVertexGrid,
			this.m_LCGVertexOffsets});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(376, 842);
			this.Root.TextVisible = false;
			// 
			// m_LCISelectionSequence
			// 
			this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
			this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
			this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
			this.m_LCISelectionSequence.Size = new System.Drawing.Size(356, 31);
			this.m_LCISelectionSequence.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCISelectionSequence.TextVisible = false;
			// 
			// m_LCIMaxAngleStep
			// 
			this.m_LCIMaxAngleStep.Control = this.m_DIMaxAngleStep;
			this.m_LCIMaxAngleStep.Location = new System.Drawing.Point(0, 149);
			this.m_LCIMaxAngleStep.Name = "m_LCIMaxAngleStep";
			this.m_LCIMaxAngleStep.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIMaxAngleStep, "m_LCIMaxAngleStep");
			this.m_LCIMaxAngleStep.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIRevolutions
			// 
			this.m_LCIRevolutions.Control = this.m_DIRevolutions;
			this.m_LCIRevolutions.Location = new System.Drawing.Point(0, 125);
			this.m_LCIRevolutions.Name = "m_LCIRevolutions";
			this.m_LCIRevolutions.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIRevolutions, "m_LCIRevolutions");
			this.m_LCIRevolutions.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIClockwise
			// 
			this.m_LCIClockwise.Control = this.m_ToggleClockwise;
			this.m_LCIClockwise.Location = new System.Drawing.Point(0, 173);
			this.m_LCIClockwise.Name = "m_LCIClockwise";
			this.m_LCIClockwise.Size = new System.Drawing.Size(356, 22);
			resources.ApplyResources(this.m_LCIClockwise, "m_LCIClockwise");
			this.m_LCIClockwise.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIRadiusOffset
			// 
			this.m_LCIRadiusOffset.Control = this.m_DIRadiusOffset;
			this.m_LCIRadiusOffset.Location = new System.Drawing.Point(0, 195);
			this.m_LCIRadiusOffset.Name = "m_LCIRadiusOffset";
			this.m_LCIRadiusOffset.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIRadiusOffset, "m_LCIRadiusOffset");
			this.m_LCIRadiusOffset.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIHeightOffset
			// 
			this.m_LCIHeightOffset.Control = this.m_DIHeightOffset;
			this.m_LCIHeightOffset.Location = new System.Drawing.Point(0, 219);
			this.m_LCIHeightOffset.Name = "m_LCIHeightOffset";
			this.m_LCIHeightOffset.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIHeightOffset, "m_LCIHeightOffset");
			this.m_LCIHeightOffset.TextSize = new System.Drawing.Size(85, 13);
			// 
			// _LCGDisplayOptions
			// 
			this._LCGDisplayOptions.ExpandButtonVisible = true;
			this._LCGDisplayOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIDisplayAlpha});
			this._LCGDisplayOptions.Location = new System.Drawing.Point(0, 31);
			this._LCGDisplayOptions.Name = "_LCGDisplayOptions";
			this._LCGDisplayOptions.Size = new System.Drawing.Size(356, 94);
			resources.ApplyResources(this._LCGDisplayOptions, "_LCGDisplayOptions");
			// 
			// m_LCIDisplayAlpha
			// 
			this.m_LCIDisplayAlpha.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.m_LCIDisplayAlpha.Control = this.m_TBCAlpha;
			this.m_LCIDisplayAlpha.Location = new System.Drawing.Point(0, 0);
			this.m_LCIDisplayAlpha.Name = "m_LCIDisplayAlpha";
			this.m_LCIDisplayAlpha.Size = new System.Drawing.Size(332, 49);
			resources.ApplyResources(this.m_LCIDisplayAlpha, "m_LCIDisplayAlpha");
			this.m_LCIDisplayAlpha.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIStartExtension
			// 
			this.m_LCIStartExtension.Control = this.m_DIStartExtension;
			this.m_LCIStartExtension.Location = new System.Drawing.Point(0, 243);
			this.m_LCIStartExtension.Name = "m_LCIStartExtension";
			this.m_LCIStartExtension.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIStartExtension, "m_LCIStartExtension");
			this.m_LCIStartExtension.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIEndExtension
			// 
			this.m_LCIEndExtension.Control = this.m_DIEndExtension;
			this.m_LCIEndExtension.Location = new System.Drawing.Point(0, 267);
			this.m_LCIEndExtension.Name = "m_LCIEndExtension";
			this.m_LCIEndExtension.Size = new System.Drawing.Size(356, 24);
			resources.ApplyResources(this.m_LCIEndExtension, "m_LCIEndExtension");
			this.m_LCIEndExtension.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIVertexGrid
			// 
			this.m_LCIVertexGrid.Control = this.m_VerticesGrid;
			this.m_LCIVertexGrid.Location = new System.Drawing.Point(0, 291);
			this.m_LCIVertexGrid.Name = "m_LCIVertexGrid";
			this.m_LCIVertexGrid.Size = new System.Drawing.Size(356, 414);
			this.m_LCIVertexGrid.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCIVertexGrid.TextVisible = false;
			// 
			// m_LCGVertexOffsets
			// 
			this.m_LCGVertexOffsets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.m_LCIVertexRotationsOffset,
			this.m_LCIVertexHeightOffset,
			this.m_LCIVertexRadiusOffset});
			this.m_LCGVertexOffsets.Location = new System.Drawing.Point(0, 705);
			this.m_LCGVertexOffsets.Name = "m_LCGVertexOffsets";
			this.m_LCGVertexOffsets.Size = new System.Drawing.Size(356, 117);
			resources.ApplyResources(this.m_LCGVertexOffsets, "m_LCGVertexOffsets");
			// 
			// m_LCIVertexRotationsOffset
			// 
			this.m_LCIVertexRotationsOffset.Control = this.m_DIVertexRotationOffset;
			this.m_LCIVertexRotationsOffset.Location = new System.Drawing.Point(0, 0);
			this.m_LCIVertexRotationsOffset.Name = "m_LCIVertexRotationsOffset";
			this.m_LCIVertexRotationsOffset.Size = new System.Drawing.Size(332, 24);
			resources.ApplyResources(this.m_LCIVertexRotationsOffset, "m_LCIVertexRotationsOffset");
			this.m_LCIVertexRotationsOffset.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIVertexHeightOffset
			// 
			this.m_LCIVertexHeightOffset.Control = this.m_DIVertexHeightOffset;
			this.m_LCIVertexHeightOffset.Location = new System.Drawing.Point(0, 24);
			this.m_LCIVertexHeightOffset.Name = "m_LCIVertexHeightOffset";
			this.m_LCIVertexHeightOffset.Size = new System.Drawing.Size(332, 24);
			resources.ApplyResources(this.m_LCIVertexHeightOffset, "m_LCIVertexHeightOffset");
			this.m_LCIVertexHeightOffset.TextSize = new System.Drawing.Size(85, 13);
			// 
			// m_LCIVertexRadiusOffset
			// 
			this.m_LCIVertexRadiusOffset.Control = this.m_DIVertexRadiusOffset;
			this.m_LCIVertexRadiusOffset.Location = new System.Drawing.Point(0, 48);
			this.m_LCIVertexRadiusOffset.Name = "m_LCIVertexRadiusOffset";
			this.m_LCIVertexRadiusOffset.Size = new System.Drawing.Size(332, 24);
			resources.ApplyResources(this.m_LCIVertexRadiusOffset, "m_LCIVertexRadiusOffset");
			this.m_LCIVertexRadiusOffset.TextSize = new System.Drawing.Size(85, 13);
			// 
			// SCHelixOnSurface
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "SCHelixOnSurface";
			this.Controls.SetChildIndex(this.m_LayoutControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexRadiusOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexHeightOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIVertexRotationOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VerticesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VerticesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepItemAngleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_RepItemDistEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIEndExtension.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIStartExtension.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TBCAlpha.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TBCAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIHeightOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIRadiusOffset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ToggleClockwise.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._LCGDisplayOptions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIDisplayAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCGVertexOffsets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRotationsOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexHeightOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRadiusOffset)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxAngleStep;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxAngleStep;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRevolutions;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIRevolutions;
		private DevExpress.XtraEditors.ToggleSwitch m_ToggleClockwise;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIClockwise;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIHeightOffset;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRadiusOffset;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIRadiusOffset;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIHeightOffset;
		private DevExpress.XtraEditors.TrackBarControl m_TBCAlpha;
		private DevExpress.XtraLayout.LayoutControlGroup _LCGDisplayOptions;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIDisplayAlpha;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIEndExtension;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStartExtension;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIStartExtension;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIEndExtension;
		private DevExpress.XtraGrid.GridControl m_VerticesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView m_VerticesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn m_VerticesAngleColumn;
		private DevExpress.XtraGrid.Columns.GridColumn m_VerticesHeightColumn;
		private DevExpress.XtraGrid.Columns.GridColumn m_VerticesRadiusColumn;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexGrid;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_RepItemAngleEdit;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIVertexRotationOffset;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexRotationsOffset;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIVertexRadiusOffset;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIVertexHeightOffset;
		private DevExpress.XtraLayout.LayoutControlGroup m_LCGVertexOffsets;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexHeightOffset;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexRadiusOffset;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_RepItemDistEdit;
	}
}
