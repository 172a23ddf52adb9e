namespace MiteVex.LaserTools.CAD.UI
{
    partial class PointCloudScanSC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointCloudScanSC));
            m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            m_ToggleMachineConnectionMode = new DevExpress.XtraEditors.ToggleSwitch();
            m_InputOPCRParamStartIndex = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            m_ToggleOPCCommunicationMode = new DevExpress.XtraEditors.ToggleSwitch();
            m_CEZFlag = new DevExpress.XtraEditors.CheckEdit();
            m_SBDisconnectRCI = new DevExpress.XtraEditors.SimpleButton();
            m_SpinProfilePort = new DevExpress.XtraEditors.SpinEdit();
            m_SpinCommandPort = new DevExpress.XtraEditors.SpinEdit();
            m_SpinSampleStep = new DevExpress.XtraEditors.SpinEdit();
            m_SBDeleteScan = new DevExpress.XtraEditors.SimpleButton();
            m_SBLoadScan = new DevExpress.XtraEditors.SimpleButton();
            m_SBSaveScan = new DevExpress.XtraEditors.SimpleButton();
            m_PicLastScan = new System.Windows.Forms.PictureBox();
            m_GridCtrlScans = new DevExpress.XtraGrid.GridControl();
            m_GridViewScans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnText = new DevExpress.XtraGrid.Columns.GridColumn();
            m_SBApplyScannerSettings = new DevExpress.XtraEditors.SimpleButton();
            m_ComboSubSampling = new DevExpress.XtraEditors.ComboBoxEdit();
            m_ComboScanRate = new DevExpress.XtraEditors.ComboBoxEdit();
            m_MemoLog = new DevExpress.XtraEditors.MemoEdit();
            m_SBInitializeScanner = new DevExpress.XtraEditors.SimpleButton();
            m_TextIPAddress = new DevExpress.XtraEditors.TextEdit();
            m_RadioGroupConnectionType = new DevExpress.XtraEditors.RadioGroup();
            m_SBConnectRCI = new DevExpress.XtraEditors.SimpleButton();
            m_TextRCIState = new DevExpress.XtraEditors.TextEdit();
            m_TextRCIMessage = new DevExpress.XtraEditors.TextEdit();
            m_TextSendFile = new DevExpress.XtraEditors.TextEdit();
            m_TextReceiveFile = new DevExpress.XtraEditors.TextEdit();
            m_TextRCIFolder = new DevExpress.XtraEditors.TextEdit();
            m_TEOPCEndpointURL = new DevExpress.XtraEditors.TextEdit();
            m_ComboOPCMachines = new DevExpress.XtraEditors.ComboBoxEdit();
            m_SBConnectOPC = new DevExpress.XtraEditors.SimpleButton();
            m_SBDisconnectOPC = new DevExpress.XtraEditors.SimpleButton();
            m_TextEditOPCStatus = new DevExpress.XtraEditors.TextEdit();
            m_TextEditOPCTime = new DevExpress.XtraEditors.TextEdit();
            m_MemoLogOPC = new DevExpress.XtraEditors.MemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGSettingsRCI = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCITextRCIFolder = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITextReceiveFile = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITextSendFile = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITextRCIMessage = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITextRCIState = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIConnect = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIDisconnect = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGScanner = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGScannerConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIScannerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIInitializeScanner = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIConnectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICommandPort = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIProfilePort = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIScanLog = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGScannerSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIScanRate = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISubsampling = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIApplyScannerSettings = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISampleStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGScans = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIScanList = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICurrentScan = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISaveScan = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILoadScan = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIDeleteScan = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGOPCConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIEndPointURL = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMachines = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIConnectionOPCStatus = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITimeOPC = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGLogOPC = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCILogOPC = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICommunicationMode = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRParamStartIndex = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMachineConnectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(m_LayoutControl)).BeginInit();
            m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(m_ToggleMachineConnectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_InputOPCRParamStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ToggleOPCCommunicationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_CEZFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinProfilePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinCommandPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinSampleStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_PicLastScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_GridCtrlScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_GridViewScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboSubSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboScanRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_MemoLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextIPAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_RadioGroupConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextSendFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextReceiveFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TEOPCEndpointURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboOPCMachines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextEditOPCStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextEditOPCTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_MemoLogOPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGSettingsRCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextReceiveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextSendFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScannerConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScannerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIInitializeScanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICommandPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIProfilePort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScannerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISubsampling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIApplyScannerSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISampleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICurrentScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISaveScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILoadScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIDeleteScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOPCConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIEndPointURL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionOPCStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITimeOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLogOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILogOPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICommunicationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIRParamStartIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMachineConnectionMode)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            m_LayoutControl.Controls.Add(this.m_ToggleMachineConnectionMode);
            m_LayoutControl.Controls.Add(this.m_InputOPCRParamStartIndex);
            m_LayoutControl.Controls.Add(this.m_ToggleOPCCommunicationMode);
            m_LayoutControl.Controls.Add(this.m_CEZFlag);
            m_LayoutControl.Controls.Add(this.m_SBDisconnectRCI);
            m_LayoutControl.Controls.Add(this.m_SpinProfilePort);
            m_LayoutControl.Controls.Add(this.m_SpinCommandPort);
            m_LayoutControl.Controls.Add(this.m_SpinSampleStep);
            m_LayoutControl.Controls.Add(this.m_SBDeleteScan);
            m_LayoutControl.Controls.Add(this.m_SBLoadScan);
            m_LayoutControl.Controls.Add(this.m_SBSaveScan);
            m_LayoutControl.Controls.Add(this.m_PicLastScan);
            m_LayoutControl.Controls.Add(this.m_GridCtrlScans);
            m_LayoutControl.Controls.Add(this.m_SBApplyScannerSettings);
            m_LayoutControl.Controls.Add(this.m_ComboSubSampling);
            m_LayoutControl.Controls.Add(this.m_ComboScanRate);
            m_LayoutControl.Controls.Add(this.m_MemoLog);
            m_LayoutControl.Controls.Add(this.m_SBInitializeScanner);
            m_LayoutControl.Controls.Add(this.m_TextIPAddress);
            m_LayoutControl.Controls.Add(this.m_RadioGroupConnectionType);
            m_LayoutControl.Controls.Add(this.m_SBConnectRCI);
            m_LayoutControl.Controls.Add(this.m_TextRCIState);
            m_LayoutControl.Controls.Add(this.m_TextRCIMessage);
            m_LayoutControl.Controls.Add(this.m_TextSendFile);
            m_LayoutControl.Controls.Add(this.m_TextReceiveFile);
            m_LayoutControl.Controls.Add(this.m_TextRCIFolder);
            m_LayoutControl.Controls.Add(this.m_TEOPCEndpointURL);
            m_LayoutControl.Controls.Add(this.m_ComboOPCMachines);
            m_LayoutControl.Controls.Add(this.m_SBConnectOPC);
            m_LayoutControl.Controls.Add(this.m_SBDisconnectOPC);
            m_LayoutControl.Controls.Add(this.m_TextEditOPCStatus);
            m_LayoutControl.Controls.Add(this.m_TextEditOPCTime);
            m_LayoutControl.Controls.Add(this.m_MemoLogOPC);
            resources.ApplyResources(m_LayoutControl, "m_LayoutControl");
            m_LayoutControl.Name = "m_LayoutControl";
            m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(485, 256, 650, 400);
            m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LayoutControl.Root = Root;
            // 
            // m_ToggleMachineConnectionMode
            // 
            resources.ApplyResources(m_ToggleMachineConnectionMode, "m_ToggleMachineConnectionMode");
            m_ToggleMachineConnectionMode.Name = "m_ToggleMachineConnectionMode";
            m_ToggleMachineConnectionMode.Properties.OffText = resources.GetString("m_ToggleMachineConnectionMode.Properties.OffText");
            m_ToggleMachineConnectionMode.Properties.OnText = resources.GetString("m_ToggleMachineConnectionMode.Properties.OnText");
            m_ToggleMachineConnectionMode.StyleController = m_LayoutControl;
            m_ToggleMachineConnectionMode.Toggled += new System.EventHandler(this.m_ToggleMachineConnectionMode_Toggled);
            // 
            // m_InputOPCRParamStartIndex
            // 
            resources.ApplyResources(m_InputOPCRParamStartIndex, "m_InputOPCRParamStartIndex");
            m_InputOPCRParamStartIndex.MaxValue = 0;
            m_InputOPCRParamStartIndex.MinValue = 0;
            m_InputOPCRParamStartIndex.Name = "m_InputOPCRParamStartIndex";
            m_InputOPCRParamStartIndex.NeedSelectAll = false;
            m_InputOPCRParamStartIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_InputOPCRParamStartIndex.Properties.Buttons"))))});
            m_InputOPCRParamStartIndex.StyleController = m_LayoutControl;
            m_InputOPCRParamStartIndex.Value = 0;
            m_InputOPCRParamStartIndex.EditValueChanged += new System.EventHandler(this.m_InputOPCRParamStartIndex_EditValueChanged);
            // 
            // m_ToggleOPCCommunicationMode
            // 
            resources.ApplyResources(m_ToggleOPCCommunicationMode, "m_ToggleOPCCommunicationMode");
            m_ToggleOPCCommunicationMode.Name = "m_ToggleOPCCommunicationMode";
            m_ToggleOPCCommunicationMode.Properties.OffText = resources.GetString("m_ToggleOPCCommunicationMode.Properties.OffText");
            m_ToggleOPCCommunicationMode.Properties.OnText = resources.GetString("m_ToggleOPCCommunicationMode.Properties.OnText");
            m_ToggleOPCCommunicationMode.StyleController = m_LayoutControl;
            m_ToggleOPCCommunicationMode.Toggled += new System.EventHandler(this.m_ToggleOPCCommunicationMode_Toggled);
            // 
            // m_CEZFlag
            // 
            resources.ApplyResources(m_CEZFlag, "m_CEZFlag");
            m_CEZFlag.Name = "m_CEZFlag";
            m_CEZFlag.Properties.Caption = resources.GetString("m_CEZFlag.Properties.Caption");
            m_CEZFlag.StyleController = m_LayoutControl;
            // 
            // m_SBDisconnectRCI
            // 
            resources.ApplyResources(m_SBDisconnectRCI, "m_SBDisconnectRCI");
            m_SBDisconnectRCI.Name = "m_SBDisconnectRCI";
            m_SBDisconnectRCI.StyleController = m_LayoutControl;
            m_SBDisconnectRCI.Click += new System.EventHandler(this.m_SBDisconnectRCI_Click);
            // 
            // m_SpinProfilePort
            // 
            resources.ApplyResources(m_SpinProfilePort, "m_SpinProfilePort");
            m_SpinProfilePort.Name = "m_SpinProfilePort";
            m_SpinProfilePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinProfilePort.Properties.Buttons"))))});
            m_SpinProfilePort.StyleController = m_LayoutControl;
            // 
            // m_SpinCommandPort
            // 
            resources.ApplyResources(m_SpinCommandPort, "m_SpinCommandPort");
            m_SpinCommandPort.Name = "m_SpinCommandPort";
            m_SpinCommandPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinCommandPort.Properties.Buttons"))))});
            m_SpinCommandPort.StyleController = m_LayoutControl;
            // 
            // m_SpinSampleStep
            // 
            resources.ApplyResources(m_SpinSampleStep, "m_SpinSampleStep");
            m_SpinSampleStep.Name = "m_SpinSampleStep";
            m_SpinSampleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinSampleStep.Properties.Buttons"))))});
            m_SpinSampleStep.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            m_SpinSampleStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            m_SpinSampleStep.StyleController = m_LayoutControl;
            m_SpinSampleStep.Leave += new System.EventHandler(this.m_SpinSampleStep_Leave);
            // 
            // m_SBDeleteScan
            // 
            resources.ApplyResources(m_SBDeleteScan, "m_SBDeleteScan");
            m_SBDeleteScan.Name = "m_SBDeleteScan";
            m_SBDeleteScan.StyleController = m_LayoutControl;
            m_SBDeleteScan.Click += new System.EventHandler(this.m_SBDeleteScan_Click);
            // 
            // m_SBLoadScan
            // 
            resources.ApplyResources(m_SBLoadScan, "m_SBLoadScan");
            m_SBLoadScan.Name = "m_SBLoadScan";
            m_SBLoadScan.StyleController = m_LayoutControl;
            m_SBLoadScan.Click += new System.EventHandler(this.m_SBLoadScan_Click);
            // 
            // m_SBSaveScan
            // 
            resources.ApplyResources(m_SBSaveScan, "m_SBSaveScan");
            m_SBSaveScan.Name = "m_SBSaveScan";
            m_SBSaveScan.StyleController = m_LayoutControl;
            m_SBSaveScan.Click += new System.EventHandler(this.m_SBSaveScan_Click);
            // 
            // m_PicLastScan
            // 
            m_PicLastScan.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(m_PicLastScan, "m_PicLastScan");
            m_PicLastScan.Name = "m_PicLastScan";
            m_PicLastScan.TabStop = false;
            m_PicLastScan.Paint += new System.Windows.Forms.PaintEventHandler(this.m_PicLastScan_Paint);
            // 
            // m_GridCtrlScans
            // 
            m_GridCtrlScans.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_GridCtrlScans.EmbeddedNavigator.Margin")));
            resources.ApplyResources(m_GridCtrlScans, "m_GridCtrlScans");
            m_GridCtrlScans.MainView = m_GridViewScans;
            m_GridCtrlScans.Name = "m_GridCtrlScans";
            m_GridCtrlScans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            m_GridViewScans});
            // 
            // m_GridViewScans
            // 
            m_GridViewScans.ActiveFilterEnabled = false;
            m_GridViewScans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnText});
            m_GridViewScans.DetailHeight = 239;
            m_GridViewScans.GridControl = m_GridCtrlScans;
            m_GridViewScans.LevelIndent = 0;
            m_GridViewScans.Name = "m_GridViewScans";
            m_GridViewScans.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsBehavior.AllowValidationErrors = false;
            m_GridViewScans.OptionsBehavior.AutoPopulateColumns = false;
            m_GridViewScans.OptionsBehavior.AutoSelectAllInEditor = false;
            m_GridViewScans.OptionsBehavior.AutoUpdateTotalSummary = false;
            m_GridViewScans.OptionsBehavior.Editable = false;
            m_GridViewScans.OptionsCustomization.AllowColumnMoving = false;
            m_GridViewScans.OptionsCustomization.AllowColumnResizing = false;
            m_GridViewScans.OptionsCustomization.AllowFilter = false;
            m_GridViewScans.OptionsCustomization.AllowGroup = false;
            m_GridViewScans.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsCustomization.AllowSort = false;
            m_GridViewScans.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.True;
            m_GridViewScans.OptionsDetail.AllowZoomDetail = false;
            m_GridViewScans.OptionsDetail.ShowDetailTabs = false;
            m_GridViewScans.OptionsDetail.SmartDetailExpand = false;
            m_GridViewScans.OptionsEditForm.PopupEditFormWidth = 533;
            m_GridViewScans.OptionsMenu.EnableColumnMenu = false;
            m_GridViewScans.OptionsMenu.EnableFooterMenu = false;
            m_GridViewScans.OptionsMenu.EnableGroupPanelMenu = false;
            m_GridViewScans.OptionsMenu.ShowGroupSortSummaryItems = false;
            m_GridViewScans.OptionsView.ShowColumnHeaders = false;
            m_GridViewScans.OptionsView.ShowDetailButtons = false;
            m_GridViewScans.OptionsView.ShowGroupExpandCollapseButtons = false;
            m_GridViewScans.OptionsView.ShowGroupPanel = false;
            m_GridViewScans.PreviewIndent = 0;
            m_GridViewScans.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.m_GridViewScans_RowCellClick);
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
            resources.ApplyResources(m_SBApplyScannerSettings, "m_SBApplyScannerSettings");
            m_SBApplyScannerSettings.Name = "m_SBApplyScannerSettings";
            m_SBApplyScannerSettings.StyleController = m_LayoutControl;
            m_SBApplyScannerSettings.Click += new System.EventHandler(this.m_SBApplyScannerSettings_Click);
            // 
            // m_ComboSubSampling
            // 
            resources.ApplyResources(m_ComboSubSampling, "m_ComboSubSampling");
            m_ComboSubSampling.Name = "m_ComboSubSampling";
            m_ComboSubSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSubSampling.Properties.Buttons"))))});
            m_ComboSubSampling.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboSubSampling.Properties.Items"),
            resources.GetString("m_ComboSubSampling.Properties.Items1"),
            resources.GetString("m_ComboSubSampling.Properties.Items2")});
            m_ComboSubSampling.StyleController = m_LayoutControl;
            m_ComboSubSampling.SelectedIndexChanged += new System.EventHandler(this.m_ComboSubSampling_SelectedIndexChanged);
            // 
            // m_ComboScanRate
            // 
            resources.ApplyResources(m_ComboScanRate, "m_ComboScanRate");
            m_ComboScanRate.Name = "m_ComboScanRate";
            m_ComboScanRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboScanRate.Properties.Buttons"))))});
            m_ComboScanRate.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboScanRate.Properties.Items"),
            resources.GetString("m_ComboScanRate.Properties.Items1"),
            resources.GetString("m_ComboScanRate.Properties.Items2"),
            resources.GetString("m_ComboScanRate.Properties.Items3"),
            resources.GetString("m_ComboScanRate.Properties.Items4"),
            resources.GetString("m_ComboScanRate.Properties.Items5"),
            resources.GetString("m_ComboScanRate.Properties.Items6")});
            m_ComboScanRate.StyleController = m_LayoutControl;
            m_ComboScanRate.SelectedIndexChanged += new System.EventHandler(this.m_ComboScanRate_SelectedIndexChanged);
            // 
            // m_MemoLog
            // 
            resources.ApplyResources(m_MemoLog, "m_MemoLog");
            m_MemoLog.Name = "m_MemoLog";
            m_MemoLog.Properties.ReadOnly = true;
            m_MemoLog.StyleController = m_LayoutControl;
            // 
            // m_SBInitializeScanner
            // 
            resources.ApplyResources(m_SBInitializeScanner, "m_SBInitializeScanner");
            m_SBInitializeScanner.Name = "m_SBInitializeScanner";
            m_SBInitializeScanner.StyleController = m_LayoutControl;
            m_SBInitializeScanner.Click += new System.EventHandler(this.m_SBInitializeScanner_Click);
            // 
            // m_TextIPAddress
            // 
            resources.ApplyResources(m_TextIPAddress, "m_TextIPAddress");
            m_TextIPAddress.Name = "m_TextIPAddress";
            m_TextIPAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            m_TextIPAddress.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            m_TextIPAddress.Properties.MaskSettings.Set("mask", "\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}");
            m_TextIPAddress.StyleController = m_LayoutControl;
            // 
            // m_RadioGroupConnectionType
            // 
            resources.ApplyResources(m_RadioGroupConnectionType, "m_RadioGroupConnectionType");
            m_RadioGroupConnectionType.Name = "m_RadioGroupConnectionType";
            m_RadioGroupConnectionType.Properties.Columns = 2;
            m_RadioGroupConnectionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupConnectionType.Properties.Items"), resources.GetString("m_RadioGroupConnectionType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupConnectionType.Properties.Items2"), resources.GetString("m_RadioGroupConnectionType.Properties.Items3"))});
            m_RadioGroupConnectionType.StyleController = m_LayoutControl;
            m_RadioGroupConnectionType.SelectedIndexChanged += new System.EventHandler(this.m_RadioGroupConnectionType_SelectedIndexChanged);
            // 
            // m_SBConnectRCI
            // 
            resources.ApplyResources(m_SBConnectRCI, "m_SBConnectRCI");
            m_SBConnectRCI.Name = "m_SBConnectRCI";
            m_SBConnectRCI.StyleController = m_LayoutControl;
            m_SBConnectRCI.Click += new System.EventHandler(this.m_SBConnectRCI_Click);
            // 
            // m_TextRCIState
            // 
            resources.ApplyResources(m_TextRCIState, "m_TextRCIState");
            m_TextRCIState.Name = "m_TextRCIState";
            m_TextRCIState.StyleController = m_LayoutControl;
            // 
            // m_TextRCIMessage
            // 
            resources.ApplyResources(m_TextRCIMessage, "m_TextRCIMessage");
            m_TextRCIMessage.Name = "m_TextRCIMessage";
            m_TextRCIMessage.StyleController = m_LayoutControl;
            // 
            // m_TextSendFile
            // 
            resources.ApplyResources(m_TextSendFile, "m_TextSendFile");
            m_TextSendFile.Name = "m_TextSendFile";
            m_TextSendFile.StyleController = m_LayoutControl;
            // 
            // m_TextReceiveFile
            // 
            resources.ApplyResources(m_TextReceiveFile, "m_TextReceiveFile");
            m_TextReceiveFile.Name = "m_TextReceiveFile";
            m_TextReceiveFile.StyleController = m_LayoutControl;
            // 
            // m_TextRCIFolder
            // 
            resources.ApplyResources(m_TextRCIFolder, "m_TextRCIFolder");
            m_TextRCIFolder.Name = "m_TextRCIFolder";
            m_TextRCIFolder.StyleController = m_LayoutControl;
            // 
            // m_TEOPCEndpointURL
            // 
            resources.ApplyResources(m_TEOPCEndpointURL, "m_TEOPCEndpointURL");
            m_TEOPCEndpointURL.Name = "m_TEOPCEndpointURL";
            m_TEOPCEndpointURL.StyleController = m_LayoutControl;
            // 
            // m_ComboOPCMachines
            // 
            resources.ApplyResources(m_ComboOPCMachines, "m_ComboOPCMachines");
            m_ComboOPCMachines.Name = "m_ComboOPCMachines";
            m_ComboOPCMachines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboOPCMachines.Properties.Buttons"))))});
            m_ComboOPCMachines.StyleController = m_LayoutControl;
            m_ComboOPCMachines.SelectedIndexChanged += new System.EventHandler(this.m_ComboOPCMachines_SelectedIndexChanged);
            // 
            // m_SBConnectOPC
            // 
            resources.ApplyResources(m_SBConnectOPC, "m_SBConnectOPC");
            m_SBConnectOPC.Name = "m_SBConnectOPC";
            m_SBConnectOPC.StyleController = m_LayoutControl;
            m_SBConnectOPC.Click += new System.EventHandler(this.m_SBConnectOPC_Click);
            // 
            // m_SBDisconnectOPC
            // 
            resources.ApplyResources(m_SBDisconnectOPC, "m_SBDisconnectOPC");
            m_SBDisconnectOPC.Name = "m_SBDisconnectOPC";
            m_SBDisconnectOPC.StyleController = m_LayoutControl;
            m_SBDisconnectOPC.Click += new System.EventHandler(this.m_SBDisconnectOPC_Click);
            // 
            // m_TextEditOPCStatus
            // 
            resources.ApplyResources(m_TextEditOPCStatus, "m_TextEditOPCStatus");
            m_TextEditOPCStatus.Name = "m_TextEditOPCStatus";
            m_TextEditOPCStatus.Properties.ReadOnly = true;
            m_TextEditOPCStatus.StyleController = m_LayoutControl;
            // 
            // m_TextEditOPCTime
            // 
            resources.ApplyResources(m_TextEditOPCTime, "m_TextEditOPCTime");
            m_TextEditOPCTime.Name = "m_TextEditOPCTime";
            m_TextEditOPCTime.Properties.ReadOnly = true;
            m_TextEditOPCTime.StyleController = m_LayoutControl;
            // 
            // m_MemoLogOPC
            // 
            resources.ApplyResources(m_MemoLogOPC, "m_MemoLogOPC");
            m_MemoLogOPC.Name = "m_MemoLogOPC";
            m_MemoLogOPC.Properties.ReadOnly = true;
            m_MemoLogOPC.StyleController = m_LayoutControl;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCGSettingsRCI,
            m_LCGScanner,
            m_LCGScans,
            m_LCGOPCConnection,
            m_LCIMachineConnectionMode});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(525, 846);
            Root.TextVisible = false;
            // 
            // m_LCGSettingsRCI
            // 
            m_LCGSettingsRCI.ExpandButtonVisible = true;
            m_LCGSettingsRCI.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCITextRCIFolder,
            m_LCITextReceiveFile,
            m_LCITextSendFile,
            m_LCITextRCIMessage,
            m_LCITextRCIState,
            m_LCIConnect,
            m_LCIDisconnect});
            m_LCGSettingsRCI.Location = new System.Drawing.Point(0, 22);
            m_LCGSettingsRCI.Name = "m_LCGSettingsRCI";
            m_LCGSettingsRCI.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGSettingsRCI.Size = new System.Drawing.Size(525, 173);
            resources.ApplyResources(m_LCGSettingsRCI, "m_LCGSettingsRCI");
            m_LCGSettingsRCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCITextRCIFolder
            // 
            m_LCITextRCIFolder.Control = m_TextRCIFolder;
            m_LCITextRCIFolder.Location = new System.Drawing.Point(0, 0);
            m_LCITextRCIFolder.Name = "m_LCITextRCIFolder";
            m_LCITextRCIFolder.Size = new System.Drawing.Size(519, 24);
            resources.ApplyResources(m_LCITextRCIFolder, "m_LCITextRCIFolder");
            m_LCITextRCIFolder.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCITextReceiveFile
            // 
            m_LCITextReceiveFile.Control = m_TextReceiveFile;
            m_LCITextReceiveFile.Location = new System.Drawing.Point(0, 24);
            m_LCITextReceiveFile.Name = "m_LCITextReceiveFile";
            m_LCITextReceiveFile.Size = new System.Drawing.Size(519, 24);
            resources.ApplyResources(m_LCITextReceiveFile, "m_LCITextReceiveFile");
            m_LCITextReceiveFile.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCITextSendFile
            // 
            m_LCITextSendFile.Control = m_TextSendFile;
            m_LCITextSendFile.Location = new System.Drawing.Point(0, 48);
            m_LCITextSendFile.Name = "m_LCITextSendFile";
            m_LCITextSendFile.Size = new System.Drawing.Size(519, 24);
            resources.ApplyResources(m_LCITextSendFile, "m_LCITextSendFile");
            m_LCITextSendFile.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCITextRCIMessage
            // 
            m_LCITextRCIMessage.Control = m_TextRCIMessage;
            m_LCITextRCIMessage.Location = new System.Drawing.Point(0, 98);
            m_LCITextRCIMessage.Name = "m_LCITextRCIMessage";
            m_LCITextRCIMessage.Size = new System.Drawing.Size(519, 24);
            resources.ApplyResources(m_LCITextRCIMessage, "m_LCITextRCIMessage");
            m_LCITextRCIMessage.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCITextRCIState
            // 
            m_LCITextRCIState.Control = m_TextRCIState;
            m_LCITextRCIState.Location = new System.Drawing.Point(0, 122);
            m_LCITextRCIState.Name = "m_LCITextRCIState";
            m_LCITextRCIState.Size = new System.Drawing.Size(519, 24);
            resources.ApplyResources(m_LCITextRCIState, "m_LCITextRCIState");
            m_LCITextRCIState.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIConnect
            // 
            m_LCIConnect.Control = m_SBConnectRCI;
            m_LCIConnect.Location = new System.Drawing.Point(0, 72);
            m_LCIConnect.Name = "m_LCIConnect";
            m_LCIConnect.Size = new System.Drawing.Size(259, 26);
            m_LCIConnect.TextVisible = false;
            // 
            // m_LCIDisconnect
            // 
            m_LCIDisconnect.Control = m_SBDisconnectRCI;
            m_LCIDisconnect.Location = new System.Drawing.Point(259, 72);
            m_LCIDisconnect.Name = "m_LCIDisconnect";
            m_LCIDisconnect.Size = new System.Drawing.Size(260, 26);
            m_LCIDisconnect.TextVisible = false;
            // 
            // m_LCGScanner
            // 
            m_LCGScanner.ExpandButtonVisible = true;
            m_LCGScanner.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCGScannerConnection,
            m_LCIScanLog,
            m_LCGScannerSettings,
            this.layoutControlItem1});
            m_LCGScanner.Location = new System.Drawing.Point(0, 420);
            m_LCGScanner.Name = "m_LCGScanner";
            m_LCGScanner.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGScanner.Size = new System.Drawing.Size(525, 396);
            resources.ApplyResources(m_LCGScanner, "m_LCGScanner");
            // 
            // m_LCGScannerConnection
            // 
            m_LCGScannerConnection.ExpandButtonVisible = true;
            m_LCGScannerConnection.ExpandOnDoubleClick = true;
            m_LCGScannerConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIScannerAddress,
            m_LCIInitializeScanner,
            m_LCIConnectionMode,
            m_LCICommandPort,
            m_LCIProfilePort});
            m_LCGScannerConnection.Location = new System.Drawing.Point(0, 0);
            m_LCGScannerConnection.Name = "m_LCGScannerConnection";
            m_LCGScannerConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGScannerConnection.Size = new System.Drawing.Size(519, 174);
            resources.ApplyResources(m_LCGScannerConnection, "m_LCGScannerConnection");
            // 
            // m_LCIScannerAddress
            // 
            m_LCIScannerAddress.Control = m_TextIPAddress;
            m_LCIScannerAddress.Location = new System.Drawing.Point(0, 49);
            m_LCIScannerAddress.Name = "m_LCIScannerAddress";
            m_LCIScannerAddress.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCIScannerAddress, "m_LCIScannerAddress");
            m_LCIScannerAddress.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIInitializeScanner
            // 
            m_LCIInitializeScanner.Control = m_SBInitializeScanner;
            m_LCIInitializeScanner.Location = new System.Drawing.Point(0, 121);
            m_LCIInitializeScanner.Name = "m_LCIInitializeScanner";
            m_LCIInitializeScanner.Size = new System.Drawing.Size(513, 26);
            m_LCIInitializeScanner.TextVisible = false;
            // 
            // m_LCIConnectionMode
            // 
            m_LCIConnectionMode.Control = m_RadioGroupConnectionType;
            m_LCIConnectionMode.Location = new System.Drawing.Point(0, 0);
            m_LCIConnectionMode.Name = "m_LCIConnectionMode";
            m_LCIConnectionMode.Size = new System.Drawing.Size(513, 49);
            m_LCIConnectionMode.TextVisible = false;
            // 
            // m_LCICommandPort
            // 
            m_LCICommandPort.Control = m_SpinCommandPort;
            m_LCICommandPort.Location = new System.Drawing.Point(0, 73);
            m_LCICommandPort.Name = "m_LCICommandPort";
            m_LCICommandPort.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCICommandPort, "m_LCICommandPort");
            m_LCICommandPort.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIProfilePort
            // 
            m_LCIProfilePort.Control = m_SpinProfilePort;
            m_LCIProfilePort.Location = new System.Drawing.Point(0, 97);
            m_LCIProfilePort.Name = "m_LCIProfilePort";
            m_LCIProfilePort.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCIProfilePort, "m_LCIProfilePort");
            m_LCIProfilePort.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIScanLog
            // 
            m_LCIScanLog.Control = m_MemoLog;
            m_LCIScanLog.Location = new System.Drawing.Point(0, 323);
            m_LCIScanLog.Name = "m_LCIScanLog";
            m_LCIScanLog.Size = new System.Drawing.Size(519, 46);
            resources.ApplyResources(m_LCIScanLog, "m_LCIScanLog");
            m_LCIScanLog.TextLocation = DevExpress.Utils.Locations.Top;
            m_LCIScanLog.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCGScannerSettings
            // 
            m_LCGScannerSettings.ExpandButtonVisible = true;
            m_LCGScannerSettings.ExpandOnDoubleClick = true;
            m_LCGScannerSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIScanRate,
            m_LCISubsampling,
            m_LCIApplyScannerSettings,
            m_LCISampleStep});
            m_LCGScannerSettings.Location = new System.Drawing.Point(0, 174);
            m_LCGScannerSettings.Name = "m_LCGScannerSettings";
            m_LCGScannerSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGScannerSettings.Size = new System.Drawing.Size(519, 125);
            resources.ApplyResources(m_LCGScannerSettings, "m_LCGScannerSettings");
            // 
            // m_LCIScanRate
            // 
            m_LCIScanRate.Control = m_ComboScanRate;
            m_LCIScanRate.Location = new System.Drawing.Point(0, 0);
            m_LCIScanRate.Name = "m_LCIScanRate";
            m_LCIScanRate.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCIScanRate, "m_LCIScanRate");
            m_LCIScanRate.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCISubsampling
            // 
            m_LCISubsampling.Control = m_ComboSubSampling;
            m_LCISubsampling.Location = new System.Drawing.Point(0, 24);
            m_LCISubsampling.Name = "m_LCISubsampling";
            m_LCISubsampling.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCISubsampling, "m_LCISubsampling");
            m_LCISubsampling.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIApplyScannerSettings
            // 
            m_LCIApplyScannerSettings.Control = m_SBApplyScannerSettings;
            m_LCIApplyScannerSettings.Location = new System.Drawing.Point(0, 72);
            m_LCIApplyScannerSettings.Name = "m_LCIApplyScannerSettings";
            m_LCIApplyScannerSettings.Size = new System.Drawing.Size(513, 26);
            m_LCIApplyScannerSettings.TextVisible = false;
            // 
            // m_LCISampleStep
            // 
            m_LCISampleStep.Control = m_SpinSampleStep;
            m_LCISampleStep.Location = new System.Drawing.Point(0, 48);
            m_LCISampleStep.Name = "m_LCISampleStep";
            m_LCISampleStep.Size = new System.Drawing.Size(513, 24);
            resources.ApplyResources(m_LCISampleStep, "m_LCISampleStep");
            m_LCISampleStep.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = m_CEZFlag;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 299);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(519, 24);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGScans
            // 
            m_LCGScans.ExpandButtonVisible = true;
            m_LCGScans.Expanded = false;
            m_LCGScans.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIScanList,
            m_LCICurrentScan,
            m_LCISaveScan,
            m_LCILoadScan,
            m_LCIDeleteScan});
            m_LCGScans.Location = new System.Drawing.Point(0, 816);
            m_LCGScans.Name = "m_LCGScans";
            m_LCGScans.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGScans.Size = new System.Drawing.Size(525, 30);
            resources.ApplyResources(m_LCGScans, "m_LCGScans");
            // 
            // m_LCIScanList
            // 
            m_LCIScanList.Control = m_GridCtrlScans;
            m_LCIScanList.Location = new System.Drawing.Point(0, 88);
            m_LCIScanList.Name = "m_LCIScanList";
            m_LCIScanList.Size = new System.Drawing.Size(519, 156);
            m_LCIScanList.TextVisible = false;
            // 
            // m_LCICurrentScan
            // 
            m_LCICurrentScan.Control = m_PicLastScan;
            m_LCICurrentScan.Location = new System.Drawing.Point(0, 0);
            m_LCICurrentScan.Name = "m_LCICurrentScan";
            m_LCICurrentScan.Size = new System.Drawing.Size(519, 88);
            resources.ApplyResources(m_LCICurrentScan, "m_LCICurrentScan");
            m_LCICurrentScan.TextSize = new System.Drawing.Size(94, 13);
            m_LCICurrentScan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCISaveScan
            // 
            m_LCISaveScan.Control = m_SBSaveScan;
            m_LCISaveScan.Location = new System.Drawing.Point(0, 244);
            m_LCISaveScan.Name = "m_LCISaveScan";
            m_LCISaveScan.Size = new System.Drawing.Size(174, 26);
            m_LCISaveScan.TextVisible = false;
            // 
            // m_LCILoadScan
            // 
            m_LCILoadScan.Control = m_SBLoadScan;
            m_LCILoadScan.Location = new System.Drawing.Point(174, 244);
            m_LCILoadScan.Name = "m_LCILoadScan";
            m_LCILoadScan.Size = new System.Drawing.Size(171, 26);
            m_LCILoadScan.TextVisible = false;
            // 
            // m_LCIDeleteScan
            // 
            m_LCIDeleteScan.Control = m_SBDeleteScan;
            m_LCIDeleteScan.Location = new System.Drawing.Point(345, 244);
            m_LCIDeleteScan.Name = "m_LCIDeleteScan";
            m_LCIDeleteScan.Size = new System.Drawing.Size(174, 26);
            m_LCIDeleteScan.TextVisible = false;
            // 
            // m_LCGOPCConnection
            // 
            resources.ApplyResources(m_LCGOPCConnection, "m_LCGOPCConnection");
            m_LCGOPCConnection.ExpandButtonVisible = true;
            m_LCGOPCConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCIEndPointURL,
            m_LCIMachines,
            this.layoutControlItem2,
            this.layoutControlItem3,
            m_LCIConnectionOPCStatus,
            m_LCITimeOPC,
            m_LCGLogOPC,
            m_LCICommunicationMode,
            m_LCIRParamStartIndex});
            m_LCGOPCConnection.Location = new System.Drawing.Point(0, 195);
            m_LCGOPCConnection.Name = "m_LCGOPCConnection";
            m_LCGOPCConnection.OptionsItemText.TextToControlDistance = 3;
            m_LCGOPCConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOPCConnection.Size = new System.Drawing.Size(525, 225);
            // 
            // m_LCIEndPointURL
            // 
            m_LCIEndPointURL.Control = m_TEOPCEndpointURL;
            resources.ApplyResources(m_LCIEndPointURL, "m_LCIEndPointURL");
            m_LCIEndPointURL.Location = new System.Drawing.Point(0, 0);
            m_LCIEndPointURL.Name = "m_LCIEndPointURL";
            m_LCIEndPointURL.Size = new System.Drawing.Size(519, 24);
            m_LCIEndPointURL.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIMachines
            // 
            m_LCIMachines.Control = m_ComboOPCMachines;
            resources.ApplyResources(m_LCIMachines, "m_LCIMachines");
            m_LCIMachines.Location = new System.Drawing.Point(0, 98);
            m_LCIMachines.Name = "m_LCIMachines";
            m_LCIMachines.Size = new System.Drawing.Size(519, 24);
            m_LCIMachines.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = m_SBConnectOPC;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = m_SBDisconnectOPC;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(259, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCIConnectionOPCStatus
            // 
            m_LCIConnectionOPCStatus.Control = m_TextEditOPCStatus;
            resources.ApplyResources(m_LCIConnectionOPCStatus, "m_LCIConnectionOPCStatus");
            m_LCIConnectionOPCStatus.Location = new System.Drawing.Point(0, 50);
            m_LCIConnectionOPCStatus.Name = "m_LCIConnectionOPCStatus";
            m_LCIConnectionOPCStatus.Size = new System.Drawing.Size(519, 24);
            m_LCIConnectionOPCStatus.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCITimeOPC
            // 
            m_LCITimeOPC.Control = m_TextEditOPCTime;
            resources.ApplyResources(m_LCITimeOPC, "m_LCITimeOPC");
            m_LCITimeOPC.Location = new System.Drawing.Point(0, 74);
            m_LCITimeOPC.Name = "m_LCITimeOPC";
            m_LCITimeOPC.Size = new System.Drawing.Size(519, 24);
            m_LCITimeOPC.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCGLogOPC
            // 
            resources.ApplyResources(m_LCGLogOPC, "m_LCGLogOPC");
            m_LCGLogOPC.ExpandButtonVisible = true;
            m_LCGLogOPC.Expanded = false;
            m_LCGLogOPC.ExpandOnDoubleClick = true;
            m_LCGLogOPC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            m_LCILogOPC});
            m_LCGLogOPC.Location = new System.Drawing.Point(0, 168);
            m_LCGLogOPC.Name = "m_LCGLogOPC";
            m_LCGLogOPC.OptionsItemText.TextToControlDistance = 3;
            m_LCGLogOPC.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            m_LCGLogOPC.Size = new System.Drawing.Size(519, 30);
            // 
            // m_LCILogOPC
            // 
            m_LCILogOPC.Control = m_MemoLogOPC;
            resources.ApplyResources(m_LCILogOPC, "m_LCILogOPC");
            m_LCILogOPC.Location = new System.Drawing.Point(0, 0);
            m_LCILogOPC.MinSize = new System.Drawing.Size(81, 100);
            m_LCILogOPC.Name = "m_LCILogOPC";
            m_LCILogOPC.Size = new System.Drawing.Size(511, 367);
            m_LCILogOPC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            m_LCILogOPC.TextLocation = DevExpress.Utils.Locations.Top;
            m_LCILogOPC.TextVisible = false;
            // 
            // m_LCICommunicationMode
            // 
            m_LCICommunicationMode.Control = m_ToggleOPCCommunicationMode;
            resources.ApplyResources(m_LCICommunicationMode, "m_LCICommunicationMode");
            m_LCICommunicationMode.Location = new System.Drawing.Point(0, 122);
            m_LCICommunicationMode.Name = "m_LCICommunicationMode";
            m_LCICommunicationMode.Size = new System.Drawing.Size(519, 22);
            m_LCICommunicationMode.TextSize = new System.Drawing.Size(94, 13);
            // 
            // m_LCIRParamStartIndex
            // 
            m_LCIRParamStartIndex.Control = m_InputOPCRParamStartIndex;
            resources.ApplyResources(m_LCIRParamStartIndex, "m_LCIRParamStartIndex");
            m_LCIRParamStartIndex.Location = new System.Drawing.Point(0, 144);
            m_LCIRParamStartIndex.Name = "m_LCIRParamStartIndex";
            m_LCIRParamStartIndex.Size = new System.Drawing.Size(519, 24);
            m_LCIRParamStartIndex.TextSize = new System.Drawing.Size(94, 13);
            m_LCIRParamStartIndex.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIMachineConnectionMode
            // 
            m_LCIMachineConnectionMode.Control = m_ToggleMachineConnectionMode;
            resources.ApplyResources(m_LCIMachineConnectionMode, "m_LCIMachineConnectionMode");
            m_LCIMachineConnectionMode.Location = new System.Drawing.Point(0, 0);
            m_LCIMachineConnectionMode.Name = "m_LCIMachineConnectionMode";
            m_LCIMachineConnectionMode.Size = new System.Drawing.Size(525, 22);
            m_LCIMachineConnectionMode.TextSize = new System.Drawing.Size(94, 13);
            // 
            // PointCloudScanSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(m_LayoutControl);
            this.Name = "PointCloudScanSC";
            this.Controls.SetChildIndex(m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(m_LayoutControl)).EndInit();
            m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(m_ToggleMachineConnectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_InputOPCRParamStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ToggleOPCCommunicationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_CEZFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinProfilePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinCommandPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SpinSampleStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_PicLastScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_GridCtrlScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_GridViewScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboSubSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboScanRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_MemoLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextIPAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_RadioGroupConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextSendFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextReceiveFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextRCIFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TEOPCEndpointURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComboOPCMachines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextEditOPCStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TextEditOPCTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_MemoLogOPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGSettingsRCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextReceiveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextSendFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITextRCIState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScannerConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScannerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIInitializeScanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICommandPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIProfilePort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScannerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISubsampling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIApplyScannerSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISampleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGScans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIScanList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICurrentScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCISaveScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILoadScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIDeleteScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGOPCConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIEndPointURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIConnectionOPCStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCITimeOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCGLogOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCILogOPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCICommunicationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIRParamStartIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_LCIMachineConnectionMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        
        private DevExpress.XtraEditors.TextEdit m_TextRCIState;
        private DevExpress.XtraEditors.TextEdit m_TextRCIMessage;
        private DevExpress.XtraEditors.TextEdit m_TextSendFile;
        private DevExpress.XtraEditors.TextEdit m_TextReceiveFile;
        private DevExpress.XtraEditors.TextEdit m_TextRCIFolder;

        private DevExpress.XtraLayout.LayoutControlGroup Root;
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
        private System.Windows.Forms.PictureBox m_PicLastScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurrentScan;
        private DevExpress.XtraEditors.SimpleButton m_SBDeleteScan;
        private DevExpress.XtraEditors.SimpleButton m_SBLoadScan;
        private DevExpress.XtraEditors.SimpleButton m_SBSaveScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISaveScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILoadScan;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDeleteScan;
        private DevExpress.XtraEditors.SpinEdit m_SpinSampleStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISampleStep;
        private DevExpress.XtraEditors.SpinEdit m_SpinProfilePort;
        private DevExpress.XtraEditors.SpinEdit m_SpinCommandPort;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICommandPort;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIProfilePort;
        private DevExpress.XtraEditors.SimpleButton m_SBDisconnectRCI;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDisconnect;
        private DevExpress.XtraEditors.CheckEdit m_CEZFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleOPCCommunicationMode;
        private DevExpress.XtraEditors.TextEdit m_TEOPCEndpointURL;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboOPCMachines;
        private DevExpress.XtraEditors.SimpleButton m_SBConnectOPC;
        private DevExpress.XtraEditors.SimpleButton m_SBDisconnectOPC;
        private DevExpress.XtraEditors.TextEdit m_TextEditOPCStatus;
        private DevExpress.XtraEditors.TextEdit m_TextEditOPCTime;
        private DevExpress.XtraEditors.MemoEdit m_MemoLogOPC;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOPCConnection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIEndPointURL;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachines;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionOPCStatus;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITimeOPC;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLogOPC;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILogOPC;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICommunicationMode;
        private Core.UI.Controls.IntegerInputSpinEdit m_InputOPCRParamStartIndex;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRParamStartIndex;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleMachineConnectionMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachineConnectionMode;
    }
}
