namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideLaserCutMultiaxis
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLaserCutMultiaxis));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCContourDetails = new UCContourDetails();
            this.m_UCContourSelection = new UCContourSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGContourDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_DIContourMatchingTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBFlipNormals = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIAngleResolution = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFlipNormals = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngleResolution = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGExpertOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourMatchingTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
            this.m_UCLeadInLeadOut = new MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut();
            this.m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCILeadInOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
            this.m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIPathWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
            this.m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDetails)).BeginInit();
            this.m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).BeginInit();
            this.m_LCParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourMatchingTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipNormals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleResolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGExpertOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourMatchingTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).BeginInit();
            this.m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
            this.m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInOut)).BeginInit();
            this.m_TabTechnology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).BeginInit();
            this.m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TabControl
            // 
            this.m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
            resources.ApplyResources(this.m_TabControl, "m_TabControl");
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedTabPage = this.m_TabGeometry;
            this.m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_TabGeometry,
            this.m_TabParameters,
            this.m_TabLinks,
            this.m_TabTechnology});
            this.m_TabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.m_TabControl_CustomHeaderButtonClick);
            // 
            // m_TabGeometry
            // 
            this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
            resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
            this.m_TabGeometry.Name = "m_TabGeometry";
            // 
            // m_LCGeometry
            // 
            this.m_LCGeometry.Controls.Add(this.m_UCContourDetails);
            this.m_LCGeometry.Controls.Add(this.m_UCContourSelection);
            this.m_LCGeometry.Controls.Add(this.m_TBOpName);
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2646, 333, 650, 400);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
            // 
            // m_UCContourDetails
            // 
            this.m_UCContourDetails.Command = null;
            this.m_UCContourDetails.Contour = null;
            this.m_UCContourDetails.EdgesTreeVisible = true;
            this.m_UCContourDetails.FacesTreeVisible = true;
            this.m_UCContourDetails.FocusedEdge = null;
            this.m_UCContourDetails.FocusedFace = null;
            this.m_UCContourDetails.GeometryExpanded = false;
            resources.ApplyResources(this.m_UCContourDetails, "m_UCContourDetails");
            this.m_UCContourDetails.Name = "m_UCContourDetails";
            this.m_UCContourDetails.RampingEnabled = false;
            this.m_UCContourDetails.RampingExpanded = false;
            this.m_UCContourDetails.RampingSettings = null;
            this.m_UCContourDetails.SelectButtonsVisible = false;
            this.m_UCContourDetails.FocusedEdgeChanged += new System.EventHandler(this.m_UCContourDetails_FocusedEdgeChanged);
            this.m_UCContourDetails.FocusedFaceChanged += new System.EventHandler(this.m_UCContourDetails_FocusedFaceChanged);
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(this.m_UCContourSelection, "m_UCContourSelection");
            this.m_UCContourSelection.Name = "m_UCContourSelection";
            this.m_UCContourSelection.ShowContourPoints = false;
            this.m_UCContourSelection.ShowGlobalContourOverlap = false;
            this.m_UCContourSelection.FocusedContourChanged += new System.EventHandler(this.m_UCContourSelection_FocusedContourChanged);
            this.m_UCContourSelection.FocusedContourReversed += new System.EventHandler(this.m_UCContourSelection_FocusedContourReversed);
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
            this.m_TBOpName.MenuManager = this.m_BarMgr;
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.StyleController = this.m_LCGeometry;
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISaveDefaults,
            this.m_BSIResetDefaults});
            this.m_BarMgr.MaxItemId = 16;
            // 
            // m_BSISaveDefaults
            // 
            resources.ApplyResources(this.m_BSISaveDefaults, "m_BSISaveDefaults");
            this.m_BSISaveDefaults.Id = 14;
            this.m_BSISaveDefaults.Name = "m_BSISaveDefaults";
            this.m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
            // 
            // m_BSIResetDefaults
            // 
            resources.ApplyResources(this.m_BSIResetDefaults, "m_BSIResetDefaults");
            this.m_BSIResetDefaults.Id = 15;
            this.m_BSIResetDefaults.Name = "m_BSIResetDefaults";
            this.m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
            // 
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.GroupBordersVisible = false;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContours,
            this.m_LCIOpName,
            this.emptySpaceItem4,
            this.m_LCGContourDetails});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(302, 597);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(this.m_LCGContours, "m_LCGContours");
            this.m_LCGContours.ExpandButtonVisible = true;
            this.m_LCGContours.ExpandOnDoubleClick = true;
            this.m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourSelection});
            this.m_LCGContours.Location = new System.Drawing.Point(0, 24);
            this.m_LCGContours.Name = "m_LCGContours";
            this.m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContours.Size = new System.Drawing.Size(302, 297);
            // 
            // m_LCIContourSelection
            // 
            this.m_LCIContourSelection.Control = this.m_UCContourSelection;
            this.m_LCIContourSelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContourSelection.Name = "m_LCIContourSelection";
            this.m_LCIContourSelection.Size = new System.Drawing.Size(296, 270);
            this.m_LCIContourSelection.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(302, 24);
            resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
            this.m_LCIOpName.TextSize = new System.Drawing.Size(31, 13);
            // 
            // m_LCGContourDetails
            // 
            this.m_LCGContourDetails.ExpandButtonVisible = true;
            this.m_LCGContourDetails.ExpandOnDoubleClick = true;
            this.m_LCGContourDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourDetails});
            this.m_LCGContourDetails.Location = new System.Drawing.Point(0, 321);
            this.m_LCGContourDetails.Name = "m_LCGContourDetails";
            this.m_LCGContourDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourDetails.Size = new System.Drawing.Size(302, 207);
            resources.ApplyResources(this.m_LCGContourDetails, "m_LCGContourDetails");
            // 
            // m_LCIContourDetails
            // 
            this.m_LCIContourDetails.Control = this.m_UCContourDetails;
            this.m_LCIContourDetails.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContourDetails.Name = "m_LCIContourDetails";
            this.m_LCIContourDetails.Size = new System.Drawing.Size(296, 180);
            this.m_LCIContourDetails.TextVisible = false;
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Controls.Add(this.m_LCParameters);
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            this.m_TabParameters.Name = "m_TabParameters";
            // 
            // m_LCParameters
            // 
            this.m_LCParameters.Controls.Add(this.m_UCArcFitSettings);
            this.m_LCParameters.Controls.Add(this.m_DIContourMatchingTolerance);
            this.m_LCParameters.Controls.Add(this.m_DIConnectionFeed);
            this.m_LCParameters.Controls.Add(this.m_DISafeRetractFeed);
            this.m_LCParameters.Controls.Add(this.m_DISafeRetractDistance);
            this.m_LCParameters.Controls.Add(this.m_DIContourOffset);
            this.m_LCParameters.Controls.Add(this.m_DISideAngle);
            this.m_LCParameters.Controls.Add(this.m_DIAdvancingAngle);
            this.m_LCParameters.Controls.Add(this.m_DIContourTolerance);
            this.m_LCParameters.Controls.Add(this.m_CBFlipNormals);
            this.m_LCParameters.Controls.Add(this.m_DIAngleResolution);
            resources.ApplyResources(this.m_LCParameters, "m_LCParameters");
            this.m_LCParameters.Name = "m_LCParameters";
            this.m_LCParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1076, 343, 650, 400);
            this.m_LCParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LCParameters.Root = this.Root;
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = false;
            resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
            this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            // 
            // m_DIContourMatchingTolerance
            // 
            this.m_DIContourMatchingTolerance.AllowFormulaEdit = false;
            this.m_DIContourMatchingTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourMatchingTolerance, "m_DIContourMatchingTolerance");
            this.m_DIContourMatchingTolerance.MaxValue = 100D;
            this.m_DIContourMatchingTolerance.MinValue = 0.01D;
            this.m_DIContourMatchingTolerance.Name = "m_DIContourMatchingTolerance";
            this.m_DIContourMatchingTolerance.NeedSelectAll = false;
            this.m_DIContourMatchingTolerance.Parameters = null;
            this.m_DIContourMatchingTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourMatchingTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourMatchingTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourMatchingTolerance.Properties.Buttons"))))});
            this.m_DIContourMatchingTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourMatchingTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourMatchingTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourMatchingTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourMatchingTolerance.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DIContourMatchingTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_DIContourMatchingTolerance.SpeedInput = false;
            this.m_DIContourMatchingTolerance.StyleController = this.m_LCParameters;
            this.m_DIContourMatchingTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourMatchingTolerance.Value = 0.3D;
            this.m_DIContourMatchingTolerance.ValueChanged += new System.EventHandler(this.m_DIContourMatchingTolerance_ValueChanged);
            this.m_DIContourMatchingTolerance.Leave += new System.EventHandler(this.m_DIContourMatchingTolerance_Leave);
            // 
            // m_DIConnectionFeed
            // 
            this.m_DIConnectionFeed.AllowFormulaEdit = false;
            this.m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIConnectionFeed, "m_DIConnectionFeed");
            this.m_DIConnectionFeed.MaxValue = 0D;
            this.m_DIConnectionFeed.MenuManager = this.m_BarMgr;
            this.m_DIConnectionFeed.MinValue = 0D;
            this.m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            this.m_DIConnectionFeed.NeedSelectAll = false;
            this.m_DIConnectionFeed.Parameters = null;
            this.m_DIConnectionFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = true;
            this.m_DIConnectionFeed.StyleController = this.m_LCParameters;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            this.m_DISafeRetractFeed.AllowFormulaEdit = false;
            this.m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractFeed, "m_DISafeRetractFeed");
            this.m_DISafeRetractFeed.MaxValue = 0D;
            this.m_DISafeRetractFeed.MenuManager = this.m_BarMgr;
            this.m_DISafeRetractFeed.MinValue = 0D;
            this.m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            this.m_DISafeRetractFeed.NeedSelectAll = false;
            this.m_DISafeRetractFeed.Parameters = null;
            this.m_DISafeRetractFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.SpeedInput = true;
            this.m_DISafeRetractFeed.StyleController = this.m_LCParameters;
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            this.m_DISafeRetractDistance.AllowFormulaEdit = false;
            this.m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DISafeRetractDistance, "m_DISafeRetractDistance");
            this.m_DISafeRetractDistance.MaxValue = 0D;
            this.m_DISafeRetractDistance.MenuManager = this.m_BarMgr;
            this.m_DISafeRetractDistance.MinValue = 0D;
            this.m_DISafeRetractDistance.Name = "m_DISafeRetractDistance";
            this.m_DISafeRetractDistance.NeedSelectAll = false;
            this.m_DISafeRetractDistance.Parameters = null;
            this.m_DISafeRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISafeRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISafeRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons"))))});
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractDistance.SpeedInput = false;
            this.m_DISafeRetractDistance.StyleController = this.m_LCParameters;
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DISafeRetractDistance.Value = 0D;
            // 
            // m_DIContourOffset
            // 
            this.m_DIContourOffset.AllowFormulaEdit = false;
            this.m_DIContourOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourOffset, "m_DIContourOffset");
            this.m_DIContourOffset.MaxValue = 100D;
            this.m_DIContourOffset.MenuManager = this.m_BarMgr;
            this.m_DIContourOffset.MinValue = -100D;
            this.m_DIContourOffset.Name = "m_DIContourOffset";
            this.m_DIContourOffset.NeedSelectAll = false;
            this.m_DIContourOffset.Parameters = null;
            this.m_DIContourOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourOffset.Properties.Buttons"))))});
            this.m_DIContourOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourOffset.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DIContourOffset.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DIContourOffset.SpeedInput = false;
            this.m_DIContourOffset.StyleController = this.m_LCParameters;
            this.m_DIContourOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourOffset.Value = 0D;
            this.m_DIContourOffset.Leave += new System.EventHandler(this.m_DIContourOffset_Leave);
            this.m_DIContourOffset.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DIContourOffset_MouseClick);
            // 
            // m_DISideAngle
            // 
            this.m_DISideAngle.AllowFormulaEdit = false;
            this.m_DISideAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
            this.m_DISideAngle.MaxValue = 100D;
            this.m_DISideAngle.MinValue = -100D;
            this.m_DISideAngle.Name = "m_DISideAngle";
            this.m_DISideAngle.NeedSelectAll = false;
            this.m_DISideAngle.Parameters = null;
            this.m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons"))))});
            this.m_DISideAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DISideAngle.SpeedInput = false;
            this.m_DISideAngle.StyleController = this.m_LCParameters;
            this.m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DISideAngle.Value = 0D;
            this.m_DISideAngle.ValueChanged += new System.EventHandler(this.m_DISideAngle_ValueChanged);
            this.m_DISideAngle.Leave += new System.EventHandler(this.m_DISideAngle_Leave);
            // 
            // m_DIAdvancingAngle
            // 
            this.m_DIAdvancingAngle.AllowFormulaEdit = false;
            this.m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAdvancingAngle, "m_DIAdvancingAngle");
            this.m_DIAdvancingAngle.MaxValue = 100D;
            this.m_DIAdvancingAngle.MinValue = -100D;
            this.m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            this.m_DIAdvancingAngle.NeedSelectAll = false;
            this.m_DIAdvancingAngle.Parameters = null;
            this.m_DIAdvancingAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAdvancingAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons"))))});
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.m_DIAdvancingAngle.SpeedInput = false;
            this.m_DIAdvancingAngle.StyleController = this.m_LCParameters;
            this.m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAdvancingAngle.Value = 0D;
            this.m_DIAdvancingAngle.ValueChanged += new System.EventHandler(this.m_DIAdvancingAngle_ValueChanged);
            this.m_DIAdvancingAngle.Leave += new System.EventHandler(this.m_DIAdvancingAngle_Leave);
            // 
            // m_DIContourTolerance
            // 
            this.m_DIContourTolerance.AllowFormulaEdit = false;
            this.m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourTolerance, "m_DIContourTolerance");
            this.m_DIContourTolerance.MaxValue = 10D;
            this.m_DIContourTolerance.MenuManager = this.m_BarMgr;
            this.m_DIContourTolerance.MinValue = 0.0001D;
            this.m_DIContourTolerance.Name = "m_DIContourTolerance";
            this.m_DIContourTolerance.NeedSelectAll = false;
            this.m_DIContourTolerance.Parameters = null;
            this.m_DIContourTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons"))))});
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIContourTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIContourTolerance.SpeedInput = false;
            this.m_DIContourTolerance.StyleController = this.m_LCParameters;
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourTolerance.Value = 0.01D;
            // 
            // m_CBFlipNormals
            // 
            resources.ApplyResources(this.m_CBFlipNormals, "m_CBFlipNormals");
            this.m_CBFlipNormals.Name = "m_CBFlipNormals";
            this.m_CBFlipNormals.Properties.Caption = resources.GetString("m_CBFlipNormals.Properties.Caption");
            this.m_CBFlipNormals.StyleController = this.m_LCParameters;
            // 
            // m_DIAngleResolution
            // 
            this.m_DIAngleResolution.AllowFormulaEdit = false;
            this.m_DIAngleResolution.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAngleResolution, "m_DIAngleResolution");
            this.m_DIAngleResolution.MaxValue = 10D;
            this.m_DIAngleResolution.MinValue = 0.0001D;
            this.m_DIAngleResolution.Name = "m_DIAngleResolution";
            this.m_DIAngleResolution.NeedSelectAll = false;
            this.m_DIAngleResolution.Parameters = null;
            this.m_DIAngleResolution.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAngleResolution.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAngleResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleResolution.Properties.Buttons"))))});
            this.m_DIAngleResolution.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAngleResolution.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleResolution.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAngleResolution.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleResolution.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIAngleResolution.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIAngleResolution.SpeedInput = false;
            this.m_DIAngleResolution.StyleController = this.m_LCParameters;
            this.m_DIAngleResolution.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngleResolution.Value = 2D;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGOperationParameters,
            this.m_LCGPathOptions,
            this.emptySpaceItem3,
            this.m_LCGAxisTiltOptions,
            this.m_LCGExpertOptions,
            this.m_LCGArcOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(302, 597);
            this.Root.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            this.m_LCGOperationParameters.ExpandButtonVisible = true;
            this.m_LCGOperationParameters.ExpandOnDoubleClick = true;
            this.m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance,
            this.m_LCIContourOffset});
            this.m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            this.m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOperationParameters.Size = new System.Drawing.Size(302, 123);
            resources.ApplyResources(this.m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            this.m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_LCISafeRetractFeed.Control = this.m_DISafeRetractFeed;
            this.m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCIContourOffset
            // 
            this.m_LCIContourOffset.Control = this.m_DIContourOffset;
            this.m_LCIContourOffset.Location = new System.Drawing.Point(0, 72);
            this.m_LCIContourOffset.Name = "m_LCIContourOffset";
            this.m_LCIContourOffset.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCIContourOffset, "m_LCIContourOffset");
            this.m_LCIContourOffset.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.m_LCIFlipNormals,
            this.m_LCIAngleResolution});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 123);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(302, 99);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DIContourTolerance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCIFlipNormals
            // 
            this.m_LCIFlipNormals.Control = this.m_CBFlipNormals;
            resources.ApplyResources(this.m_LCIFlipNormals, "m_LCIFlipNormals");
            this.m_LCIFlipNormals.Location = new System.Drawing.Point(0, 48);
            this.m_LCIFlipNormals.Name = "m_LCIFlipNormals";
            this.m_LCIFlipNormals.Size = new System.Drawing.Size(296, 24);
            this.m_LCIFlipNormals.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCIAngleResolution
            // 
            this.m_LCIAngleResolution.Control = this.m_DIAngleResolution;
            resources.ApplyResources(this.m_LCIAngleResolution, "m_LCIAngleResolution");
            this.m_LCIAngleResolution.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAngleResolution.Name = "m_LCIAngleResolution";
            this.m_LCIAngleResolution.Size = new System.Drawing.Size(296, 24);
            this.m_LCIAngleResolution.TextSize = new System.Drawing.Size(133, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 312);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(302, 285);
            // 
            // m_LCGAxisTiltOptions
            // 
            this.m_LCGAxisTiltOptions.Checked = false;
            this.m_LCGAxisTiltOptions.CheckOptionVisible = true;
            this.m_LCGAxisTiltOptions.Enabled = false;
            this.m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            this.m_LCGAxisTiltOptions.Expanded = false;
            this.m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            this.m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISideAngle,
            this.m_LCIAdvancingAngle});
            this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 252);
            this.m_LCGAxisTiltOptions.Name = "m_LCGTiltAngles";
            this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(302, 30);
            resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            this.m_LCISideAngle.Control = this.m_DISideAngle;
            resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
            this.m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            this.m_LCISideAngle.Name = "m_LCISideAngle";
            this.m_LCISideAngle.Size = new System.Drawing.Size(296, 24);
            this.m_LCISideAngle.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
            resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(296, 24);
            this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCGExpertOptions
            // 
            this.m_LCGExpertOptions.ExpandButtonVisible = true;
            this.m_LCGExpertOptions.Expanded = false;
            this.m_LCGExpertOptions.ExpandOnDoubleClick = true;
            this.m_LCGExpertOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourMatchingTolerance});
            this.m_LCGExpertOptions.Location = new System.Drawing.Point(0, 282);
            this.m_LCGExpertOptions.Name = "m_LCGExpertOptions";
            this.m_LCGExpertOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGExpertOptions.Size = new System.Drawing.Size(302, 30);
            resources.ApplyResources(this.m_LCGExpertOptions, "m_LCGExpertOptions");
            // 
            // m_LCIContourMatchingTolerance
            // 
            this.m_LCIContourMatchingTolerance.Control = this.m_DIContourMatchingTolerance;
            this.m_LCIContourMatchingTolerance.Location = new System.Drawing.Point(0, 0);
            this.m_LCIContourMatchingTolerance.Name = "m_LCIContourMatchingTolerance";
            this.m_LCIContourMatchingTolerance.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCIContourMatchingTolerance, "m_LCIContourMatchingTolerance");
            this.m_LCIContourMatchingTolerance.TextSize = new System.Drawing.Size(133, 13);
            // 
            // m_LCGArcOptions
            // 
            this.m_LCGArcOptions.Checked = false;
            this.m_LCGArcOptions.CheckOptionVisible = true;
            this.m_LCGArcOptions.Enabled = false;
            this.m_LCGArcOptions.ExpandButtonVisible = true;
            this.m_LCGArcOptions.Expanded = false;
            this.m_LCGArcOptions.ExpandOnDoubleClick = true;
            this.m_LCGArcOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIArcFitSettings});
            this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 222);
            this.m_LCGArcOptions.Name = "m_LCGArcOptions";
            this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGArcOptions.Size = new System.Drawing.Size(302, 30);
            resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
            this.m_LCGArcOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
            // 
            // m_LCIArcFitSettings
            // 
            this.m_LCIArcFitSettings.Control = this.m_UCArcFitSettings;
            this.m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            this.m_LCIArcFitSettings.Size = new System.Drawing.Size(296, 125);
            this.m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            this.m_TabLinks.Name = "m_TabLinks";
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_UCConnectionSettings);
            this.m_LCLinks.Controls.Add(this.m_UCLeadInLeadOut);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2038, 736, 650, 400);
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LCLinks.Root = this.m_LCGLinks;
            // 
            // m_UCConnectionSettings
            // 
            resources.ApplyResources(this.m_UCConnectionSettings, "m_UCConnectionSettings");
            this.m_UCConnectionSettings.AxisParent = null;
            this.m_UCConnectionSettings.Command = null;
            this.m_UCConnectionSettings.FireSettingsChangedEvent = false;
            this.m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            this.m_UCConnectionSettings.Settings = null;
            this.m_UCConnectionSettings.TableRotationJoints = null;
            // 
            // m_UCLeadInLeadOut
            // 
            resources.ApplyResources(this.m_UCLeadInLeadOut, "m_UCLeadInLeadOut");
            this.m_UCLeadInLeadOut.Name = "m_UCLeadInLeadOut";
            this.m_UCLeadInLeadOut.Settings = null;
            // 
            // m_LCGLinks
            // 
            this.m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGLinks.GroupBordersVisible = false;
            this.m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionSettings,
            this.layoutControlGroup1});
            this.m_LCGLinks.Name = "m_LCGLinks";
            this.m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLinks.Size = new System.Drawing.Size(302, 827);
            this.m_LCGLinks.TextVisible = false;
            // 
            // m_LCIConnectionSettings
            // 
            this.m_LCIConnectionSettings.Control = this.m_UCConnectionSettings;
            this.m_LCIConnectionSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConnectionSettings.Name = "m_LCIConnectionSettings";
            this.m_LCIConnectionSettings.Size = new System.Drawing.Size(302, 797);
            this.m_LCIConnectionSettings.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.Expanded = false;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILeadInOut});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 797);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(302, 30);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // m_LCILeadInOut
            // 
            this.m_LCILeadInOut.Control = this.m_UCLeadInLeadOut;
            this.m_LCILeadInOut.Location = new System.Drawing.Point(0, 0);
            this.m_LCILeadInOut.Name = "m_LCILeadInOut";
            this.m_LCILeadInOut.Size = new System.Drawing.Size(260, 276);
            this.m_LCILeadInOut.TextVisible = false;
            // 
            // m_TabTechnology
            // 
            this.m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
            resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
            this.m_TabTechnology.Name = "m_TabTechnology";
            // 
            // m_LayoutControlTool
            // 
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboTechnologyType);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboSpotType);
            this.m_LayoutControlTool.Controls.Add(this.m_DIPathWidth);
            resources.ApplyResources(this.m_LayoutControlTool, "m_LayoutControlTool");
            this.m_LayoutControlTool.Name = "m_LayoutControlTool";
            this.m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControlTool.Root = this.m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            this.m_DILeadOutFeed.AllowFormulaEdit = false;
            this.m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
            this.m_DILeadOutFeed.MaxValue = 9999999999D;
            this.m_DILeadOutFeed.MinValue = 0.001D;
            this.m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            this.m_DILeadOutFeed.NeedSelectAll = false;
            this.m_DILeadOutFeed.Parameters = null;
            this.m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadOutFeed.SpeedInput = false;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            this.m_DILeadInFeed.AllowFormulaEdit = false;
            this.m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
            this.m_DILeadInFeed.MaxValue = 9999999999D;
            this.m_DILeadInFeed.MinValue = 0.001D;
            this.m_DILeadInFeed.Name = "m_DILeadInFeed";
            this.m_DILeadInFeed.NeedSelectAll = false;
            this.m_DILeadInFeed.Parameters = null;
            this.m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DILeadInFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DILeadInFeed.SpeedInput = false;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            this.m_DIContourFeed.AllowFormulaEdit = false;
            this.m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
            this.m_DIContourFeed.MaxValue = 9999999999D;
            this.m_DIContourFeed.MinValue = 0.001D;
            this.m_DIContourFeed.Name = "m_DIContourFeed";
            this.m_DIContourFeed.NeedSelectAll = false;
            this.m_DIContourFeed.Parameters = null;
            this.m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.m_DIContourFeed.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIContourFeed.SpeedInput = false;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(this.m_ComboTechnologyType, "m_ComboTechnologyType");
            this.m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            this.m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            this.m_ComboTechnologyType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboTechnologyType.Properties.Items")});
            this.m_ComboTechnologyType.StyleController = this.m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(this.m_ComboSpotType, "m_ComboSpotType");
            this.m_ComboSpotType.Name = "m_ComboSpotType";
            this.m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_ComboSpotType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSpotType.Properties.Buttons"))))});
            this.m_ComboSpotType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboSpotType.Properties.Items")});
            this.m_ComboSpotType.StyleController = this.m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            this.m_DIPathWidth.AllowFormulaEdit = false;
            this.m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(this.m_DIPathWidth, "m_DIPathWidth");
            this.m_DIPathWidth.MaxValue = 9999999999999D;
            this.m_DIPathWidth.MinValue = 0.001D;
            this.m_DIPathWidth.Name = "m_DIPathWidth";
            this.m_DIPathWidth.NeedSelectAll = false;
            this.m_DIPathWidth.Parameters = null;
            this.m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons"))))});
            this.m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.EditFormat.FormatString = "0.####";
            this.m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.m_DIPathWidth.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DIPathWidth.SpeedInput = false;
            this.m_DIPathWidth.StyleController = this.m_LayoutControlTool;
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGWeldingParameters,
            this.m_LCGTechnology,
            this.emptySpaceItem2});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCToolRoot.Size = new System.Drawing.Size(302, 581);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(302, 357);
            // 
            // m_LCGWeldingParameters
            // 
            this.m_LCGWeldingParameters.ExpandButtonVisible = true;
            this.m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPathWidth,
            this.m_LCISpotType});
            this.m_LCGWeldingParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            this.m_LCGWeldingParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGWeldingParameters.Size = new System.Drawing.Size(302, 75);
            resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            this.m_LCIPathWidth.Control = this.m_DIPathWidth;
            this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathWidth.Name = "m_LCIPathWidth";
            this.m_LCIPathWidth.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
            this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            this.m_LCISpotType.Control = this.m_ComboSpotType;
            this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpotType.Name = "m_LCISpotType";
            this.m_LCISpotType.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCISpotType, "m_LCISpotType");
            this.m_LCISpotType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCGTechnology
            // 
            this.m_LCGTechnology.ExpandButtonVisible = true;
            this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed});
            this.m_LCGTechnology.Location = new System.Drawing.Point(0, 75);
            this.m_LCGTechnology.Name = "m_LCGTechnology";
            this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTechnology.Size = new System.Drawing.Size(302, 123);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(296, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(302, 26);
            // 
            // popupMenuDefaults
            // 
            this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIResetDefaults)});
            this.popupMenuDefaults.Manager = this.m_BarMgr;
            this.popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 528);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(302, 69);
            // 
            // UserControlSideLaserCutMultiaxis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "UserControlSideLaserCutMultiaxis";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourDetails)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).EndInit();
            this.m_LCParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourMatchingTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBFlipNormals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleResolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGExpertOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourMatchingTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIArcFitSettings)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInOut)).EndInit();
            this.m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
            this.m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboSpotType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIPathWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWeldingParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpotType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourDetails;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCParameters;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGAxisTiltOptions;
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private UCContourSelection m_UCContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourSelection;
        private UCContourDetails m_UCContourDetails;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourDetails;
        private DevExpress.XtraEditors.CheckEdit m_CBFlipNormals;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipNormals;
        private MiteVex.LaserTools.CAM.UserControls.UCLeadInLeadOut m_UCLeadInLeadOut;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInOut;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAngleResolution;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleResolution;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIContourMatchingTolerance;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGExpertOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourMatchingTolerance;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGArcOptions;
        private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
