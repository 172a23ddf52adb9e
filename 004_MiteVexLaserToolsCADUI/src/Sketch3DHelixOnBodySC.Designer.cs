namespace MiteVex.LaserTools.CAD.UI
{
    partial class Sketch3DHelixOnBodySC
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIVertexRadiusOffset;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIVertexHeightOffset;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIVertexRotationOffset;
        private DevExpress.XtraGrid.GridControl m_VerticesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView m_VerticesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn m_VerticesAngleColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_RepItemAngleEdit;
        private DevExpress.XtraGrid.Columns.GridColumn m_VerticesHeightColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit m_RepItemDistEdit;
        private DevExpress.XtraGrid.Columns.GridColumn m_VerticesRadiusColumn;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIEndExtension;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIStartExtension;
        private DevExpress.XtraEditors.TrackBarControl m_TBCAlpha;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIHeightOffset;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRadiusOffset;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleCCW;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRevolutions;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMaxAngleStep;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxAngleStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRevolutions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClockwise;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRadiusOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIHeightOffset;
        private DevExpress.XtraLayout.LayoutControlGroup _LCGDisplayOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDisplayAlpha;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartExtension;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEndExtension;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexGrid;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGVertexOffsets;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexRotationsOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexHeightOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVertexRadiusOffset;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGControlPoints;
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
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIVertexRadiusOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIVertexHeightOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIVertexRotationOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_VerticesGrid = new DevExpress.XtraGrid.GridControl();
            this.m_VerticesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_VerticesAngleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RepItemAngleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.m_VerticesHeightColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_RepItemDistEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.m_VerticesRadiusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_DIEndExtension = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIStartExtension = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_TBCAlpha = new DevExpress.XtraEditors.TrackBarControl();
            this.m_DIHeightOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIRadiusOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ToggleCCW = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_DIRevolutions = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxAngleStep = new Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxAngleStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRevolutions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIClockwise = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRadiusOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIHeightOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEndExtension = new DevExpress.XtraLayout.LayoutControlItem();
            this._LCGDisplayOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDisplayAlpha = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGControlPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIVertexGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGVertexOffsets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIVertexRotationsOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVertexHeightOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVertexRadiusOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCCW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._LCGDisplayOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDisplayAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControlPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGVertexOffsets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRotationsOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexHeightOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRadiusOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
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
            this.m_LayoutControl.Controls.Add(this.m_ToggleCCW);
            this.m_LayoutControl.Controls.Add(this.m_DIRevolutions);
            this.m_LayoutControl.Controls.Add(this.m_DIMaxAngleStep);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2908, 510, 650, 400);
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(510, 814);
            this.m_LayoutControl.TabIndex = 3;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_DIVertexRadiusOffset
            // 
            this.m_DIVertexRadiusOffset.AllowFormulaEdit = false;
            this.m_DIVertexRadiusOffset.CustomSuffix = "";
            this.m_DIVertexRadiusOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIVertexRadiusOffset.Location = new System.Drawing.Point(105, 718);
            this.m_DIVertexRadiusOffset.MaxValue = 0D;
            this.m_DIVertexRadiusOffset.MinValue = 0D;
            this.m_DIVertexRadiusOffset.Name = "m_DIVertexRadiusOffset";
            this.m_DIVertexRadiusOffset.NeedSelectAll = false;
            this.m_DIVertexRadiusOffset.Parameters = null;
            this.m_DIVertexRadiusOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIVertexRadiusOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIVertexRadiusOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIVertexRadiusOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIVertexRadiusOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexRadiusOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIVertexRadiusOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexRadiusOffset.Size = new System.Drawing.Size(397, 20);
            this.m_DIVertexRadiusOffset.SpeedInput = false;
            this.m_DIVertexRadiusOffset.StyleController = this.m_LayoutControl;
            this.m_DIVertexRadiusOffset.TabIndex = 17;
            this.m_DIVertexRadiusOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIVertexRadiusOffset.Value = 0;
            this.m_DIVertexRadiusOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexRadiusOffset_EditValueChanged);
            // 
            // m_DIVertexHeightOffset
            // 
            this.m_DIVertexHeightOffset.AllowFormulaEdit = false;
            this.m_DIVertexHeightOffset.CustomSuffix = "";
            this.m_DIVertexHeightOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIVertexHeightOffset.Location = new System.Drawing.Point(105, 694);
            this.m_DIVertexHeightOffset.MaxValue = 0D;
            this.m_DIVertexHeightOffset.MinValue = 0D;
            this.m_DIVertexHeightOffset.Name = "m_DIVertexHeightOffset";
            this.m_DIVertexHeightOffset.NeedSelectAll = false;
            this.m_DIVertexHeightOffset.Parameters = null;
            this.m_DIVertexHeightOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIVertexHeightOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIVertexHeightOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIVertexHeightOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIVertexHeightOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexHeightOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIVertexHeightOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexHeightOffset.Size = new System.Drawing.Size(397, 20);
            this.m_DIVertexHeightOffset.SpeedInput = false;
            this.m_DIVertexHeightOffset.StyleController = this.m_LayoutControl;
            this.m_DIVertexHeightOffset.TabIndex = 16;
            this.m_DIVertexHeightOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIVertexHeightOffset.Value = 0;
            this.m_DIVertexHeightOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexHeightOffset_EditValueChanged);
            // 
            // m_DIVertexRotationOffset
            // 
            this.m_DIVertexRotationOffset.AllowFormulaEdit = false;
            this.m_DIVertexRotationOffset.CustomSuffix = "";
            this.m_DIVertexRotationOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIVertexRotationOffset.Location = new System.Drawing.Point(105, 670);
            this.m_DIVertexRotationOffset.MaxValue = 0D;
            this.m_DIVertexRotationOffset.MinValue = 0D;
            this.m_DIVertexRotationOffset.Name = "m_DIVertexRotationOffset";
            this.m_DIVertexRotationOffset.NeedSelectAll = false;
            this.m_DIVertexRotationOffset.Parameters = null;
            this.m_DIVertexRotationOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIVertexRotationOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIVertexRotationOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIVertexRotationOffset.Properties.DisplayFormat.FormatString = "0";
            this.m_DIVertexRotationOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexRotationOffset.Properties.EditFormat.FormatString = "0";
            this.m_DIVertexRotationOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIVertexRotationOffset.Properties.IsFloatValue = false;
            this.m_DIVertexRotationOffset.Properties.MaskSettings.Set("mask", "N00");
            this.m_DIVertexRotationOffset.Size = new System.Drawing.Size(397, 20);
            this.m_DIVertexRotationOffset.SpeedInput = false;
            this.m_DIVertexRotationOffset.StyleController = this.m_LayoutControl;
            this.m_DIVertexRotationOffset.TabIndex = 15;
            this.m_DIVertexRotationOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIVertexRotationOffset.Value = 0;
            this.m_DIVertexRotationOffset.EditValueChanged += new System.EventHandler(this.m_DIVertexRotationOffset_EditValueChanged);
            // 
            // m_VerticesGrid
            // 
            this.m_VerticesGrid.Location = new System.Drawing.Point(5, 225);
            this.m_VerticesGrid.MainView = this.m_VerticesGridView;
            this.m_VerticesGrid.Name = "m_VerticesGrid";
            this.m_VerticesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepItemAngleEdit,
            this.m_RepItemDistEdit});
            this.m_VerticesGrid.Size = new System.Drawing.Size(500, 417);
            this.m_VerticesGrid.TabIndex = 14;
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
            // 
            // m_VerticesAngleColumn
            // 
            this.m_VerticesAngleColumn.Caption = "Angle";
            this.m_VerticesAngleColumn.ColumnEdit = this.m_RepItemAngleEdit;
            this.m_VerticesAngleColumn.DisplayFormat.FormatString = "0.00°";
            this.m_VerticesAngleColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_VerticesAngleColumn.FieldName = "Angle";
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
            this.m_VerticesAngleColumn.Visible = true;
            this.m_VerticesAngleColumn.VisibleIndex = 0;
            // 
            // m_RepItemAngleEdit
            // 
            this.m_RepItemAngleEdit.AutoHeight = false;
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
            this.m_VerticesHeightColumn.Caption = "Height";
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
            this.m_VerticesHeightColumn.Visible = true;
            this.m_VerticesHeightColumn.VisibleIndex = 1;
            // 
            // m_RepItemDistEdit
            // 
            this.m_RepItemDistEdit.AutoHeight = false;
            this.m_RepItemDistEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_RepItemDistEdit.DisplayFormat.FormatString = "0.00mm";
            this.m_RepItemDistEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_RepItemDistEdit.EditFormat.FormatString = "0.00mm";
            this.m_RepItemDistEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_RepItemDistEdit.Name = "m_RepItemDistEdit";
            // 
            // m_VerticesRadiusColumn
            // 
            this.m_VerticesRadiusColumn.Caption = "Radius";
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
            this.m_VerticesRadiusColumn.Visible = true;
            this.m_VerticesRadiusColumn.VisibleIndex = 2;
            // 
            // m_DIEndExtension
            // 
            this.m_DIEndExtension.AllowFormulaEdit = false;
            this.m_DIEndExtension.CustomSuffix = "";
            this.m_DIEndExtension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIEndExtension.Location = new System.Drawing.Point(99, 177);
            this.m_DIEndExtension.MaxValue = 99999D;
            this.m_DIEndExtension.MinValue = 0D;
            this.m_DIEndExtension.Name = "m_DIEndExtension";
            this.m_DIEndExtension.NeedSelectAll = false;
            this.m_DIEndExtension.Parameters = null;
            this.m_DIEndExtension.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIEndExtension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIEndExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIEndExtension.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIEndExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEndExtension.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIEndExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIEndExtension.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_DIEndExtension.Size = new System.Drawing.Size(409, 20);
            this.m_DIEndExtension.SpeedInput = false;
            this.m_DIEndExtension.StyleController = this.m_LayoutControl;
            this.m_DIEndExtension.TabIndex = 13;
            this.m_DIEndExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIEndExtension.Value = 0;
            this.m_DIEndExtension.EditValueChanged += new System.EventHandler(this.m_DIEndExtension_EditValueChanged);
            // 
            // m_DIStartExtension
            // 
            this.m_DIStartExtension.AllowFormulaEdit = false;
            this.m_DIStartExtension.CustomSuffix = "";
            this.m_DIStartExtension.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIStartExtension.Location = new System.Drawing.Point(99, 153);
            this.m_DIStartExtension.MaxValue = 99999D;
            this.m_DIStartExtension.MinValue = 0D;
            this.m_DIStartExtension.Name = "m_DIStartExtension";
            this.m_DIStartExtension.NeedSelectAll = false;
            this.m_DIStartExtension.Parameters = null;
            this.m_DIStartExtension.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStartExtension.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIStartExtension.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIStartExtension.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIStartExtension.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartExtension.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIStartExtension.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartExtension.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_DIStartExtension.Size = new System.Drawing.Size(409, 20);
            this.m_DIStartExtension.SpeedInput = false;
            this.m_DIStartExtension.StyleController = this.m_LayoutControl;
            this.m_DIStartExtension.TabIndex = 12;
            this.m_DIStartExtension.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIStartExtension.Value = 0;
            this.m_DIStartExtension.EditValueChanged += new System.EventHandler(this.m_DIStartExtension_EditValueChanged);
            // 
            // m_TBCAlpha
            // 
            this.m_TBCAlpha.EditValue = 255;
            this.m_TBCAlpha.Location = new System.Drawing.Point(102, 772);
            this.m_TBCAlpha.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.m_TBCAlpha.MaximumSize = new System.Drawing.Size(0, 24);
            this.m_TBCAlpha.Name = "m_TBCAlpha";
            this.m_TBCAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.m_TBCAlpha.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TBCAlpha.Properties.Maximum = 255;
            this.m_TBCAlpha.Properties.ShowLabels = true;
            this.m_TBCAlpha.Properties.ShowValueToolTip = true;
            this.m_TBCAlpha.Properties.TickFrequency = 32;
            this.m_TBCAlpha.Size = new System.Drawing.Size(403, 24);
            this.m_TBCAlpha.StyleController = this.m_LayoutControl;
            this.m_TBCAlpha.TabIndex = 11;
            this.m_TBCAlpha.Value = 255;
            this.m_TBCAlpha.EditValueChanged += new System.EventHandler(this.m_TBCAlpha_EditValueChanged);
            // 
            // m_DIHeightOffset
            // 
            this.m_DIHeightOffset.AllowFormulaEdit = false;
            this.m_DIHeightOffset.CustomSuffix = "";
            this.m_DIHeightOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIHeightOffset.Location = new System.Drawing.Point(99, 129);
            this.m_DIHeightOffset.MaxValue = 0D;
            this.m_DIHeightOffset.MinValue = 0D;
            this.m_DIHeightOffset.Name = "m_DIHeightOffset";
            this.m_DIHeightOffset.NeedSelectAll = false;
            this.m_DIHeightOffset.Parameters = null;
            this.m_DIHeightOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIHeightOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIHeightOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIHeightOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIHeightOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeightOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIHeightOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIHeightOffset.Size = new System.Drawing.Size(409, 20);
            this.m_DIHeightOffset.SpeedInput = false;
            this.m_DIHeightOffset.StyleController = this.m_LayoutControl;
            this.m_DIHeightOffset.TabIndex = 10;
            this.m_DIHeightOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIHeightOffset.Value = 0;
            this.m_DIHeightOffset.EditValueChanged += new System.EventHandler(this.m_DIHeightOffset_EditValueChanged);
            // 
            // m_DIRadiusOffset
            // 
            this.m_DIRadiusOffset.AllowFormulaEdit = false;
            this.m_DIRadiusOffset.CustomSuffix = "";
            this.m_DIRadiusOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIRadiusOffset.Location = new System.Drawing.Point(99, 105);
            this.m_DIRadiusOffset.MaxValue = 0D;
            this.m_DIRadiusOffset.MinValue = 0D;
            this.m_DIRadiusOffset.Name = "m_DIRadiusOffset";
            this.m_DIRadiusOffset.NeedSelectAll = false;
            this.m_DIRadiusOffset.Parameters = null;
            this.m_DIRadiusOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRadiusOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRadiusOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRadiusOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIRadiusOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadiusOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIRadiusOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRadiusOffset.Size = new System.Drawing.Size(409, 20);
            this.m_DIRadiusOffset.SpeedInput = false;
            this.m_DIRadiusOffset.StyleController = this.m_LayoutControl;
            this.m_DIRadiusOffset.TabIndex = 9;
            this.m_DIRadiusOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRadiusOffset.Value = 0;
            this.m_DIRadiusOffset.EditValueChanged += new System.EventHandler(this.m_DIRadiusOffset_EditValueChanged);
            // 
            // m_ToggleCCW
            // 
            this.m_ToggleCCW.Location = new System.Drawing.Point(99, 83);
            this.m_ToggleCCW.Name = "m_ToggleCCW";
            this.m_ToggleCCW.Properties.OffText = "Counterclockwise";
            this.m_ToggleCCW.Properties.OnText = "Clockwise";
            this.m_ToggleCCW.Size = new System.Drawing.Size(409, 18);
            this.m_ToggleCCW.StyleController = this.m_LayoutControl;
            this.m_ToggleCCW.TabIndex = 7;
            this.m_ToggleCCW.Toggled += new System.EventHandler(this.m_ToggleClockwise_Toggled);
            // 
            // m_DIRevolutions
            // 
            this.m_DIRevolutions.AllowFormulaEdit = false;
            this.m_DIRevolutions.CustomSuffix = "";
            this.m_DIRevolutions.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIRevolutions.Location = new System.Drawing.Point(99, 35);
            this.m_DIRevolutions.MaxValue = 0D;
            this.m_DIRevolutions.MinValue = 0D;
            this.m_DIRevolutions.Name = "m_DIRevolutions";
            this.m_DIRevolutions.NeedSelectAll = false;
            this.m_DIRevolutions.Parameters = null;
            this.m_DIRevolutions.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRevolutions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRevolutions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRevolutions.Properties.DisplayFormat.FormatString = "0";
            this.m_DIRevolutions.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRevolutions.Properties.EditFormat.FormatString = "0";
            this.m_DIRevolutions.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRevolutions.Properties.IsFloatValue = false;
            this.m_DIRevolutions.Properties.MaskSettings.Set("mask", "N00");
            this.m_DIRevolutions.Size = new System.Drawing.Size(409, 20);
            this.m_DIRevolutions.SpeedInput = false;
            this.m_DIRevolutions.StyleController = this.m_LayoutControl;
            this.m_DIRevolutions.TabIndex = 6;
            this.m_DIRevolutions.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIRevolutions.Value = 0;
            this.m_DIRevolutions.EditValueChanged += new System.EventHandler(this.m_DIRevolutions_EditValueChanged);
            // 
            // m_DIMaxAngleStep
            // 
            this.m_DIMaxAngleStep.AllowFormulaEdit = false;
            this.m_DIMaxAngleStep.CustomSuffix = "";
            this.m_DIMaxAngleStep.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMaxAngleStep.Location = new System.Drawing.Point(99, 59);
            this.m_DIMaxAngleStep.MaxValue = 0D;
            this.m_DIMaxAngleStep.MinValue = 0D;
            this.m_DIMaxAngleStep.Name = "m_DIMaxAngleStep";
            this.m_DIMaxAngleStep.NeedSelectAll = false;
            this.m_DIMaxAngleStep.Parameters = null;
            this.m_DIMaxAngleStep.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxAngleStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxAngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIMaxAngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleStep.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIMaxAngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxAngleStep.Size = new System.Drawing.Size(409, 20);
            this.m_DIMaxAngleStep.SpeedInput = false;
            this.m_DIMaxAngleStep.StyleController = this.m_LayoutControl;
            this.m_DIMaxAngleStep.TabIndex = 5;
            this.m_DIMaxAngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIMaxAngleStep.Value = 0;
            this.m_DIMaxAngleStep.EditValueChanged += new System.EventHandler(this.m_DIMaxAngleStep_EditValueChanged);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(4);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(510, 33);
            this.m_UCSelectionSequence.TabIndex = 4;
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
            this.m_LCIStartExtension,
            this.m_LCIEndExtension,
            this.m_LCGControlPoints,
            this.emptySpaceItem1,
            this._LCGDisplayOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(510, 814);
            this.Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
            this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            this.m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCISelectionSequence.Size = new System.Drawing.Size(510, 33);
            this.m_LCISelectionSequence.TextVisible = false;
            // 
            // m_LCIMaxAngleStep
            // 
            this.m_LCIMaxAngleStep.Control = this.m_DIMaxAngleStep;
            this.m_LCIMaxAngleStep.Location = new System.Drawing.Point(0, 57);
            this.m_LCIMaxAngleStep.Name = "m_LCIMaxAngleStep";
            this.m_LCIMaxAngleStep.Size = new System.Drawing.Size(510, 24);
            this.m_LCIMaxAngleStep.Text = "Max. angle step";
            this.m_LCIMaxAngleStep.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIRevolutions
            // 
            this.m_LCIRevolutions.Control = this.m_DIRevolutions;
            this.m_LCIRevolutions.Location = new System.Drawing.Point(0, 33);
            this.m_LCIRevolutions.Name = "m_LCIRevolutions";
            this.m_LCIRevolutions.Size = new System.Drawing.Size(510, 24);
            this.m_LCIRevolutions.Text = "Revolutions";
            this.m_LCIRevolutions.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIClockwise
            // 
            this.m_LCIClockwise.Control = this.m_ToggleCCW;
            this.m_LCIClockwise.Location = new System.Drawing.Point(0, 81);
            this.m_LCIClockwise.Name = "m_LCIClockwise";
            this.m_LCIClockwise.Size = new System.Drawing.Size(510, 22);
            this.m_LCIClockwise.Text = "Rotation direction";
            this.m_LCIClockwise.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIRadiusOffset
            // 
            this.m_LCIRadiusOffset.Control = this.m_DIRadiusOffset;
            this.m_LCIRadiusOffset.Location = new System.Drawing.Point(0, 103);
            this.m_LCIRadiusOffset.Name = "m_LCIRadiusOffset";
            this.m_LCIRadiusOffset.Size = new System.Drawing.Size(510, 24);
            this.m_LCIRadiusOffset.Text = "Radius offset";
            this.m_LCIRadiusOffset.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIHeightOffset
            // 
            this.m_LCIHeightOffset.Control = this.m_DIHeightOffset;
            this.m_LCIHeightOffset.Location = new System.Drawing.Point(0, 127);
            this.m_LCIHeightOffset.Name = "m_LCIHeightOffset";
            this.m_LCIHeightOffset.Size = new System.Drawing.Size(510, 24);
            this.m_LCIHeightOffset.Text = "Height offset";
            this.m_LCIHeightOffset.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIStartExtension
            // 
            this.m_LCIStartExtension.Control = this.m_DIStartExtension;
            this.m_LCIStartExtension.Location = new System.Drawing.Point(0, 151);
            this.m_LCIStartExtension.Name = "m_LCIStartExtension";
            this.m_LCIStartExtension.Size = new System.Drawing.Size(510, 24);
            this.m_LCIStartExtension.Text = "Start extension";
            this.m_LCIStartExtension.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIEndExtension
            // 
            this.m_LCIEndExtension.Control = this.m_DIEndExtension;
            this.m_LCIEndExtension.Location = new System.Drawing.Point(0, 175);
            this.m_LCIEndExtension.Name = "m_LCIEndExtension";
            this.m_LCIEndExtension.Size = new System.Drawing.Size(510, 24);
            this.m_LCIEndExtension.Text = "End extension";
            this.m_LCIEndExtension.TextSize = new System.Drawing.Size(85, 13);
            // 
            // _LCGDisplayOptions
            // 
            this._LCGDisplayOptions.ExpandButtonVisible = true;
            this._LCGDisplayOptions.ExpandOnDoubleClick = true;
            this._LCGDisplayOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDisplayAlpha});
            this._LCGDisplayOptions.Location = new System.Drawing.Point(0, 746);
            this._LCGDisplayOptions.Name = "_LCGDisplayOptions";
            this._LCGDisplayOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this._LCGDisplayOptions.Size = new System.Drawing.Size(510, 57);
            this._LCGDisplayOptions.Text = "Display option";
            // 
            // m_LCIDisplayAlpha
            // 
            this.m_LCIDisplayAlpha.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.m_LCIDisplayAlpha.Control = this.m_TBCAlpha;
            this.m_LCIDisplayAlpha.Location = new System.Drawing.Point(0, 0);
            this.m_LCIDisplayAlpha.MaxSize = new System.Drawing.Size(0, 30);
            this.m_LCIDisplayAlpha.MinSize = new System.Drawing.Size(146, 30);
            this.m_LCIDisplayAlpha.Name = "m_LCIDisplayAlpha";
            this.m_LCIDisplayAlpha.Size = new System.Drawing.Size(504, 30);
            this.m_LCIDisplayAlpha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIDisplayAlpha.Text = "Alpha";
            this.m_LCIDisplayAlpha.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCGControlPoints
            // 
            this.m_LCGControlPoints.ExpandButtonVisible = true;
            this.m_LCGControlPoints.ExpandOnDoubleClick = true;
            this.m_LCGControlPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIVertexGrid,
            this.m_LCGVertexOffsets});
            this.m_LCGControlPoints.Location = new System.Drawing.Point(0, 199);
            this.m_LCGControlPoints.Name = "m_LCGControlPoints";
            this.m_LCGControlPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGControlPoints.Size = new System.Drawing.Size(510, 547);
            this.m_LCGControlPoints.Text = "Control points";
            // 
            // m_LCIVertexGrid
            // 
            this.m_LCIVertexGrid.Control = this.m_VerticesGrid;
            this.m_LCIVertexGrid.Location = new System.Drawing.Point(0, 0);
            this.m_LCIVertexGrid.Name = "m_LCIVertexGrid";
            this.m_LCIVertexGrid.Size = new System.Drawing.Size(504, 421);
            this.m_LCIVertexGrid.TextVisible = false;
            // 
            // m_LCGVertexOffsets
            // 
            this.m_LCGVertexOffsets.ExpandButtonVisible = true;
            this.m_LCGVertexOffsets.ExpandOnDoubleClick = true;
            this.m_LCGVertexOffsets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIVertexRotationsOffset,
            this.m_LCIVertexHeightOffset,
            this.m_LCIVertexRadiusOffset});
            this.m_LCGVertexOffsets.Location = new System.Drawing.Point(0, 421);
            this.m_LCGVertexOffsets.Name = "m_LCGVertexOffsets";
            this.m_LCGVertexOffsets.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGVertexOffsets.Size = new System.Drawing.Size(504, 99);
            this.m_LCGVertexOffsets.Text = "Offsets";
            // 
            // m_LCIVertexRotationsOffset
            // 
            this.m_LCIVertexRotationsOffset.Control = this.m_DIVertexRotationOffset;
            this.m_LCIVertexRotationsOffset.Location = new System.Drawing.Point(0, 0);
            this.m_LCIVertexRotationsOffset.Name = "m_LCIVertexRotationsOffset";
            this.m_LCIVertexRotationsOffset.Size = new System.Drawing.Size(498, 24);
            this.m_LCIVertexRotationsOffset.Text = "Rotation";
            this.m_LCIVertexRotationsOffset.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIVertexHeightOffset
            // 
            this.m_LCIVertexHeightOffset.Control = this.m_DIVertexHeightOffset;
            this.m_LCIVertexHeightOffset.Location = new System.Drawing.Point(0, 24);
            this.m_LCIVertexHeightOffset.Name = "m_LCIVertexHeightOffset";
            this.m_LCIVertexHeightOffset.Size = new System.Drawing.Size(498, 24);
            this.m_LCIVertexHeightOffset.Text = "Height";
            this.m_LCIVertexHeightOffset.TextSize = new System.Drawing.Size(85, 13);
            // 
            // m_LCIVertexRadiusOffset
            // 
            this.m_LCIVertexRadiusOffset.Control = this.m_DIVertexRadiusOffset;
            this.m_LCIVertexRadiusOffset.Location = new System.Drawing.Point(0, 48);
            this.m_LCIVertexRadiusOffset.Name = "m_LCIVertexRadiusOffset";
            this.m_LCIVertexRadiusOffset.Size = new System.Drawing.Size(498, 24);
            this.m_LCIVertexRadiusOffset.Text = "Radius";
            this.m_LCIVertexRadiusOffset.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 803);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(510, 11);
            // 
            // Sketch3DHelixOnBodySC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "Sketch3DHelixOnBodySC";
            this.Size = new System.Drawing.Size(510, 844);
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
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCCW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRevolutions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxAngleStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRevolutions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRadiusOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIHeightOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._LCGDisplayOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDisplayAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControlPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGVertexOffsets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRotationsOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexHeightOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVertexRadiusOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
