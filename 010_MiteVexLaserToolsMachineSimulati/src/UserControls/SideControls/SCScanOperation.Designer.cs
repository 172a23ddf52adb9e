namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCScanOperation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCScanOperation));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SBGoToEnd = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBGoToStart = new DevExpress.XtraEditors.SimpleButton();
            this.m_ToggleTranslateMode = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_DIPostScanLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIPreScanLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIFeedRate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBSetEnd = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSetStart = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBRemoveLine = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBAddLLine = new DevExpress.XtraEditors.SimpleButton();
            this.m_TreeListScanLines = new MiteVex.LaserTools.Core.UI.Controls.FlatTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_UCMachineControl = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl();
            this.m_ComboConnectionMoveType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBConnectionRapidMoves = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIConnectionFeedRate = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBConnectionMaxRadiusMoves = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGMachineConrol = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIMachineControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGScanLines = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIScanLines = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAddLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRemoveLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGCurrentLine = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISetEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITranslationMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISetStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGGroupConnectionMoves = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionMoveType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRapidMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFeedRate1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxRadiusMoves = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFeedRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPreScanLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPostScanLength = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleTranslateMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPostScanLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPreScanLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListScanLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionMoveType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConnectionRapidMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConnectionMaxRadiusMoves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineConrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachineControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScanLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCurrentLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGroupConnectionMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRapidMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreScanLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPostScanLength)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_SBGoToEnd);
            this.m_LayoutControl.Controls.Add(this.m_SBGoToStart);
            this.m_LayoutControl.Controls.Add(this.m_ToggleTranslateMode);
            this.m_LayoutControl.Controls.Add(this.m_DIPostScanLength);
            this.m_LayoutControl.Controls.Add(this.m_DIPreScanLength);
            this.m_LayoutControl.Controls.Add(this.m_DIFeedRate);
            this.m_LayoutControl.Controls.Add(this.m_SBSetEnd);
            this.m_LayoutControl.Controls.Add(this.m_SBSetStart);
            this.m_LayoutControl.Controls.Add(this.m_SBRemoveLine);
            this.m_LayoutControl.Controls.Add(this.m_SBAddLLine);
            this.m_LayoutControl.Controls.Add(this.m_TreeListScanLines);
            this.m_LayoutControl.Controls.Add(this.m_UCMachineControl);
            this.m_LayoutControl.Controls.Add(this.m_ComboConnectionMoveType);
            this.m_LayoutControl.Controls.Add(this.m_CBConnectionRapidMoves);
            this.m_LayoutControl.Controls.Add(this.m_DIConnectionFeedRate);
            this.m_LayoutControl.Controls.Add(this.m_CBConnectionMaxRadiusMoves);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndPrefSizeForAutoSizeGroups;
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_SBGoToEnd
            // 
            resources.ApplyResources(this.m_SBGoToEnd, "m_SBGoToEnd");
            this.m_SBGoToEnd.Name = "m_SBGoToEnd";
            this.m_SBGoToEnd.StyleController = this.m_LayoutControl;
            this.m_SBGoToEnd.Click += new System.EventHandler(this.m_SBGoToEnd_Click);
            // 
            // m_SBGoToStart
            // 
            resources.ApplyResources(this.m_SBGoToStart, "m_SBGoToStart");
            this.m_SBGoToStart.Name = "m_SBGoToStart";
            this.m_SBGoToStart.StyleController = this.m_LayoutControl;
            this.m_SBGoToStart.Click += new System.EventHandler(this.m_SBGoToStart_Click);
            // 
            // m_ToggleTranslateMode
            // 
            resources.ApplyResources(this.m_ToggleTranslateMode, "m_ToggleTranslateMode");
            this.m_ToggleTranslateMode.Name = "m_ToggleTranslateMode";
            this.m_ToggleTranslateMode.Properties.OffText = resources.GetString("m_ToggleTranslateMode.Properties.OffText");
            this.m_ToggleTranslateMode.Properties.OnText = resources.GetString("m_ToggleTranslateMode.Properties.OnText");
            this.m_ToggleTranslateMode.StyleController = this.m_LayoutControl;
            this.m_ToggleTranslateMode.Toggled += new System.EventHandler(this.m_ToggleTranslateMode_Toggled);
            // 
            // m_DIPostScanLength
            // 
            this.m_DIPostScanLength.AllowFormulaEdit = false;
            this.m_DIPostScanLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPostScanLength, "m_DIPostScanLength");
            this.m_DIPostScanLength.MaxValue = 0D;
            this.m_DIPostScanLength.MinValue = 0D;
            this.m_DIPostScanLength.Name = "m_DIPostScanLength";
            this.m_DIPostScanLength.NeedSelectAll = false;
            this.m_DIPostScanLength.Parameters = null;
            // 
            // m_DIPostScanLength.Properties
            // 
            this.m_DIPostScanLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPostScanLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIPostScanLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPostScanLength.Properties.Buttons"))))});
            this.m_DIPostScanLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPostScanLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPostScanLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPostScanLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPostScanLength.SpeedInput = false;
            this.m_DIPostScanLength.StyleController = this.m_LayoutControl;
            this.m_DIPostScanLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeters;
            this.m_DIPostScanLength.Value = 0D;
            this.m_DIPostScanLength.ValueChanged += new System.EventHandler(this.m_DIPostScanLength_ValueChanged);
            // 
            // m_DIPreScanLength
            // 
            this.m_DIPreScanLength.AllowFormulaEdit = false;
            this.m_DIPreScanLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPreScanLength, "m_DIPreScanLength");
            this.m_DIPreScanLength.MaxValue = 0D;
            this.m_DIPreScanLength.MinValue = 0D;
            this.m_DIPreScanLength.Name = "m_DIPreScanLength";
            this.m_DIPreScanLength.NeedSelectAll = false;
            this.m_DIPreScanLength.Parameters = null;
            // 
            // m_DIPreScanLength.Properties
            // 
            this.m_DIPreScanLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPreScanLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIPreScanLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPreScanLength.Properties.Buttons"))))});
            this.m_DIPreScanLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPreScanLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPreScanLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIPreScanLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPreScanLength.SpeedInput = false;
            this.m_DIPreScanLength.StyleController = this.m_LayoutControl;
            this.m_DIPreScanLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeters;
            this.m_DIPreScanLength.Value = 0D;
            this.m_DIPreScanLength.ValueChanged += new System.EventHandler(this.m_DIPreScanLength_ValueChanged);
            // 
            // m_DIFeedRate
            // 
            this.m_DIFeedRate.AllowFormulaEdit = false;
            this.m_DIFeedRate.CustomSuffix = "";
            resources.ApplyResources(this.m_DIFeedRate, "m_DIFeedRate");
            this.m_DIFeedRate.MaxValue = 0D;
            this.m_DIFeedRate.MinValue = 0D;
            this.m_DIFeedRate.Name = "m_DIFeedRate";
            this.m_DIFeedRate.NeedSelectAll = false;
            this.m_DIFeedRate.Parameters = null;
            // 
            // m_DIFeedRate.Properties
            // 
            this.m_DIFeedRate.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIFeedRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIFeedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIFeedRate.Properties.Buttons"))))});
            this.m_DIFeedRate.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIFeedRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIFeedRate.SpeedInput = true;
            this.m_DIFeedRate.StyleController = this.m_LayoutControl;
            this.m_DIFeedRate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeters;
            this.m_DIFeedRate.Value = 0D;
            this.m_DIFeedRate.ValueChanged += new System.EventHandler(this.m_DIFeedRate_ValueChanged);
            // 
            // m_SBSetEnd
            // 
            resources.ApplyResources(this.m_SBSetEnd, "m_SBSetEnd");
            this.m_SBSetEnd.Name = "m_SBSetEnd";
            this.m_SBSetEnd.StyleController = this.m_LayoutControl;
            this.m_SBSetEnd.Click += new System.EventHandler(this.m_SBSetEnd_Click);
            // 
            // m_SBSetStart
            // 
            resources.ApplyResources(this.m_SBSetStart, "m_SBSetStart");
            this.m_SBSetStart.Name = "m_SBSetStart";
            this.m_SBSetStart.StyleController = this.m_LayoutControl;
            this.m_SBSetStart.Click += new System.EventHandler(this.m_SBSetStart_Click);
            // 
            // m_SBRemoveLine
            // 
            resources.ApplyResources(this.m_SBRemoveLine, "m_SBRemoveLine");
            this.m_SBRemoveLine.Name = "m_SBRemoveLine";
            this.m_SBRemoveLine.StyleController = this.m_LayoutControl;
            this.m_SBRemoveLine.Click += new System.EventHandler(this.m_SBRemoveLine_Click);
            // 
            // m_SBAddLLine
            // 
            resources.ApplyResources(this.m_SBAddLLine, "m_SBAddLLine");
            this.m_SBAddLLine.Name = "m_SBAddLLine";
            this.m_SBAddLLine.StyleController = this.m_LayoutControl;
            this.m_SBAddLLine.Click += new System.EventHandler(this.m_SBAddLLine_Click);
            // 
            // m_TreeListScanLines
            // 
            this.m_TreeListScanLines.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.m_TreeListScanLines, "m_TreeListScanLines");
            this.m_TreeListScanLines.Name = "m_TreeListScanLines";
            this.m_TreeListScanLines.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeListScanLines.OptionsLayout.AddNewColumns = false;
            this.m_TreeListScanLines.OptionsView.ShowColumns = false;
            this.m_TreeListScanLines.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeListScanLines_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "Text";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // m_UCMachineControl
            // 
            this.m_UCMachineControl.AutoUpdate = true;
            resources.ApplyResources(this.m_UCMachineControl, "m_UCMachineControl");
            this.m_UCMachineControl.Name = "m_UCMachineControl";
            this.m_UCMachineControl.Project = null;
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
            this.m_ComboConnectionMoveType.StyleController = this.m_LayoutControl;
            this.m_ComboConnectionMoveType.SelectedIndexChanged += new System.EventHandler(this.m_ComboConnectionMoveType_SelectedIndexChanged);
            // 
            // m_CBConnectionRapidMoves
            // 
            resources.ApplyResources(this.m_CBConnectionRapidMoves, "m_CBConnectionRapidMoves");
            this.m_CBConnectionRapidMoves.Name = "m_CBConnectionRapidMoves";
            this.m_CBConnectionRapidMoves.Properties.Caption = resources.GetString("m_CBConnectionRapidMoves.Properties.Caption");
            this.m_CBConnectionRapidMoves.StyleController = this.m_LayoutControl;
            this.m_CBConnectionRapidMoves.CheckedChanged += new System.EventHandler(this.m_CBConnectionRapidMoves_CheckedChanged);
            // 
            // m_DIConnectionFeedRate
            // 
            this.m_DIConnectionFeedRate.AllowFormulaEdit = false;
            this.m_DIConnectionFeedRate.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeedRate, "m_DIConnectionFeedRate");
            this.m_DIConnectionFeedRate.MaxValue = 0D;
            this.m_DIConnectionFeedRate.MinValue = 0D;
            this.m_DIConnectionFeedRate.Name = "m_DIConnectionFeedRate";
            this.m_DIConnectionFeedRate.NeedSelectAll = false;
            this.m_DIConnectionFeedRate.Parameters = null;
            // 
            // m_DIConnectionFeedRate.Properties
            // 
            this.m_DIConnectionFeedRate.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeedRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIConnectionFeedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeedRate.Properties.Buttons"))))});
            this.m_DIConnectionFeedRate.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeedRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeedRate.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeedRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeedRate.SpeedInput = true;
            this.m_DIConnectionFeedRate.StyleController = this.m_LayoutControl;
            this.m_DIConnectionFeedRate.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.MilliMeters;
            this.m_DIConnectionFeedRate.Value = 500D;
            this.m_DIConnectionFeedRate.ValueChanged += new System.EventHandler(this.m_DIConnectionFeedRate_ValueChanged);
            // 
            // m_CBConnectionMaxRadiusMoves
            // 
            resources.ApplyResources(this.m_CBConnectionMaxRadiusMoves, "m_CBConnectionMaxRadiusMoves");
            this.m_CBConnectionMaxRadiusMoves.Name = "m_CBConnectionMaxRadiusMoves";
            this.m_CBConnectionMaxRadiusMoves.Properties.Caption = resources.GetString("m_CBConnectionMaxRadiusMoves.Properties.Caption");
            this.m_CBConnectionMaxRadiusMoves.StyleController = this.m_LayoutControl;
            this.m_CBConnectionMaxRadiusMoves.CheckedChanged += new System.EventHandler(this.m_CBConnectionMaxRadiusMoves_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGMachineConrol,
            this.emptySpaceItem1,
            this.m_LCGScanLines,
            this.m_LCGCurrentLine,
            this.m_LCGGroupConnectionMoves,
            this.m_LCGParams});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(381, 810);
            this.Root.TextVisible = false;
            // 
            // m_LCGMachineConrol
            // 
            this.m_LCGMachineConrol.ExpandButtonVisible = true;
            this.m_LCGMachineConrol.ExpandOnDoubleClick = true;
            this.m_LCGMachineConrol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIMachineControl});
            this.m_LCGMachineConrol.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMachineConrol.Name = "m_LCGMachineConrol";
            this.m_LCGMachineConrol.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGMachineConrol.Size = new System.Drawing.Size(377, 55);
            resources.ApplyResources(this.m_LCGMachineConrol, "m_LCGMachineConrol");
            // 
            // m_LCIMachineControl
            // 
            this.m_LCIMachineControl.Control = this.m_UCMachineControl;
            this.m_LCIMachineControl.Location = new System.Drawing.Point(0, 0);
            this.m_LCIMachineControl.Name = "m_LCIMachineControl";
            this.m_LCIMachineControl.Size = new System.Drawing.Size(371, 28);
            this.m_LCIMachineControl.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 633);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(377, 173);
            // 
            // m_LCGScanLines
            // 
            this.m_LCGScanLines.ExpandButtonVisible = true;
            this.m_LCGScanLines.ExpandOnDoubleClick = true;
            this.m_LCGScanLines.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIScanLines,
            this.m_LCIAddLine,
            this.m_LCIRemoveLine});
            this.m_LCGScanLines.Location = new System.Drawing.Point(0, 55);
            this.m_LCGScanLines.Name = "m_LCGScanLines";
            this.m_LCGScanLines.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGScanLines.Size = new System.Drawing.Size(377, 255);
            resources.ApplyResources(this.m_LCGScanLines, "m_LCGScanLines");
            // 
            // m_LCIScanLines
            // 
            this.m_LCIScanLines.Control = this.m_TreeListScanLines;
            this.m_LCIScanLines.Location = new System.Drawing.Point(0, 0);
            this.m_LCIScanLines.Name = "m_LCIScanLines";
            this.m_LCIScanLines.Size = new System.Drawing.Size(371, 202);
            this.m_LCIScanLines.TextVisible = false;
            // 
            // m_LCIAddLine
            // 
            this.m_LCIAddLine.Control = this.m_SBAddLLine;
            this.m_LCIAddLine.Location = new System.Drawing.Point(0, 202);
            this.m_LCIAddLine.Name = "m_LCIAddLine";
            this.m_LCIAddLine.Size = new System.Drawing.Size(185, 26);
            this.m_LCIAddLine.TextVisible = false;
            // 
            // m_LCIRemoveLine
            // 
            this.m_LCIRemoveLine.Control = this.m_SBRemoveLine;
            this.m_LCIRemoveLine.Location = new System.Drawing.Point(185, 202);
            this.m_LCIRemoveLine.Name = "m_LCIRemoveLine";
            this.m_LCIRemoveLine.Size = new System.Drawing.Size(186, 26);
            this.m_LCIRemoveLine.TextVisible = false;
            // 
            // m_LCGCurrentLine
            // 
            this.m_LCGCurrentLine.ExpandButtonVisible = true;
            this.m_LCGCurrentLine.ExpandOnDoubleClick = true;
            this.m_LCGCurrentLine.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISetEnd,
            this.m_LCITranslationMode,
            this.m_LCISetStart,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.m_LCGCurrentLine.Location = new System.Drawing.Point(0, 310);
            this.m_LCGCurrentLine.Name = "m_LCGCurrentLine";
            this.m_LCGCurrentLine.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGCurrentLine.Size = new System.Drawing.Size(377, 101);
            resources.ApplyResources(this.m_LCGCurrentLine, "m_LCGCurrentLine");
            // 
            // m_LCISetEnd
            // 
            this.m_LCISetEnd.Control = this.m_SBSetEnd;
            this.m_LCISetEnd.Location = new System.Drawing.Point(185, 48);
            this.m_LCISetEnd.Name = "m_LCISetEnd";
            this.m_LCISetEnd.Size = new System.Drawing.Size(186, 26);
            this.m_LCISetEnd.TextVisible = false;
            // 
            // m_LCITranslationMode
            // 
            this.m_LCITranslationMode.Control = this.m_ToggleTranslateMode;
            this.m_LCITranslationMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCITranslationMode.Name = "m_LCITranslationMode";
            this.m_LCITranslationMode.Size = new System.Drawing.Size(371, 22);
            resources.ApplyResources(this.m_LCITranslationMode, "m_LCITranslationMode");
            this.m_LCITranslationMode.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCISetStart
            // 
            this.m_LCISetStart.Control = this.m_SBSetStart;
            this.m_LCISetStart.Location = new System.Drawing.Point(185, 22);
            this.m_LCISetStart.Name = "m_LCISetStart";
            this.m_LCISetStart.Size = new System.Drawing.Size(186, 26);
            this.m_LCISetStart.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_SBGoToStart;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(185, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBGoToEnd;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(185, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGGroupConnectionMoves
            // 
            resources.ApplyResources(this.m_LCGGroupConnectionMoves, "m_LCGGroupConnectionMoves");
            this.m_LCGGroupConnectionMoves.ExpandButtonVisible = true;
            this.m_LCGGroupConnectionMoves.ExpandOnDoubleClick = true;
            this.m_LCGGroupConnectionMoves.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionMoveType,
            this.m_LCIRapidMoves,
            this.m_LCIFeedRate1,
            this.m_LCIMaxRadiusMoves});
            this.m_LCGGroupConnectionMoves.Location = new System.Drawing.Point(0, 411);
            this.m_LCGGroupConnectionMoves.Name = "m_LCGGroupConnectionMoves";
            this.m_LCGGroupConnectionMoves.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGGroupConnectionMoves.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGGroupConnectionMoves.Size = new System.Drawing.Size(377, 123);
            // 
            // m_LCIConnectionMoveType
            // 
            this.m_LCIConnectionMoveType.Control = this.m_ComboConnectionMoveType;
            resources.ApplyResources(this.m_LCIConnectionMoveType, "m_LCIConnectionMoveType");
            this.m_LCIConnectionMoveType.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionMoveType.Name = "m_LCIConnectionMoveType";
            this.m_LCIConnectionMoveType.Size = new System.Drawing.Size(371, 24);
            this.m_LCIConnectionMoveType.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIRapidMoves
            // 
            this.m_LCIRapidMoves.Control = this.m_CBConnectionRapidMoves;
            resources.ApplyResources(this.m_LCIRapidMoves, "m_LCIRapidMoves");
            this.m_LCIRapidMoves.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRapidMoves.Name = "m_LCIRapidMoves";
            this.m_LCIRapidMoves.Size = new System.Drawing.Size(371, 24);
            this.m_LCIRapidMoves.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIFeedRate1
            // 
            this.m_LCIFeedRate1.Control = this.m_DIConnectionFeedRate;
            resources.ApplyResources(this.m_LCIFeedRate1, "m_LCIFeedRate1");
            this.m_LCIFeedRate1.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFeedRate1.Name = "m_LCIFeedRate1";
            this.m_LCIFeedRate1.Size = new System.Drawing.Size(371, 24);
            this.m_LCIFeedRate1.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIMaxRadiusMoves
            // 
            this.m_LCIMaxRadiusMoves.Control = this.m_CBConnectionMaxRadiusMoves;
            resources.ApplyResources(this.m_LCIMaxRadiusMoves, "m_LCIMaxRadiusMoves");
            this.m_LCIMaxRadiusMoves.Location = new System.Drawing.Point(0, 72);
            this.m_LCIMaxRadiusMoves.Name = "m_LCIMaxRadiusMoves";
            this.m_LCIMaxRadiusMoves.Size = new System.Drawing.Size(371, 24);
            this.m_LCIMaxRadiusMoves.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCGParams
            // 
            this.m_LCGParams.ExpandButtonVisible = true;
            this.m_LCGParams.ExpandOnDoubleClick = true;
            this.m_LCGParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFeedRate,
            this.m_LCIPreScanLength,
            this.m_LCIPostScanLength});
            this.m_LCGParams.Location = new System.Drawing.Point(0, 534);
            this.m_LCGParams.Name = "m_LCGParams";
            this.m_LCGParams.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGParams.Size = new System.Drawing.Size(377, 99);
            resources.ApplyResources(this.m_LCGParams, "m_LCGParams");
            // 
            // m_LCIFeedRate
            // 
            this.m_LCIFeedRate.Control = this.m_DIFeedRate;
            this.m_LCIFeedRate.Location = new System.Drawing.Point(0, 0);
            this.m_LCIFeedRate.Name = "m_LCIFeedRate";
            this.m_LCIFeedRate.Size = new System.Drawing.Size(371, 24);
            resources.ApplyResources(this.m_LCIFeedRate, "m_LCIFeedRate");
            this.m_LCIFeedRate.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIPreScanLength
            // 
            this.m_LCIPreScanLength.Control = this.m_DIPreScanLength;
            this.m_LCIPreScanLength.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPreScanLength.Name = "m_LCIPreScanLength";
            this.m_LCIPreScanLength.Size = new System.Drawing.Size(371, 24);
            resources.ApplyResources(this.m_LCIPreScanLength, "m_LCIPreScanLength");
            this.m_LCIPreScanLength.TextSize = new System.Drawing.Size(112, 13);
            // 
            // m_LCIPostScanLength
            // 
            this.m_LCIPostScanLength.Control = this.m_DIPostScanLength;
            this.m_LCIPostScanLength.Location = new System.Drawing.Point(0, 48);
            this.m_LCIPostScanLength.Name = "m_LCIPostScanLength";
            this.m_LCIPostScanLength.Size = new System.Drawing.Size(371, 24);
            resources.ApplyResources(this.m_LCIPostScanLength, "m_LCIPostScanLength");
            this.m_LCIPostScanLength.TextSize = new System.Drawing.Size(112, 13);
            // 
            // SCScanOperation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCScanOperation";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleTranslateMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPostScanLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPreScanLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIFeedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListScanLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionMoveType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConnectionRapidMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConnectionMaxRadiusMoves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachineConrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachineControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScanLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAddLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCurrentLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISetStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGroupConnectionMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMoveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRapidMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxRadiusMoves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeedRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPreScanLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPostScanLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private CAM.UserControls.UserControlMachineControl m_UCMachineControl;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachineControl;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGMachineConrol;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Core.UI.Controls.FlatTreeList m_TreeListScanLines;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGScanLines;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIScanLines;
        private DevExpress.XtraEditors.SimpleButton m_SBRemoveLine;
        private DevExpress.XtraEditors.SimpleButton m_SBAddLLine;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAddLine;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveLine;
        private DevExpress.XtraEditors.SimpleButton m_SBSetStart;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGCurrentLine;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISetStart;
        private DevExpress.XtraEditors.SimpleButton m_SBSetEnd;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISetEnd;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIFeedRate;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFeedRate;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboConnectionMoveType;
        private DevExpress.XtraEditors.CheckEdit m_CBConnectionRapidMoves;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeedRate;
        private DevExpress.XtraEditors.CheckEdit m_CBConnectionMaxRadiusMoves;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGGroupConnectionMoves;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionMoveType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRapidMoves;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFeedRate1;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxRadiusMoves;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIPostScanLength;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIPreScanLength;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGParams;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPreScanLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPostScanLength;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleTranslateMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationMode;
        private DevExpress.XtraEditors.SimpleButton m_SBGoToEnd;
        private DevExpress.XtraEditors.SimpleButton m_SBGoToStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

    }
}
