namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCEditCAMSetup
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCEditCAMSetup));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_ComponentTree = new DevExpress.XtraTreeList.TreeList();
            this.m_ColCompName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ColCompAttachTo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_RepitemComboBoxAttachedTo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.m_ColCompVis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_RepItemCheckVis = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.m_DIAngleTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCFrameEditorComponent = new MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow();
            this.m_BTNUpdateWorkareaFromMachine = new DevExpress.XtraEditors.SimpleButton();
            this.m_ComboToolHolderSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboToolSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBEnableWorkArea = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIMaxZ = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxY = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxX = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinY = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinZ = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinX = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboPartSelect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_UCMachineCtrl = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl();
            this.m_CBMaxRadiusMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIFeedRate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBRapidMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_ComboConnectionMoveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_TabGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.m_LCGComponents = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIComboPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPartFrameEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGMachineConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIComboTool = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIComboToolHolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGJoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIJoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGWorkArea = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGWorkAreaMin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDIMinX = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDIMinY = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDIMinZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGWorkAreaMax = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDIMaxZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDIMaxY = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICMaxX = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEnableWorkArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWorkAreaFromMachine = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGGroupConnectionMoves = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionMoveType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRapidMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFeedRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxRadiusMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComponentTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepitemComboBoxAttachedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemCheckVis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboToolHolderSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboToolSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableWorkArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboPartSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBMaxRadiusMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRapidMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionMoveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPartFrameEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboToolHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGJoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkAreaMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkAreaMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMaxZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMaxY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICMaxX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableWorkArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkAreaFromMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGroupConnectionMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRapidMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_ComponentTree);
            this.m_LayoutCtrl.Controls.Add(this.m_DIAngleTolerance);
            this.m_LayoutCtrl.Controls.Add(this.m_UCFrameEditorComponent);
            this.m_LayoutCtrl.Controls.Add(this.m_BTNUpdateWorkareaFromMachine);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboToolHolderSelect);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboToolSelect);
            this.m_LayoutCtrl.Controls.Add(this.m_CBEnableWorkArea);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMaxZ);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMaxY);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMaxX);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMinY);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMinZ);
            this.m_LayoutCtrl.Controls.Add(this.m_DIMinX);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboPartSelect);
            this.m_LayoutCtrl.Controls.Add(this.m_UCMachineCtrl);
            this.m_LayoutCtrl.Controls.Add(this.m_CBMaxRadiusMoves);
            this.m_LayoutCtrl.Controls.Add(this.m_DIFeedRate);
            this.m_LayoutCtrl.Controls.Add(this.m_CBRapidMoves);
            this.m_LayoutCtrl.Controls.Add(this.m_ComboConnectionMoveType);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3400, 410, 897, 606);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_ComponentTree
            // 
            this.m_ComponentTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_ColCompName,
            this.m_ColCompAttachTo,
            this.m_ColCompVis});
            resources.ApplyResources(this.m_ComponentTree, "m_ComponentTree");
            this.m_ComponentTree.Name = "m_ComponentTree";
            this.m_ComponentTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepitemComboBoxAttachedTo,
            this.m_RepItemCheckVis});
            this.m_ComponentTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_ComponentTree_FocusedNodeChanged);
            this.m_ComponentTree.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.m_ComponentTree_ShowingEditor);
            // 
            // m_ColCompName
            // 
            resources.ApplyResources(this.m_ColCompName, "m_ColCompName");
            this.m_ColCompName.FieldName = "Name";
            this.m_ColCompName.Name = "m_ColCompName";
            this.m_ColCompName.OptionsColumn.AllowEdit = false;
            this.m_ColCompName.OptionsColumn.ReadOnly = true;
            // 
            // m_ColCompAttachTo
            // 
            resources.ApplyResources(this.m_ColCompAttachTo, "m_ColCompAttachTo");
            this.m_ColCompAttachTo.ColumnEdit = this.m_RepitemComboBoxAttachedTo;
            this.m_ColCompAttachTo.FieldName = "AttachedTo";
            this.m_ColCompAttachTo.Name = "m_ColCompAttachTo";
            // 
            // m_RepitemComboBoxAttachedTo
            // 
            resources.ApplyResources(this.m_RepitemComboBoxAttachedTo, "m_RepitemComboBoxAttachedTo");
            this.m_RepitemComboBoxAttachedTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RepitemComboBoxAttachedTo.Buttons"))))});
            this.m_RepitemComboBoxAttachedTo.Name = "m_RepitemComboBoxAttachedTo";
            this.m_RepitemComboBoxAttachedTo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_RepitemComboBoxAttachedTo.SelectedIndexChanged += new System.EventHandler(this.m_RepitemComboBoxAttachedTo_SelectedIndexChanged);
            // 
            // m_ColCompVis
            // 
            resources.ApplyResources(this.m_ColCompVis, "m_ColCompVi");
            this.m_ColCompVis.ColumnEdit = this.m_RepItemCheckVis;
            this.m_ColCompVis.FieldName = "Visible";
            this.m_ColCompVis.Name = "m_ColCompVi";
            // 
            // m_RepItemCheckVis
            // 
            resources.ApplyResources(this.m_RepItemCheckVis, "m_RepItemCheckVis");
            this.m_RepItemCheckVis.Name = "m_RepItemCheckVis";
            this.m_RepItemCheckVis.CheckedChanged += new System.EventHandler(this.m_RepItemCheckVis_CheckedChanged);
            // 
            // m_DIAngleTolerance
            // 
            this.m_DIAngleTolerance.AllowFormulaEdit = false;
            this.m_DIAngleTolerance.AngleDecimals = 3;
            this.m_DIAngleTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAngleTolerance, "m_DIAngleTolerance");
            this.m_DIAngleTolerance.LengthDecimals = 4;
            this.m_DIAngleTolerance.MaxValue = 30D;
            this.m_DIAngleTolerance.MinValue = 0D;
            this.m_DIAngleTolerance.Name = "m_DIAngleTolerance";
            this.m_DIAngleTolerance.NeedSelectAll = false;
            this.m_DIAngleTolerance.Parameters = null;
            this.m_DIAngleTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAngleTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAngleTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleTolerance.Properties.Buttons"))))});
            this.m_DIAngleTolerance.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAngleTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleTolerance.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAngleTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleTolerance.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.m_DIAngleTolerance.SpeedInput = false;
            this.m_DIAngleTolerance.StyleController = this.m_LayoutCtrl;
            this.m_DIAngleTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngleTolerance.Value = 0D;
            this.m_DIAngleTolerance.ValueChanged += new System.EventHandler(this.m_DIAngleTolerance_ValueChanged);
            // 
            // m_UCFrameEditorComponent
            // 
            this.m_UCFrameEditorComponent.AutoApply = true;
            this.m_UCFrameEditorComponent.GlobalParentFrame = null;
            resources.ApplyResources(this.m_UCFrameEditorComponent, "m_UCFrameEditorComponent");
            this.m_UCFrameEditorComponent.Name = "m_UCFrameEditorComponent";
            this.m_UCFrameEditorComponent.RotationIncrement = 5D;
            this.m_UCFrameEditorComponent.ShowManipulatorButton = false;
            this.m_UCFrameEditorComponent.TranslationIncrement = 50D;
            this.m_UCFrameEditorComponent.FrameChanged += new System.EventHandler(this.m_UCFrameEditorPart_FrameChanged);
            // 
            // m_BTNUpdateWorkareaFromMachine
            // 
            resources.ApplyResources(this.m_BTNUpdateWorkareaFromMachine, "m_BTNUpdateWorkareaFromMachine");
            this.m_BTNUpdateWorkareaFromMachine.Name = "m_BTNUpdateWorkareaFromMachine";
            this.m_BTNUpdateWorkareaFromMachine.StyleController = this.m_LayoutCtrl;
            this.m_BTNUpdateWorkareaFromMachine.Click += new System.EventHandler(this.m_BTNUpdateWorkareaFromMachine_Click);
            // 
            // m_ComboToolHolderSelect
            // 
            resources.ApplyResources(this.m_ComboToolHolderSelect, "m_ComboToolHolderSelect");
            this.m_ComboToolHolderSelect.Name = "m_ComboToolHolderSelect";
            this.m_ComboToolHolderSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboToolHolderSelect.Properties.Buttons"))))});
            this.m_ComboToolHolderSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboToolHolderSelect.StyleController = this.m_LayoutCtrl;
            this.m_ComboToolHolderSelect.SelectedIndexChanged += new System.EventHandler(this.m_ComboToolHolderSelect_SelectedIndexChanged);
            // 
            // m_ComboToolSelect
            // 
            resources.ApplyResources(this.m_ComboToolSelect, "m_ComboToolSelect");
            this.m_ComboToolSelect.Name = "m_ComboToolSelect";
            this.m_ComboToolSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboToolSelect.Properties.Buttons"))))});
            this.m_ComboToolSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboToolSelect.StyleController = this.m_LayoutCtrl;
            this.m_ComboToolSelect.SelectedIndexChanged += new System.EventHandler(this.m_ComboToolSelect_SelectedIndexChanged);
            // 
            // m_CBEnableWorkArea
            // 
            resources.ApplyResources(this.m_CBEnableWorkArea, "m_CBEnableWorkArea");
            this.m_CBEnableWorkArea.Name = "m_CBEnableWorkArea";
            this.m_CBEnableWorkArea.Properties.Caption = resources.GetString("m_CBEnableWorkArea.Properties.Caption");
            this.m_CBEnableWorkArea.StyleController = this.m_LayoutCtrl;
            this.m_CBEnableWorkArea.CheckedChanged += new System.EventHandler(this.m_CBEnableWorkArea_CheckedChanged);
            // 
            // m_DIMaxZ
            // 
            this.m_DIMaxZ.AllowFormulaEdit = false;
            this.m_DIMaxZ.AngleDecimals = 3;
            this.m_DIMaxZ.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxZ, "m_DIMaxZ");
            this.m_DIMaxZ.LengthDecimals = 4;
            this.m_DIMaxZ.MaxValue = 0D;
            this.m_DIMaxZ.MinValue = 0D;
            this.m_DIMaxZ.Name = "m_DIMaxZ";
            this.m_DIMaxZ.NeedSelectAll = false;
            this.m_DIMaxZ.Parameters = null;
            this.m_DIMaxZ.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxZ.Properties.Buttons"))))});
            this.m_DIMaxZ.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxZ.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxZ.SpeedInput = false;
            this.m_DIMaxZ.StyleController = this.m_LayoutCtrl;
            this.m_DIMaxZ.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxZ.Value = 0D;
            this.m_DIMaxZ.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_DIMaxY
            // 
            this.m_DIMaxY.AllowFormulaEdit = false;
            this.m_DIMaxY.AngleDecimals = 3;
            this.m_DIMaxY.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxY, "m_DIMaxY");
            this.m_DIMaxY.LengthDecimals = 4;
            this.m_DIMaxY.MaxValue = 0D;
            this.m_DIMaxY.MinValue = 0D;
            this.m_DIMaxY.Name = "m_DIMaxY";
            this.m_DIMaxY.NeedSelectAll = false;
            this.m_DIMaxY.Parameters = null;
            this.m_DIMaxY.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxY.Properties.Buttons"))))});
            this.m_DIMaxY.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxY.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxY.SpeedInput = false;
            this.m_DIMaxY.StyleController = this.m_LayoutCtrl;
            this.m_DIMaxY.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxY.Value = 0D;
            this.m_DIMaxY.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_DIMaxX
            // 
            this.m_DIMaxX.AllowFormulaEdit = false;
            this.m_DIMaxX.AngleDecimals = 3;
            this.m_DIMaxX.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxX, "m_DIMaxX");
            this.m_DIMaxX.LengthDecimals = 4;
            this.m_DIMaxX.MaxValue = 0D;
            this.m_DIMaxX.MinValue = 0D;
            this.m_DIMaxX.Name = "m_DIMaxX";
            this.m_DIMaxX.NeedSelectAll = false;
            this.m_DIMaxX.Parameters = null;
            this.m_DIMaxX.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMaxX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxX.Properties.Buttons"))))});
            this.m_DIMaxX.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxX.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxX.SpeedInput = false;
            this.m_DIMaxX.StyleController = this.m_LayoutCtrl;
            this.m_DIMaxX.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxX.Value = 0D;
            this.m_DIMaxX.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_DIMinY
            // 
            this.m_DIMinY.AllowFormulaEdit = false;
            this.m_DIMinY.AngleDecimals = 3;
            this.m_DIMinY.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMinY, "m_DIMinY");
            this.m_DIMinY.LengthDecimals = 4;
            this.m_DIMinY.MaxValue = 0D;
            this.m_DIMinY.MinValue = 0D;
            this.m_DIMinY.Name = "m_DIMinY";
            this.m_DIMinY.NeedSelectAll = false;
            this.m_DIMinY.Parameters = null;
            this.m_DIMinY.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMinY.Properties.Buttons"))))});
            this.m_DIMinY.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinY.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinY.SpeedInput = false;
            this.m_DIMinY.StyleController = this.m_LayoutCtrl;
            this.m_DIMinY.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinY.Value = 0D;
            this.m_DIMinY.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_DIMinZ
            // 
            this.m_DIMinZ.AllowFormulaEdit = false;
            this.m_DIMinZ.AngleDecimals = 3;
            this.m_DIMinZ.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMinZ, "m_DIMinZ");
            this.m_DIMinZ.LengthDecimals = 4;
            this.m_DIMinZ.MaxValue = 0D;
            this.m_DIMinZ.MinValue = 0D;
            this.m_DIMinZ.Name = "m_DIMinZ";
            this.m_DIMinZ.NeedSelectAll = false;
            this.m_DIMinZ.Parameters = null;
            this.m_DIMinZ.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMinZ.Properties.Buttons"))))});
            this.m_DIMinZ.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinZ.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinZ.SpeedInput = false;
            this.m_DIMinZ.StyleController = this.m_LayoutCtrl;
            this.m_DIMinZ.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinZ.Value = 0D;
            this.m_DIMinZ.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_DIMinX
            // 
            this.m_DIMinX.AllowFormulaEdit = false;
            this.m_DIMinX.AngleDecimals = 3;
            this.m_DIMinX.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMinX, "m_DIMinX");
            this.m_DIMinX.LengthDecimals = 4;
            this.m_DIMinX.MaxValue = 0D;
            this.m_DIMinX.MinValue = 0D;
            this.m_DIMinX.Name = "m_DIMinX";
            this.m_DIMinX.NeedSelectAll = false;
            this.m_DIMinX.Parameters = null;
            this.m_DIMinX.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMinX.Properties.Buttons"))))});
            this.m_DIMinX.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinX.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinX.SpeedInput = false;
            this.m_DIMinX.StyleController = this.m_LayoutCtrl;
            this.m_DIMinX.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinX.Value = 0D;
            this.m_DIMinX.EditValueChanged += new System.EventHandler(this.WorkArea_EditValueChanged);
            // 
            // m_ComboPartSelect
            // 
            resources.ApplyResources(this.m_ComboPartSelect, "m_ComboPartSelect");
            this.m_ComboPartSelect.Name = "m_ComboPartSelect";
            this.m_ComboPartSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboPartSelect.Properties.Buttons"))))});
            this.m_ComboPartSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboPartSelect.StyleController = this.m_LayoutCtrl;
            this.m_ComboPartSelect.SelectedIndexChanged += new System.EventHandler(this.m_ComboPartSelect_SelectedIndexChanged);
            // 
            // m_UCMachineCtrl
            // 
            this.m_UCMachineCtrl.AutoUpdate = true;
            resources.ApplyResources(this.m_UCMachineCtrl, "m_UCMachineCtrl");
            this.m_UCMachineCtrl.Name = "m_UCMachineCtrl";
            this.m_UCMachineCtrl.Project = null;
            this.m_UCMachineCtrl.ConfigurationChanged += new System.EventHandler(this.m_UCMachineCtrl_ConfigurationChanged);
            // 
            // m_CBMaxRadiusMoves
            // 
            resources.ApplyResources(this.m_CBMaxRadiusMoves, "m_CBMaxRadiusMoves");
            this.m_CBMaxRadiusMoves.Name = "m_CBMaxRadiusMoves";
            this.m_CBMaxRadiusMoves.Properties.Caption = resources.GetString("m_CBMaxRadiusMoves.Properties.Caption");
            this.m_CBMaxRadiusMoves.StyleController = this.m_LayoutCtrl;
            // 
            // m_DIFeedRate
            // 
            this.m_DIFeedRate.AllowFormulaEdit = false;
            this.m_DIFeedRate.AngleDecimals = 3;
            this.m_DIFeedRate.CustomSuffix = "";
            resources.ApplyResources(this.m_DIFeedRate, "m_DIFeedRate");
            this.m_DIFeedRate.LengthDecimals = 4;
            this.m_DIFeedRate.MaxValue = 0D;
            this.m_DIFeedRate.MinValue = 0D;
            this.m_DIFeedRate.Name = "m_DIFeedRate";
            this.m_DIFeedRate.NeedSelectAll = false;
            this.m_DIFeedRate.Parameters = null;
            this.m_DIFeedRate.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIFeedRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIFeedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIFeedRate.Properties.Buttons"))))});
            this.m_DIFeedRate.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.SpeedInput = true;
            this.m_DIFeedRate.StyleController = this.m_LayoutCtrl;
            this.m_DIFeedRate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIFeedRate.Value = 500D;
            // 
            // m_CBRapidMoves
            // 
            resources.ApplyResources(this.m_CBRapidMoves, "m_CBRapidMoves");
            this.m_CBRapidMoves.Name = "m_CBRapidMoves";
            this.m_CBRapidMoves.Properties.Caption = resources.GetString("m_CBRapidMoves.Properties.Caption");
            this.m_CBRapidMoves.StyleController = this.m_LayoutCtrl;
            this.m_CBRapidMoves.CheckedChanged += new System.EventHandler(this.m_CBRapidMoves_CheckedChanged);
            // 
            // m_ComboConnectionMoveType
            // 
            resources.ApplyResources(this.m_ComboConnectionMoveType, "m_ComboConnectionMoveType");
            this.m_ComboConnectionMoveType.Name = "m_ComboConnectionMoveType";
            this.m_ComboConnectionMoveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboConnectionMoveType.Properties.Buttons"))))});
            this.m_ComboConnectionMoveType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboConnectionMoveType.Properties.Items")});
            this.m_ComboConnectionMoveType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboConnectionMoveType.StyleController = this.m_LayoutCtrl;
            this.m_ComboConnectionMoveType.SelectedIndexChanged += new System.EventHandler(this.m_ComboConnectionMoveType_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_TabGroup});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(467, 831);
            this.Root.TextVisible = false;
            // 
            // m_TabGroup
            // 
            this.m_TabGroup.Location = new System.Drawing.Point(0, 0);
            this.m_TabGroup.Name = "m_TabGroup";
            this.m_TabGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_TabGroup.SelectedTabPage = this.m_LCGComponents;
            this.m_TabGroup.Size = new System.Drawing.Size(463, 827);
            this.m_TabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGMachineConfig,
            this.m_LCGComponents,
            this.m_LCGSettings});
            // 
            // m_LCGComponents
            // 
            this.m_LCGComponents.ExpandButtonVisible = true;
            this.m_LCGComponents.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIComboPart,
            this.m_LCIPartFrameEdit,
            this.layoutControlItem2});
            this.m_LCGComponents.Location = new System.Drawing.Point(0, 0);
            this.m_LCGComponents.Name = "m_LCGComponents";
            this.m_LCGComponents.Size = new System.Drawing.Size(453, 794);
            resources.ApplyResources(this.m_LCGComponents, "m_LCGComponents");
            // 
            // m_LCIComboPart
            // 
            this.m_LCIComboPart.Control = this.m_ComboPartSelect;
            this.m_LCIComboPart.Location = new System.Drawing.Point(0, 0);
            this.m_LCIComboPart.Name = "m_LCIComboPart";
            this.m_LCIComboPart.Size = new System.Drawing.Size(453, 24);
            resources.ApplyResources(this.m_LCIComboPart, "m_LCIComboPart");
            this.m_LCIComboPart.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIPartFrameEdit
            // 
            this.m_LCIPartFrameEdit.Control = this.m_UCFrameEditorComponent;
            this.m_LCIPartFrameEdit.Location = new System.Drawing.Point(0, 650);
            this.m_LCIPartFrameEdit.Name = "m_LCIPartFrameEdit";
            this.m_LCIPartFrameEdit.Size = new System.Drawing.Size(453, 144);
            this.m_LCIPartFrameEdit.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_ComponentTree;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(453, 626);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGMachineConfig
            // 
            this.m_LCGMachineConfig.ExpandButtonVisible = true;
            this.m_LCGMachineConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIComboTool,
            this.m_LCIComboToolHolder,
            this.m_LCGJoints});
            this.m_LCGMachineConfig.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMachineConfig.Name = "m_LCGMachineConfig";
            this.m_LCGMachineConfig.Size = new System.Drawing.Size(453, 794);
            resources.ApplyResources(this.m_LCGMachineConfig, "m_LCGMachineConfig");
            // 
            // m_LCIComboTool
            // 
            this.m_LCIComboTool.Control = this.m_ComboToolSelect;
            this.m_LCIComboTool.Location = new System.Drawing.Point(0, 0);
            this.m_LCIComboTool.Name = "m_LCIComboTool";
            this.m_LCIComboTool.Size = new System.Drawing.Size(453, 24);
            resources.ApplyResources(this.m_LCIComboTool, "m_LCIComboTool");
            this.m_LCIComboTool.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIComboToolHolder
            // 
            this.m_LCIComboToolHolder.Control = this.m_ComboToolHolderSelect;
            this.m_LCIComboToolHolder.Location = new System.Drawing.Point(0, 24);
            this.m_LCIComboToolHolder.Name = "m_LCIComboToolHolder";
            this.m_LCIComboToolHolder.Size = new System.Drawing.Size(453, 24);
            resources.ApplyResources(this.m_LCIComboToolHolder, "m_LCIComboToolHolder");
            this.m_LCIComboToolHolder.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCGJoints
            // 
            this.m_LCGJoints.ExpandButtonVisible = true;
            this.m_LCGJoints.ExpandOnDoubleClick = true;
            this.m_LCGJoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIJoints,
            this.layoutControlItem1,
            this.emptySpaceItem3});
            this.m_LCGJoints.Location = new System.Drawing.Point(0, 48);
            this.m_LCGJoints.Name = "m_LCGJoints";
            this.m_LCGJoints.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGJoints.Size = new System.Drawing.Size(453, 746);
            resources.ApplyResources(this.m_LCGJoints, "m_LCGJoints");
            // 
            // m_LCIJoints
            // 
            this.m_LCIJoints.Control = this.m_UCMachineCtrl;
            this.m_LCIJoints.Location = new System.Drawing.Point(0, 0);
            this.m_LCIJoints.Name = "m_LCIJoints";
            this.m_LCIJoints.Size = new System.Drawing.Size(447, 28);
            this.m_LCIJoints.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DIAngleTolerance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(447, 24);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(112, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 52);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(447, 667);
            // 
            // m_LCGSettings
            // 
            this.m_LCGSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGWorkArea,
            this.m_LCGGroupConnectionMoves,
            this.emptySpaceItem2});
            this.m_LCGSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCGSettings.Name = "m_LCGSettings";
            this.m_LCGSettings.Size = new System.Drawing.Size(453, 794);
            resources.ApplyResources(this.m_LCGSettings, "m_LCGSettings");
            // 
            // m_LCGWorkArea
            // 
            this.m_LCGWorkArea.ExpandButtonVisible = true;
            this.m_LCGWorkArea.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGWorkAreaMin,
            this.m_LCGWorkAreaMax,
            this.m_LCIEnableWorkArea,
            this.m_LCIWorkAreaFromMachine});
            this.m_LCGWorkArea.Location = new System.Drawing.Point(0, 0);
            this.m_LCGWorkArea.Name = "m_LCGWorkArea";
            this.m_LCGWorkArea.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGWorkArea.Size = new System.Drawing.Size(453, 183);
            resources.ApplyResources(this.m_LCGWorkArea, "m_LCGWorkArea");
            // 
            // m_LCGWorkAreaMin
            // 
            this.m_LCGWorkAreaMin.ExpandButtonVisible = true;
            this.m_LCGWorkAreaMin.ExpandOnDoubleClick = true;
            this.m_LCGWorkAreaMin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDIMinX,
            this.m_LCIDIMinY,
            this.m_LCIDIMinZ});
            this.m_LCGWorkAreaMin.Location = new System.Drawing.Point(0, 50);
            this.m_LCGWorkAreaMin.Name = "m_LCGWorkAreaMin";
            this.m_LCGWorkAreaMin.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCGWorkAreaMin.Size = new System.Drawing.Size(447, 53);
            resources.ApplyResources(this.m_LCGWorkAreaMin, "m_LCGWorkAreaMin");
            // 
            // m_LCIDIMinX
            // 
            this.m_LCIDIMinX.Control = this.m_DIMinX;
            this.m_LCIDIMinX.Location = new System.Drawing.Point(0, 0);
            this.m_LCIDIMinX.Name = "m_LCIDIMinX";
            this.m_LCIDIMinX.Size = new System.Drawing.Size(146, 24);
            resources.ApplyResources(this.m_LCIDIMinX, "m_LCIDIMinX");
            this.m_LCIDIMinX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCIDIMinX.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_LCIDIMinX.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCIDIMinX.TextToControlDistance = 5;
            // 
            // m_LCIDIMinY
            // 
            this.m_LCIDIMinY.Control = this.m_DIMinY;
            this.m_LCIDIMinY.Location = new System.Drawing.Point(146, 0);
            this.m_LCIDIMinY.Name = "m_LCIDIMinY";
            this.m_LCIDIMinY.Size = new System.Drawing.Size(145, 24);
            resources.ApplyResources(this.m_LCIDIMinY, "m_LCIDIMinY");
            this.m_LCIDIMinY.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCIDIMinY.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_LCIDIMinY.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCIDIMinY.TextToControlDistance = 5;
            // 
            // m_LCIDIMinZ
            // 
            this.m_LCIDIMinZ.Control = this.m_DIMinZ;
            this.m_LCIDIMinZ.Location = new System.Drawing.Point(291, 0);
            this.m_LCIDIMinZ.Name = "m_LCIDIMinZ";
            this.m_LCIDIMinZ.Size = new System.Drawing.Size(148, 24);
            resources.ApplyResources(this.m_LCIDIMinZ, "m_LCIDIMinZ");
            this.m_LCIDIMinZ.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCIDIMinZ.TextLocation = DevExpress.Utils.Locations.Left;
            this.m_LCIDIMinZ.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCIDIMinZ.TextToControlDistance = 5;
            // 
            // m_LCGWorkAreaMax
            // 
            this.m_LCGWorkAreaMax.ExpandButtonVisible = true;
            this.m_LCGWorkAreaMax.ExpandOnDoubleClick = true;
            this.m_LCGWorkAreaMax.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDIMaxZ,
            this.m_LCIDIMaxY,
            this.m_LCICMaxX});
            this.m_LCGWorkAreaMax.Location = new System.Drawing.Point(0, 103);
            this.m_LCGWorkAreaMax.Name = "m_LCGWorkAreaMax";
            this.m_LCGWorkAreaMax.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCGWorkAreaMax.Size = new System.Drawing.Size(447, 53);
            resources.ApplyResources(this.m_LCGWorkAreaMax, "m_LCGWorkAreaMax");
            // 
            // m_LCIDIMaxZ
            // 
            this.m_LCIDIMaxZ.Control = this.m_DIMaxZ;
            this.m_LCIDIMaxZ.Location = new System.Drawing.Point(291, 0);
            this.m_LCIDIMaxZ.Name = "m_LCIDIMaxZ";
            this.m_LCIDIMaxZ.Size = new System.Drawing.Size(148, 24);
            resources.ApplyResources(this.m_LCIDIMaxZ, "m_LCIDIMaxZ");
            this.m_LCIDIMaxZ.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCIDIMaxZ.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCIDIMaxZ.TextToControlDistance = 5;
            // 
            // m_LCIDIMaxY
            // 
            this.m_LCIDIMaxY.Control = this.m_DIMaxY;
            this.m_LCIDIMaxY.Location = new System.Drawing.Point(146, 0);
            this.m_LCIDIMaxY.Name = "m_LCIDIMaxY";
            this.m_LCIDIMaxY.Size = new System.Drawing.Size(145, 24);
            resources.ApplyResources(this.m_LCIDIMaxY, "m_LCIDIMaxY");
            this.m_LCIDIMaxY.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCIDIMaxY.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCIDIMaxY.TextToControlDistance = 5;
            // 
            // m_LCICMaxX
            // 
            this.m_LCICMaxX.Control = this.m_DIMaxX;
            this.m_LCICMaxX.Location = new System.Drawing.Point(0, 0);
            this.m_LCICMaxX.Name = "m_LCICMaxX";
            this.m_LCICMaxX.Size = new System.Drawing.Size(146, 24);
            resources.ApplyResources(this.m_LCICMaxX, "m_LCICMaxX");
            this.m_LCICMaxX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.m_LCICMaxX.TextSize = new System.Drawing.Size(6, 13);
            this.m_LCICMaxX.TextToControlDistance = 5;
            // 
            // m_LCIEnableWorkArea
            // 
            this.m_LCIEnableWorkArea.Control = this.m_CBEnableWorkArea;
            this.m_LCIEnableWorkArea.Location = new System.Drawing.Point(0, 0);
            this.m_LCIEnableWorkArea.Name = "m_LCIEnableWorkArea";
            this.m_LCIEnableWorkArea.Size = new System.Drawing.Size(447, 24);
            this.m_LCIEnableWorkArea.TextVisible = false;
            // 
            // m_LCIWorkAreaFromMachine
            // 
            this.m_LCIWorkAreaFromMachine.Control = this.m_BTNUpdateWorkareaFromMachine;
            this.m_LCIWorkAreaFromMachine.Location = new System.Drawing.Point(0, 24);
            this.m_LCIWorkAreaFromMachine.Name = "m_LCIWorkAreaFromMachine";
            this.m_LCIWorkAreaFromMachine.Size = new System.Drawing.Size(447, 26);
            this.m_LCIWorkAreaFromMachine.TextVisible = false;
            this.m_LCIWorkAreaFromMachine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCGGroupConnectionMoves
            // 
            this.m_LCGGroupConnectionMoves.ExpandButtonVisible = true;
            this.m_LCGGroupConnectionMoves.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionMoveType,
            this.m_LCIRapidMoves,
            this.m_LCIFeedRate,
            this.m_LCIMaxRadiusMoves});
            this.m_LCGGroupConnectionMoves.Location = new System.Drawing.Point(0, 183);
            this.m_LCGGroupConnectionMoves.Name = "m_LCGGroupConnectionMoves";
            this.m_LCGGroupConnectionMoves.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGGroupConnectionMoves.Size = new System.Drawing.Size(453, 123);
            resources.ApplyResources(this.m_LCGGroupConnectionMoves, "m_LCGGroupConnectionMoves");
            // 
            // m_LCIConnectionMoveType
            // 
            this.m_LCIConnectionMoveType.Control = this.m_ComboConnectionMoveType;
            this.m_LCIConnectionMoveType.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionMoveType.Name = "m_LCIConnectionMoveType";
            this.m_LCIConnectionMoveType.Size = new System.Drawing.Size(447, 24);
            resources.ApplyResources(this.m_LCIConnectionMoveType, "m_LCIConnectionMoveType");
            this.m_LCIConnectionMoveType.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIRapidMoves
            // 
            this.m_LCIRapidMoves.Control = this.m_CBRapidMoves;
            this.m_LCIRapidMoves.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRapidMoves.Name = "m_LCIRapidMoves";
            this.m_LCIRapidMoves.Size = new System.Drawing.Size(447, 24);
            resources.ApplyResources(this.m_LCIRapidMoves, "m_LCIRapidMoves");
            this.m_LCIRapidMoves.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIFeedRate
            // 
            this.m_LCIFeedRate.Control = this.m_DIFeedRate;
            this.m_LCIFeedRate.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFeedRate.Name = "m_LCIFeedRate";
            this.m_LCIFeedRate.Size = new System.Drawing.Size(447, 24);
            resources.ApplyResources(this.m_LCIFeedRate, "m_LCIFeedRate");
            this.m_LCIFeedRate.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIMaxRadiusMoves
            // 
            this.m_LCIMaxRadiusMoves.Control = this.m_CBMaxRadiusMoves;
            this.m_LCIMaxRadiusMoves.Location = new System.Drawing.Point(0, 72);
            this.m_LCIMaxRadiusMoves.Name = "m_LCIMaxRadiusMoves";
            this.m_LCIMaxRadiusMoves.Size = new System.Drawing.Size(447, 24);
            resources.ApplyResources(this.m_LCIMaxRadiusMoves, "m_LCIMaxRadiusMoves");
            this.m_LCIMaxRadiusMoves.TextSize = new System.Drawing.Size(112, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 306);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(453, 488);
            // 
            // SCEditCAMSetup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "SCEditCAMSetup";
            this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComponentTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepitemComboBoxAttachedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemCheckVis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboToolHolderSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboToolSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEnableWorkArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboPartSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBMaxRadiusMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBRapidMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionMoveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPartFrameEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIComboToolHolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGJoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIJoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkAreaMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMinZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkAreaMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMaxZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDIMaxY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICMaxX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEnableWorkArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkAreaFromMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGroupConnectionMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRapidMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboConnectionMoveType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionMoveType;
        private DevExpress.XtraEditors.CheckEdit m_CBRapidMoves;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRapidMoves;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGGroupConnectionMoves;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIFeedRate;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFeedRate;
        private DevExpress.XtraEditors.CheckEdit m_CBMaxRadiusMoves;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxRadiusMoves;
        private MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl m_UCMachineCtrl;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboPartSelect;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboPart;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGComponents;
        private MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow m_UCFrameEditorComponent;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPartFrameEdit;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinY;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinZ;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinX;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWorkArea;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDIMinZ;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDIMinY;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDIMinX;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWorkAreaMin;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxZ;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxY;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxX;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWorkAreaMax;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDIMaxZ;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDIMaxY;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICMaxX;
        private DevExpress.XtraEditors.CheckEdit m_CBEnableWorkArea;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEnableWorkArea;
        private DevExpress.XtraLayout.TabbedControlGroup m_TabGroup;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMachineConfig;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIJoints;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGJoints;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboToolSelect;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboTool;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboToolHolderSelect;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIComboToolHolder;
        private DevExpress.XtraEditors.SimpleButton m_BTNUpdateWorkareaFromMachine;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWorkAreaFromMachine;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAngleTolerance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraTreeList.TreeList m_ComponentTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColCompVis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColCompName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColCompAttachTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_RepitemComboBoxAttachedTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_RepItemCheckVis;
    }
}
