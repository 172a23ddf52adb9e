namespace MiteVex.LaserTools.UserControls.SideControls
{
    partial class SCScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCScan));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_TextEditOPCTime = new DevExpress.XtraEditors.TextEdit();
            this.m_TextEditOPCStatus = new DevExpress.XtraEditors.TextEdit();
            this.m_SBDisconnectOPC = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBConnectOPC = new DevExpress.XtraEditors.SimpleButton();
            this.m_MemoLogOPC = new DevExpress.XtraEditors.MemoEdit();
            this.m_ComboOPCMachines = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.m_CEZFlag = new DevExpress.XtraEditors.CheckEdit();
            this.m_SBDisconnectRCI = new DevExpress.XtraEditors.SimpleButton();
            this.m_SpinProfilePort = new DevExpress.XtraEditors.SpinEdit();
            this.m_SpinCommandPort = new DevExpress.XtraEditors.SpinEdit();
            this.m_SpinSampleStep = new DevExpress.XtraEditors.SpinEdit();
            this.m_SBCombineScans = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBDeleteScan = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBLoadScan = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSaveScan = new DevExpress.XtraEditors.SimpleButton();
            this.m_PicLastScan = new System.Windows.Forms.PictureBox();
            this.m_GridCtrlScans = new DevExpress.XtraGrid.GridControl();
            this.m_GridViewScans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_SBApplyScannerSettings = new DevExpress.XtraEditors.SimpleButton();
            this.m_ComboSubSampling = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboScanRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_MemoLog = new DevExpress.XtraEditors.MemoEdit();
            this.m_SBInitializeScanner = new DevExpress.XtraEditors.SimpleButton();
            this.m_TextIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.m_RadioGroupConnectionType = new DevExpress.XtraEditors.RadioGroup();
            this.m_SBConnectRCI = new DevExpress.XtraEditors.SimpleButton();
            this.m_TextRCIState = new DevExpress.XtraEditors.TextEdit();
            this.m_TextRCIMessage = new DevExpress.XtraEditors.TextEdit();
            this.m_TextSendFile = new DevExpress.XtraEditors.TextEdit();
            this.m_TextReceiveFile = new DevExpress.XtraEditors.TextEdit();
            this.m_TextRCIFolder = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGSettingsRCI = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITextRCIFolder = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITextReceiveFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITextSendFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITextRCIMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITextRCIState = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIConnect = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGScanner = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGScannerConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIScannerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIInitializeScanner = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIConnectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICommandPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIProfilePort = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGScannerSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIScanRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISubsampling = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIApplyScannerSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISampleStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLogScan = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIScanLog = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGScans = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIScanList = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICurrentScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISaveScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILoadScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDeleteScan = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICombineScans = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGOPCConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIEndPointURL = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMachines = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIConnectionOPCStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITimeOPC = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLogOPC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCILogOPC = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditOPCTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditOPCStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLogOPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOPCMachines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEZFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinProfilePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinCommandPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinSampleStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicLastScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridCtrlScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridViewScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSubSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboScanRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextSendFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextReceiveFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSettingsRCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextReceiveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextSendFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScannerConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScannerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitializeScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICommandPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProfilePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScannerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISubsampling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyScannerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISampleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLogScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICurrentScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeleteScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICombineScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOPCConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndPointURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionOPCStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITimeOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLogOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILogOPC)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_TextEditOPCTime);
            this.m_LayoutControl.Controls.Add(this.m_TextEditOPCStatus);
            this.m_LayoutControl.Controls.Add(this.m_SBDisconnectOPC);
            this.m_LayoutControl.Controls.Add(this.m_SBConnectOPC);
            this.m_LayoutControl.Controls.Add(this.m_MemoLogOPC);
            this.m_LayoutControl.Controls.Add(this.m_ComboOPCMachines);
            this.m_LayoutControl.Controls.Add(this.textEdit1);
            this.m_LayoutControl.Controls.Add(this.m_CEZFlag);
            this.m_LayoutControl.Controls.Add(this.m_SBDisconnectRCI);
            this.m_LayoutControl.Controls.Add(this.m_SpinProfilePort);
            this.m_LayoutControl.Controls.Add(this.m_SpinCommandPort);
            this.m_LayoutControl.Controls.Add(this.m_SpinSampleStep);
            this.m_LayoutControl.Controls.Add(this.m_SBCombineScans);
            this.m_LayoutControl.Controls.Add(this.m_SBDeleteScan);
            this.m_LayoutControl.Controls.Add(this.m_SBLoadScan);
            this.m_LayoutControl.Controls.Add(this.m_SBSaveScan);
            this.m_LayoutControl.Controls.Add(this.m_PicLastScan);
            this.m_LayoutControl.Controls.Add(this.m_GridCtrlScans);
            this.m_LayoutControl.Controls.Add(this.m_SBApplyScannerSettings);
            this.m_LayoutControl.Controls.Add(this.m_ComboSubSampling);
            this.m_LayoutControl.Controls.Add(this.m_ComboScanRate);
            this.m_LayoutControl.Controls.Add(this.m_MemoLog);
            this.m_LayoutControl.Controls.Add(this.m_SBInitializeScanner);
            this.m_LayoutControl.Controls.Add(this.m_TextIPAddress);
            this.m_LayoutControl.Controls.Add(this.m_RadioGroupConnectionType);
            this.m_LayoutControl.Controls.Add(this.m_SBConnectRCI);
            this.m_LayoutControl.Controls.Add(this.m_TextRCIState);
            this.m_LayoutControl.Controls.Add(this.m_TextRCIMessage);
            this.m_LayoutControl.Controls.Add(this.m_TextSendFile);
            this.m_LayoutControl.Controls.Add(this.m_TextReceiveFile);
            this.m_LayoutControl.Controls.Add(this.m_TextRCIFolder);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2827, 276, 1298, 933);
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_TextEditOPCTime
            // 
            resources.ApplyResources(this.m_TextEditOPCTime, "m_TextEditOPCTime");
            this.m_TextEditOPCTime.Name = "m_TextEditOPCTime";
            this.m_TextEditOPCTime.Properties.ReadOnly = true;
            this.m_TextEditOPCTime.StyleController = this.m_LayoutControl;
            // 
            // m_TextEditOPCStatus
            // 
            resources.ApplyResources(this.m_TextEditOPCStatus, "m_TextEditOPCStatus");
            this.m_TextEditOPCStatus.Name = "m_TextEditOPCStatus";
            this.m_TextEditOPCStatus.Properties.ReadOnly = true;
            this.m_TextEditOPCStatus.StyleController = this.m_LayoutControl;
            // 
            // m_SBDisconnectOPC
            // 
            resources.ApplyResources(this.m_SBDisconnectOPC, "m_SBDisconnectOPC");
            this.m_SBDisconnectOPC.Name = "m_SBDisconnectOPC";
            this.m_SBDisconnectOPC.StyleController = this.m_LayoutControl;
            this.m_SBDisconnectOPC.Click += new System.EventHandler(this.m_SBDisconnectOPC_Click);
            // 
            // m_SBConnectOPC
            // 
            resources.ApplyResources(this.m_SBConnectOPC, "m_SBConnectOPC");
            this.m_SBConnectOPC.Name = "m_SBConnectOPC";
            this.m_SBConnectOPC.StyleController = this.m_LayoutControl;
            this.m_SBConnectOPC.Click += new System.EventHandler(this.m_SBConnectOPC_Click);
            // 
            // m_MemoLogOPC
            // 
            resources.ApplyResources(this.m_MemoLogOPC, "m_MemoLogOPC");
            this.m_MemoLogOPC.Name = "m_MemoLogOPC";
            this.m_MemoLogOPC.Properties.ReadOnly = true;
            this.m_MemoLogOPC.StyleController = this.m_LayoutControl;
            // 
            // m_ComboOPCMachines
            // 
            resources.ApplyResources(this.m_ComboOPCMachines, "m_ComboOPCMachines");
            this.m_ComboOPCMachines.Name = "m_ComboOPCMachines";
            this.m_ComboOPCMachines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboOPCMachines.Properties.Buttons"))))})
            ;
            this.m_ComboOPCMachines.StyleController = this.m_LayoutControl;
            this.m_ComboOPCMachines.SelectedIndexChanged += new System.EventHandler(this.m_ComboOPCMachines_SelectedIndexChanged);
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.m_LayoutControl;
            // 
            // m_CEZFlag
            // 
            resources.ApplyResources(this.m_CEZFlag, "m_CEZFlag");
            this.m_CEZFlag.Name = "m_CEZFlag";
            this.m_CEZFlag.Properties.Caption = resources.GetString("m_CEZFlag.Properties.Caption");
            this.m_CEZFlag.StyleController = this.m_LayoutControl;
            // 
            // m_SBDisconnectRCI
            // 
            resources.ApplyResources(this.m_SBDisconnectRCI, "m_SBDisconnectRCI");
            this.m_SBDisconnectRCI.Name = "m_SBDisconnectRCI";
            this.m_SBDisconnectRCI.StyleController = this.m_LayoutControl;
            this.m_SBDisconnectRCI.Click += new System.EventHandler(this.m_SBDisconnectRCI_Click);
            // 
            // m_SpinProfilePort
            // 
            resources.ApplyResources(this.m_SpinProfilePort, "m_SpinProfilePort");
            this.m_SpinProfilePort.Name = "m_SpinProfilePort";
            this.m_SpinProfilePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinProfilePort.Properties.Buttons"))))})
            ;
            this.m_SpinProfilePort.StyleController = this.m_LayoutControl;
            // 
            // m_SpinCommandPort
            // 
            resources.ApplyResources(this.m_SpinCommandPort, "m_SpinCommandPort");
            this.m_SpinCommandPort.Name = "m_SpinCommandPort";
            this.m_SpinCommandPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinCommandPort.Properties.Buttons"))))})
            ;
            this.m_SpinCommandPort.StyleController = this.m_LayoutControl;
            // 
            // m_SpinSampleStep
            // 
            resources.ApplyResources(this.m_SpinSampleStep, "m_SpinSampleStep");
            this.m_SpinSampleStep.Name = "m_SpinSampleStep";
            this.m_SpinSampleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinSampleStep.Properties.Buttons"))))})
            ;
            this.m_SpinSampleStep.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.m_SpinSampleStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_SpinSampleStep.StyleController = this.m_LayoutControl;
            this.m_SpinSampleStep.Leave += new System.EventHandler(this.m_SpinSampleStep_Leave);
            // 
            // m_SBCombineScans
            // 
            resources.ApplyResources(this.m_SBCombineScans, "m_SBCombineScans");
            this.m_SBCombineScans.Name = "m_SBCombineScans";
            this.m_SBCombineScans.StyleController = this.m_LayoutControl;
            this.m_SBCombineScans.Click += new System.EventHandler(this.m_SBCombineScans_Click);
            // 
            // m_SBDeleteScan
            // 
            resources.ApplyResources(this.m_SBDeleteScan, "m_SBDeleteScan");
            this.m_SBDeleteScan.Name = "m_SBDeleteScan";
            this.m_SBDeleteScan.StyleController = this.m_LayoutControl;
            this.m_SBDeleteScan.Click += new System.EventHandler(this.m_SBDeleteScan_Click);
            // 
            // m_SBLoadScan
            // 
            resources.ApplyResources(this.m_SBLoadScan, "m_SBLoadScan");
            this.m_SBLoadScan.Name = "m_SBLoadScan";
            this.m_SBLoadScan.StyleController = this.m_LayoutControl;
            this.m_SBLoadScan.Click += new System.EventHandler(this.m_SBLoadScan_Click);
            // 
            // m_SBSaveScan
            // 
            resources.ApplyResources(this.m_SBSaveScan, "m_SBSaveScan");
            this.m_SBSaveScan.Name = "m_SBSaveScan";
            this.m_SBSaveScan.StyleController = this.m_LayoutControl;
            this.m_SBSaveScan.Click += new System.EventHandler(this.m_SBSaveScan_Click);
            // 
            // m_PicLastScan
            // 
            this.m_PicLastScan.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.m_PicLastScan, "m_PicLastScan");
            this.m_PicLastScan.Name = "m_PicLastScan";
            this.m_PicLastScan.TabStop = false;
            this.m_PicLastScan.Paint += new System.Windows.Forms.PaintEventHandler(this.m_PicLastScan_Paint);
            // 
            // m_GridCtrlScans
            // 
            this.m_GridCtrlScans.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_GridCtrlScans.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.m_GridCtrlScans, "m_GridCtrlScans");
            this.m_GridCtrlScans.MainView = this.m_GridViewScans;
            this.m_GridCtrlScans.Name = "m_GridCtrlScans";
            this.m_GridCtrlScans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GridViewScans});
            // 
            // m_GridViewScans
            // 
            this.m_GridViewScans.ActiveFilterEnabled = false;
            this.m_GridViewScans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnText});
            this.m_GridViewScans.DetailHeight = 239;
            this.m_GridViewScans.GridControl = this.m_GridCtrlScans;
            this.m_GridViewScans.Name = "m_GridViewScans";
            this.m_GridViewScans.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsBehavior.AllowValidationErrors = false;
            this.m_GridViewScans.OptionsBehavior.AutoPopulateColumns = false;
            this.m_GridViewScans.OptionsBehavior.AutoSelectAllInEditor = false;
            this.m_GridViewScans.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.m_GridViewScans.OptionsBehavior.Editable = false;
            this.m_GridViewScans.OptionsCustomization.AllowColumnMoving = false;
            this.m_GridViewScans.OptionsCustomization.AllowColumnResizing = false;
            this.m_GridViewScans.OptionsCustomization.AllowFilter = false;
            this.m_GridViewScans.OptionsCustomization.AllowGroup = false;
            this.m_GridViewScans.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsCustomization.AllowSort = false;
            this.m_GridViewScans.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
            this.m_GridViewScans.OptionsDetail.AllowZoomDetail = false;
            this.m_GridViewScans.OptionsDetail.ShowDetailTabs = false;
            this.m_GridViewScans.OptionsDetail.SmartDetailExpand = false;
            this.m_GridViewScans.OptionsEditForm.PopupEditFormWidth = 533;
            this.m_GridViewScans.OptionsMenu.EnableColumnMenu = false;
            this.m_GridViewScans.OptionsMenu.EnableFooterMenu = false;
            this.m_GridViewScans.OptionsMenu.EnableGroupPanelMenu = false;
            this.m_GridViewScans.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.m_GridViewScans.OptionsView.ShowColumnHeaders = false;
            this.m_GridViewScans.OptionsView.ShowDetailButtons = false;
            this.m_GridViewScans.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.m_GridViewScans.OptionsView.ShowGroupPanel = false;
            this.m_GridViewScans.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.m_GridViewScans_RowCellClick);
            // 
            // gridColumnText
            // 
            resources.ApplyResources(this.gridColumnText, "gridColumnText");
            this.gridColumnText.FieldName = "Text";
            this.gridColumnText.MinWidth = 13;
            this.gridColumnText.Name = "gridColumnText";
            // 
            // m_SBApplyScannerSettings
            // 
            resources.ApplyResources(this.m_SBApplyScannerSettings, "m_SBApplyScannerSettings");
            this.m_SBApplyScannerSettings.Name = "m_SBApplyScannerSettings";
            this.m_SBApplyScannerSettings.StyleController = this.m_LayoutControl;
            this.m_SBApplyScannerSettings.Click += new System.EventHandler(this.m_SBApplyScannerSettings_Click);
            // 
            // m_ComboSubSampling
            // 
            resources.ApplyResources(this.m_ComboSubSampling, "m_ComboSubSampling");
            this.m_ComboSubSampling.Name = "m_ComboSubSampling";
            this.m_ComboSubSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSubSampling.Properties.Buttons"))))})
            ;
            this.m_ComboSubSampling.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboSubSampling.Properties.Items"),
            resources.GetString("m_ComboSubSampling.Properties.Items1"),
            resources.GetString("m_ComboSubSampling.Properties.Items2")});
            this.m_ComboSubSampling.StyleController = this.m_LayoutControl;
            this.m_ComboSubSampling.SelectedIndexChanged += new System.EventHandler(this.m_ComboSubSampling_SelectedIndexChanged);
            // 
            // m_ComboScanRate
            // 
            resources.ApplyResources(this.m_ComboScanRate, "m_ComboScanRate");
            this.m_ComboScanRate.Name = "m_ComboScanRate";
            this.m_ComboScanRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboScanRate.Properties.Buttons"))))})
            ;
            this.m_ComboScanRate.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboScanRate.Properties.Items"),
            resources.GetString("m_ComboScanRate.Properties.Items1"),
            resources.GetString("m_ComboScanRate.Properties.Items2"),
            resources.GetString("m_ComboScanRate.Properties.Items3"),
            resources.GetString("m_ComboScanRate.Properties.Items4"),
            resources.GetString("m_ComboScanRate.Properties.Items5"),
            resources.GetString("m_ComboScanRate.Properties.Items6")});
            this.m_ComboScanRate.StyleController = this.m_LayoutControl;
            this.m_ComboScanRate.SelectedIndexChanged += new System.EventHandler(this.m_ComboScanRate_SelectedIndexChanged);
            // 
            // m_MemoLog
            // 
            resources.ApplyResources(this.m_MemoLog, "m_MemoLog");
            this.m_MemoLog.Name = "m_MemoLog";
            this.m_MemoLog.Properties.ReadOnly = true;
            this.m_MemoLog.StyleController = this.m_LayoutControl;
            // 
            // m_SBInitializeScanner
            // 
            resources.ApplyResources(this.m_SBInitializeScanner, "m_SBInitializeScanner");
            this.m_SBInitializeScanner.Name = "m_SBInitializeScanner";
            this.m_SBInitializeScanner.StyleController = this.m_LayoutControl;
            this.m_SBInitializeScanner.Click += new System.EventHandler(this.m_SBInitializeScanner_Click);
            // 
            // m_TextIPAddress
            // 
            resources.ApplyResources(this.m_TextIPAddress, "m_TextIPAddress");
            this.m_TextIPAddress.Name = "m_TextIPAddress";
            this.m_TextIPAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.m_TextIPAddress.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.m_TextIPAddress.Properties.MaskSettings.Set("mask", "\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}");
            this.m_TextIPAddress.StyleController = this.m_LayoutControl;
            // 
            // m_RadioGroupConnectionType
            // 
            resources.ApplyResources(this.m_RadioGroupConnectionType, "m_RadioGroupConnectionType");
            this.m_RadioGroupConnectionType.Name = "m_RadioGroupConnectionType";
            this.m_RadioGroupConnectionType.Properties.Columns = 2;
            this.m_RadioGroupConnectionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupConnectionType.Properties.Items"), resources.GetString("m_RadioGroupConnectionType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupConnectionType.Properties.Items2"), resources.GetString("m_RadioGroupConnectionType.Properties.Items3"))});
            this.m_RadioGroupConnectionType.StyleController = this.m_LayoutControl;
            this.m_RadioGroupConnectionType.SelectedIndexChanged += new System.EventHandler(this.m_RadioGroupConnectionType_SelectedIndexChanged);
            // 
            // m_SBConnectRCI
            // 
            resources.ApplyResources(this.m_SBConnectRCI, "m_SBConnectRCI");
            this.m_SBConnectRCI.Name = "m_SBConnectRCI";
            this.m_SBConnectRCI.StyleController = this.m_LayoutControl;
            this.m_SBConnectRCI.Click += new System.EventHandler(this.m_SBConnectRCI_Click);
            // 
            // m_TextRCIState
            // 
            resources.ApplyResources(this.m_TextRCIState, "m_TextRCIState");
            this.m_TextRCIState.Name = "m_TextRCIState";
            this.m_TextRCIState.StyleController = this.m_LayoutControl;
            // 
            // m_TextRCIMessage
            // 
            resources.ApplyResources(this.m_TextRCIMessage, "m_TextRCIMessage");
            this.m_TextRCIMessage.Name = "m_TextRCIMessage";
            this.m_TextRCIMessage.StyleController = this.m_LayoutControl;
            // 
            // m_TextSendFile
            // 
            resources.ApplyResources(this.m_TextSendFile, "m_TextSendFile");
            this.m_TextSendFile.Name = "m_TextSendFile";
            this.m_TextSendFile.StyleController = this.m_LayoutControl;
            // 
            // m_TextReceiveFile
            // 
            resources.ApplyResources(this.m_TextReceiveFile, "m_TextReceiveFile");
            this.m_TextReceiveFile.Name = "m_TextReceiveFile";
            this.m_TextReceiveFile.StyleController = this.m_LayoutControl;
            // 
            // m_TextRCIFolder
            // 
            resources.ApplyResources(this.m_TextRCIFolder, "m_TextRCIFolder");
            this.m_TextRCIFolder.Name = "m_TextRCIFolder";
            this.m_TextRCIFolder.StyleController = this.m_LayoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGSettingsRCI,
            this.m_LCGScanner,
            this.m_LCGScans,
            this.m_LCGOPCConnection});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(495, 1195);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1165);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(475, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_LCGSettingsRCI
            // 
            this.m_LCGSettingsRCI.ExpandButtonVisible = true;
            this.m_LCGSettingsRCI.Expanded = false;
            this.m_LCGSettingsRCI.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITextRCIFolder,
            this.m_LCITextReceiveFile,
            this.m_LCITextSendFile,
            this.m_LCITextRCIMessage,
            this.m_LCITextRCIState,
            this.m_LCIConnect,
            this.layoutControlItem9});
            this.m_LCGSettingsRCI.Location = new System.Drawing.Point(0, 0);
            this.m_LCGSettingsRCI.Name = "m_LCGSettingsRCI";
            this.m_LCGSettingsRCI.Size = new System.Drawing.Size(475, 30);
            resources.ApplyResources(this.m_LCGSettingsRCI, "m_LCGSettingsRCI");
            this.m_LCGSettingsRCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCITextRCIFolder
            // 
            this.m_LCITextRCIFolder.Control = this.m_TextRCIFolder;
            this.m_LCITextRCIFolder.Location = new System.Drawing.Point(0, 0);
            this.m_LCITextRCIFolder.Name = "m_LCITextRCIFolder";
            this.m_LCITextRCIFolder.Size = new System.Drawing.Size(284, 24);
            resources.ApplyResources(this.m_LCITextRCIFolder, "m_LCITextRCIFolder");
            this.m_LCITextRCIFolder.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITextReceiveFile
            // 
            this.m_LCITextReceiveFile.Control = this.m_TextReceiveFile;
            this.m_LCITextReceiveFile.Location = new System.Drawing.Point(0, 24);
            this.m_LCITextReceiveFile.Name = "m_LCITextReceiveFile";
            this.m_LCITextReceiveFile.Size = new System.Drawing.Size(284, 24);
            resources.ApplyResources(this.m_LCITextReceiveFile, "m_LCITextReceiveFile");
            this.m_LCITextReceiveFile.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITextSendFile
            // 
            this.m_LCITextSendFile.Control = this.m_TextSendFile;
            this.m_LCITextSendFile.Location = new System.Drawing.Point(0, 48);
            this.m_LCITextSendFile.Name = "m_LCITextSendFile";
            this.m_LCITextSendFile.Size = new System.Drawing.Size(284, 24);
            resources.ApplyResources(this.m_LCITextSendFile, "m_LCITextSendFile");
            this.m_LCITextSendFile.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITextRCIMessage
            // 
            this.m_LCITextRCIMessage.Control = this.m_TextRCIMessage;
            this.m_LCITextRCIMessage.Location = new System.Drawing.Point(0, 98);
            this.m_LCITextRCIMessage.Name = "m_LCITextRCIMessage";
            this.m_LCITextRCIMessage.Size = new System.Drawing.Size(284, 24);
            resources.ApplyResources(this.m_LCITextRCIMessage, "m_LCITextRCIMessage");
            this.m_LCITextRCIMessage.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITextRCIState
            // 
            this.m_LCITextRCIState.Control = this.m_TextRCIState;
            this.m_LCITextRCIState.Location = new System.Drawing.Point(0, 122);
            this.m_LCITextRCIState.Name = "m_LCITextRCIState";
            this.m_LCITextRCIState.Size = new System.Drawing.Size(284, 24);
            resources.ApplyResources(this.m_LCITextRCIState, "m_LCITextRCIState");
            this.m_LCITextRCIState.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIConnect
            // 
            this.m_LCIConnect.Control = this.m_SBConnectRCI;
            this.m_LCIConnect.Location = new System.Drawing.Point(0, 72);
            this.m_LCIConnect.Name = "m_LCIConnect";
            this.m_LCIConnect.Size = new System.Drawing.Size(141, 26);
            this.m_LCIConnect.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIConnect.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.m_SBDisconnectRCI;
            this.layoutControlItem9.Location = new System.Drawing.Point(141, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // m_LCGScanner
            // 
            this.m_LCGScanner.ExpandButtonVisible = true;
            this.m_LCGScanner.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGScannerConnection,
            this.m_LCGScannerSettings,
            this.layoutControlItem1,
            this.m_LCGLogScan});
            this.m_LCGScanner.Location = new System.Drawing.Point(0, 326);
            this.m_LCGScanner.Name = "m_LCGScanner";
            this.m_LCGScanner.Size = new System.Drawing.Size(475, 522);
            resources.ApplyResources(this.m_LCGScanner, "m_LCGScanner");
            // 
            // m_LCGScannerConnection
            // 
            this.m_LCGScannerConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIScannerAddress,
            this.m_LCIInitializeScanner,
            this.m_LCIConnectionMode,
            this.m_LCICommandPort,
            this.m_LCIProfilePort});
            this.m_LCGScannerConnection.Location = new System.Drawing.Point(0, 0);
            this.m_LCGScannerConnection.Name = "m_LCGScannerConnection";
            this.m_LCGScannerConnection.Size = new System.Drawing.Size(451, 181);
            resources.ApplyResources(this.m_LCGScannerConnection, "m_LCGScannerConnection");
            // 
            // m_LCIScannerAddress
            // 
            this.m_LCIScannerAddress.Control = this.m_TextIPAddress;
            this.m_LCIScannerAddress.Location = new System.Drawing.Point(0, 38);
            this.m_LCIScannerAddress.Name = "m_LCIScannerAddress";
            this.m_LCIScannerAddress.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCIScannerAddress, "m_LCIScannerAddress");
            this.m_LCIScannerAddress.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIInitializeScanner
            // 
            this.m_LCIInitializeScanner.Control = this.m_SBInitializeScanner;
            this.m_LCIInitializeScanner.Location = new System.Drawing.Point(0, 110);
            this.m_LCIInitializeScanner.Name = "m_LCIInitializeScanner";
            this.m_LCIInitializeScanner.Size = new System.Drawing.Size(427, 26);
            this.m_LCIInitializeScanner.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIInitializeScanner.TextVisible = false;
            // 
            // m_LCIConnectionMode
            // 
            this.m_LCIConnectionMode.Control = this.m_RadioGroupConnectionType;
            this.m_LCIConnectionMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConnectionMode.MaxSize = new System.Drawing.Size(0, 38);
            this.m_LCIConnectionMode.MinSize = new System.Drawing.Size(136, 38);
            this.m_LCIConnectionMode.Name = "m_LCIConnectionMode";
            this.m_LCIConnectionMode.Size = new System.Drawing.Size(427, 38);
            this.m_LCIConnectionMode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIConnectionMode.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIConnectionMode.TextVisible = false;
            // 
            // m_LCICommandPort
            // 
            this.m_LCICommandPort.Control = this.m_SpinCommandPort;
            this.m_LCICommandPort.Location = new System.Drawing.Point(0, 62);
            this.m_LCICommandPort.Name = "m_LCICommandPort";
            this.m_LCICommandPort.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCICommandPort, "m_LCICommandPort");
            this.m_LCICommandPort.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIProfilePort
            // 
            this.m_LCIProfilePort.Control = this.m_SpinProfilePort;
            this.m_LCIProfilePort.Location = new System.Drawing.Point(0, 86);
            this.m_LCIProfilePort.Name = "m_LCIProfilePort";
            this.m_LCIProfilePort.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCIProfilePort, "m_LCIProfilePort");
            this.m_LCIProfilePort.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCGScannerSettings
            // 
            this.m_LCGScannerSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIScanRate,
            this.m_LCISubsampling,
            this.m_LCIApplyScannerSettings,
            this.m_LCISampleStep});
            this.m_LCGScannerSettings.Location = new System.Drawing.Point(0, 181);
            this.m_LCGScannerSettings.Name = "m_LCGScannerSettings";
            this.m_LCGScannerSettings.Size = new System.Drawing.Size(451, 143);
            resources.ApplyResources(this.m_LCGScannerSettings, "m_LCGScannerSettings");
            // 
            // m_LCIScanRate
            // 
            this.m_LCIScanRate.Control = this.m_ComboScanRate;
            this.m_LCIScanRate.Location = new System.Drawing.Point(0, 0);
            this.m_LCIScanRate.Name = "m_LCIScanRate";
            this.m_LCIScanRate.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCIScanRate, "m_LCIScanRate");
            this.m_LCIScanRate.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCISubsampling
            // 
            this.m_LCISubsampling.Control = this.m_ComboSubSampling;
            this.m_LCISubsampling.Location = new System.Drawing.Point(0, 24);
            this.m_LCISubsampling.Name = "m_LCISubsampling";
            this.m_LCISubsampling.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCISubsampling, "m_LCISubsampling");
            this.m_LCISubsampling.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIApplyScannerSettings
            // 
            this.m_LCIApplyScannerSettings.Control = this.m_SBApplyScannerSettings;
            this.m_LCIApplyScannerSettings.Location = new System.Drawing.Point(0, 72);
            this.m_LCIApplyScannerSettings.Name = "m_LCIApplyScannerSettings";
            this.m_LCIApplyScannerSettings.Size = new System.Drawing.Size(427, 26);
            this.m_LCIApplyScannerSettings.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIApplyScannerSettings.TextVisible = false;
            // 
            // m_LCISampleStep
            // 
            this.m_LCISampleStep.Control = this.m_SpinSampleStep;
            this.m_LCISampleStep.Location = new System.Drawing.Point(0, 48);
            this.m_LCISampleStep.Name = "m_LCISampleStep";
            this.m_LCISampleStep.Size = new System.Drawing.Size(427, 24);
            resources.ApplyResources(this.m_LCISampleStep, "m_LCISampleStep");
            this.m_LCISampleStep.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_CEZFlag;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGLogScan
            // 
            this.m_LCGLogScan.ExpandButtonVisible = true;
            this.m_LCGLogScan.ExpandOnDoubleClick = true;
            this.m_LCGLogScan.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIScanLog});
            this.m_LCGLogScan.Location = new System.Drawing.Point(0, 348);
            this.m_LCGLogScan.Name = "m_LCGLogScan";
            this.m_LCGLogScan.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCGLogScan.Size = new System.Drawing.Size(451, 129);
            resources.ApplyResources(this.m_LCGLogScan, "m_LCGLogScan");
            // 
            // m_LCIScanLog
            // 
            this.m_LCIScanLog.Control = this.m_MemoLog;
            this.m_LCIScanLog.Location = new System.Drawing.Point(0, 0);
            this.m_LCIScanLog.MinSize = new System.Drawing.Size(81, 100);
            this.m_LCIScanLog.Name = "m_LCIScanLog";
            this.m_LCIScanLog.Size = new System.Drawing.Size(443, 100);
            this.m_LCIScanLog.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_LCIScanLog, "m_LCIScanLog");
            this.m_LCIScanLog.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIScanLog.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIScanLog.TextVisible = false;
            // 
            // m_LCGScans
            // 
            this.m_LCGScans.ExpandButtonVisible = true;
            this.m_LCGScans.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIScanList,
            this.m_LCICurrentScan,
            this.m_LCISaveScan,
            this.m_LCILoadScan,
            this.m_LCIDeleteScan,
            this.m_LCICombineScans});
            this.m_LCGScans.Location = new System.Drawing.Point(0, 848);
            this.m_LCGScans.Name = "m_LCGScans";
            this.m_LCGScans.Size = new System.Drawing.Size(475, 317);
            resources.ApplyResources(this.m_LCGScans, "m_LCGScans");
            // 
            // m_LCIScanList
            // 
            this.m_LCIScanList.Control = this.m_GridCtrlScans;
            this.m_LCIScanList.Location = new System.Drawing.Point(0, 100);
            this.m_LCIScanList.MinSize = new System.Drawing.Size(104, 120);
            this.m_LCIScanList.Name = "m_LCIScanList";
            this.m_LCIScanList.Size = new System.Drawing.Size(451, 120);
            this.m_LCIScanList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIScanList.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIScanList.TextVisible = false;
            // 
            // m_LCICurrentScan
            // 
            this.m_LCICurrentScan.Control = this.m_PicLastScan;
            this.m_LCICurrentScan.Location = new System.Drawing.Point(0, 0);
            this.m_LCICurrentScan.MinSize = new System.Drawing.Size(104, 100);
            this.m_LCICurrentScan.Name = "m_LCICurrentScan";
            this.m_LCICurrentScan.Size = new System.Drawing.Size(451, 100);
            this.m_LCICurrentScan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_LCICurrentScan, "m_LCICurrentScan");
            this.m_LCICurrentScan.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCICurrentScan.TextSize = new System.Drawing.Size(87, 13);
            this.m_LCICurrentScan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCISaveScan
            // 
            this.m_LCISaveScan.Control = this.m_SBSaveScan;
            this.m_LCISaveScan.Location = new System.Drawing.Point(0, 220);
            this.m_LCISaveScan.Name = "m_LCISaveScan";
            this.m_LCISaveScan.Size = new System.Drawing.Size(150, 26);
            this.m_LCISaveScan.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCISaveScan.TextVisible = false;
            // 
            // m_LCILoadScan
            // 
            this.m_LCILoadScan.Control = this.m_SBLoadScan;
            this.m_LCILoadScan.Location = new System.Drawing.Point(150, 220);
            this.m_LCILoadScan.Name = "m_LCILoadScan";
            this.m_LCILoadScan.Size = new System.Drawing.Size(149, 26);
            this.m_LCILoadScan.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCILoadScan.TextVisible = false;
            // 
            // m_LCIDeleteScan
            // 
            this.m_LCIDeleteScan.Control = this.m_SBDeleteScan;
            this.m_LCIDeleteScan.Location = new System.Drawing.Point(299, 220);
            this.m_LCIDeleteScan.Name = "m_LCIDeleteScan";
            this.m_LCIDeleteScan.Size = new System.Drawing.Size(152, 26);
            this.m_LCIDeleteScan.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIDeleteScan.TextVisible = false;
            // 
            // m_LCICombineScans
            // 
            this.m_LCICombineScans.Control = this.m_SBCombineScans;
            this.m_LCICombineScans.Location = new System.Drawing.Point(0, 246);
            this.m_LCICombineScans.Name = "m_LCICombineScans";
            this.m_LCICombineScans.Size = new System.Drawing.Size(451, 26);
            this.m_LCICombineScans.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCICombineScans.TextVisible = false;
            this.m_LCICombineScans.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCGOPCConnection
            // 
            this.m_LCGOPCConnection.ExpandButtonVisible = true;
            this.m_LCGOPCConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIEndPointURL,
            this.m_LCIMachines,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.m_LCIConnectionOPCStatus,
            this.m_LCITimeOPC,
            this.m_LCGLogOPC});
            this.m_LCGOPCConnection.Location = new System.Drawing.Point(0, 30);
            this.m_LCGOPCConnection.Name = "m_LCGOPCConnection";
            this.m_LCGOPCConnection.Size = new System.Drawing.Size(475, 296);
            resources.ApplyResources(this.m_LCGOPCConnection, "m_LCGOPCConnection");
            // 
            // m_LCIEndPointURL
            // 
            this.m_LCIEndPointURL.Control = this.textEdit1;
            this.m_LCIEndPointURL.Location = new System.Drawing.Point(0, 0);
            this.m_LCIEndPointURL.Name = "m_LCIEndPointURL";
            this.m_LCIEndPointURL.Size = new System.Drawing.Size(451, 24);
            resources.ApplyResources(this.m_LCIEndPointURL, "m_LCIEndPointURL");
            this.m_LCIEndPointURL.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCIMachines
            // 
            this.m_LCIMachines.Control = this.m_ComboOPCMachines;
            this.m_LCIMachines.Location = new System.Drawing.Point(0, 98);
            this.m_LCIMachines.Name = "m_LCIMachines";
            this.m_LCIMachines.Size = new System.Drawing.Size(451, 24);
            resources.ApplyResources(this.m_LCIMachines, "m_LCIMachines");
            this.m_LCIMachines.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBConnectOPC;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_SBDisconnectOPC;
            this.layoutControlItem3.Location = new System.Drawing.Point(225, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCIConnectionOPCStatus
            // 
            this.m_LCIConnectionOPCStatus.Control = this.m_TextEditOPCStatus;
            this.m_LCIConnectionOPCStatus.Location = new System.Drawing.Point(0, 50);
            this.m_LCIConnectionOPCStatus.Name = "m_LCIConnectionOPCStatus";
            this.m_LCIConnectionOPCStatus.Size = new System.Drawing.Size(451, 24);
            resources.ApplyResources(this.m_LCIConnectionOPCStatus, "m_LCIConnectionOPCStatus");
            this.m_LCIConnectionOPCStatus.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCITimeOPC
            // 
            this.m_LCITimeOPC.Control = this.m_TextEditOPCTime;
            this.m_LCITimeOPC.Location = new System.Drawing.Point(0, 74);
            this.m_LCITimeOPC.Name = "m_LCITimeOPC";
            this.m_LCITimeOPC.Size = new System.Drawing.Size(451, 24);
            resources.ApplyResources(this.m_LCITimeOPC, "m_LCITimeOPC");
            this.m_LCITimeOPC.TextSize = new System.Drawing.Size(87, 13);
            // 
            // m_LCGLogOPC
            // 
            this.m_LCGLogOPC.ExpandButtonVisible = true;
            this.m_LCGLogOPC.ExpandOnDoubleClick = true;
            this.m_LCGLogOPC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILogOPC});
            this.m_LCGLogOPC.Location = new System.Drawing.Point(0, 122);
            this.m_LCGLogOPC.Name = "m_LCGLogOPC";
            this.m_LCGLogOPC.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.m_LCGLogOPC.Size = new System.Drawing.Size(451, 129);
            resources.ApplyResources(this.m_LCGLogOPC, "m_LCGLogOPC");
            // 
            // m_LCILogOPC
            // 
            this.m_LCILogOPC.Control = this.m_MemoLogOPC;
            this.m_LCILogOPC.Location = new System.Drawing.Point(0, 0);
            this.m_LCILogOPC.MinSize = new System.Drawing.Size(81, 100);
            this.m_LCILogOPC.Name = "m_LCILogOPC";
            this.m_LCILogOPC.Size = new System.Drawing.Size(443, 100);
            this.m_LCILogOPC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCILogOPC.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCILogOPC.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCILogOPC.TextVisible = false;
            // 
            // SCScan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCScan";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditOPCTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditOPCStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLogOPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOPCMachines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEZFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinProfilePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinCommandPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinSampleStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PicLastScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridCtrlScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridViewScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSubSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboScanRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MemoLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RadioGroupConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextSendFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextReceiveFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextRCIFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGSettingsRCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextReceiveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextSendFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITextRCIState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScannerConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScannerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitializeScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICommandPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProfilePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScannerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISubsampling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyScannerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISampleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLogScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIScanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICurrentScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDeleteScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICombineScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOPCConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndPointURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionOPCStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITimeOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLogOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILogOPC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox m_PicLastScan;
        
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraEditors.TextEdit m_TextRCIState;
        private DevExpress.XtraEditors.TextEdit m_TextRCIMessage;
        private DevExpress.XtraEditors.TextEdit m_TextSendFile;
        private DevExpress.XtraEditors.TextEdit m_TextReceiveFile;
        private DevExpress.XtraEditors.TextEdit m_TextRCIFolder;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSettingsRCI;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITextRCIFolder;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITextReceiveFile;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITextSendFile;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITextRCIMessage;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITextRCIState;
        private DevExpress.XtraEditors.SimpleButton m_SBConnectRCI;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnect;
        private DevExpress.XtraEditors.RadioGroup m_RadioGroupConnectionType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionMode;
        private DevExpress.XtraGrid.GridControl m_GridCtrlScans;
        private DevExpress.XtraGrid.Views.Grid.GridView m_GridViewScans;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnText;
        private DevExpress.XtraEditors.SimpleButton m_SBApplyScannerSettings;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSubSampling;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboScanRate;
        private DevExpress.XtraEditors.MemoEdit m_MemoLog;
        private DevExpress.XtraEditors.SimpleButton m_SBInitializeScanner;
        private DevExpress.XtraEditors.TextEdit m_TextIPAddress;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGScanner;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGScannerConnection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIScannerAddress;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIInitializeScanner;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIScanLog;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGScannerSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIScanRate;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISubsampling;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApplyScannerSettings;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGScans;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIScanList;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurrentScan;
        private DevExpress.XtraEditors.SimpleButton m_SBCombineScans;
        private DevExpress.XtraEditors.SimpleButton m_SBDeleteScan;
        private DevExpress.XtraEditors.SimpleButton m_SBLoadScan;
        private DevExpress.XtraEditors.SimpleButton m_SBSaveScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISaveScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILoadScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDeleteScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICombineScans;
        private DevExpress.XtraEditors.SpinEdit m_SpinSampleStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISampleStep;
        private DevExpress.XtraEditors.SpinEdit m_SpinProfilePort;
        private DevExpress.XtraEditors.SpinEdit m_SpinCommandPort;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICommandPort;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIProfilePort;
        private DevExpress.XtraEditors.SimpleButton m_SBDisconnectRCI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit m_CEZFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOPCConnection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEndPointURL;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboOPCMachines;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachines;
        private DevExpress.XtraEditors.MemoEdit m_MemoLogOPC;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILogOPC;
        private DevExpress.XtraEditors.TextEdit m_TextEditOPCTime;
        private DevExpress.XtraEditors.TextEdit m_TextEditOPCStatus;
        private DevExpress.XtraEditors.SimpleButton m_SBDisconnectOPC;
        private DevExpress.XtraEditors.SimpleButton m_SBConnectOPC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionOPCStatus;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITimeOPC;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLogOPC;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLogScan;
    }
}
