namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    using System;
    
    
    public partial class SCLaserSpiral : MiteVex.LaserTools.Core.UI.CommandSideControlBase {
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCIGeometryAxis;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private MiteVex.LaserTools.CAM.UserControls.UCApproachRetract m_UCApproachRetract;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApproachRetract;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRetract;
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
        private DevExpress.Utils.ToolTipController toolTipController;
        private MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl m_LCOperationParameters;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        private UserControlFaceSetSelection m_UCFaceSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCIFaces;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SESpiralPitch;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpiralPitch;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SEShellOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIShellOffset;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_SEStartHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStartHeight;
        private DevExpress.XtraEditors.CheckEdit m_CEClockwise;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClockwise;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlBrepMeshConversionTolerances m_UCConversionTolerances;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConversionTolerances;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGGeomTolerances;
        private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGArcOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private MiteVex.LaserTools.CAM.UserControls.UCSelectOperationAxis m_UCSelectCentralAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectCentralAxis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        ///Método necessário para suporte do Designer - não modifique 
        ///o conteúdo deste método com o editor de códigos.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaserSpiral));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCIGeometryAxis = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCSelectCentralAxis = new MiteVex.LaserTools.CAM.UserControls.UCSelectOperationAxis();
            this.m_UCFaceSelection = new UserControlFaceSetSelection();
            this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.m_SESpiralPitch = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SEShellOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SEStartHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CEClockwise = new DevExpress.XtraEditors.CheckEdit();
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectCentralAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISpiralPitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIShellOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIClockwise = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_UCConversionTolerances = new MiteVex.LaserTools.Core.UI.Controls.UserControlBrepMeshConversionTolerances();
            this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DISafeRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisLimits = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGGeomTolerances = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIConversionTolerances = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGArcOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCApproachRetract = new MiteVex.LaserTools.CAM.UserControls.UCApproachRetract();
            this.m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGApproachRetract = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIApproachRetract = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
            this.m_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            this.m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGeometryAxis)).BeginInit();
            this.m_LCIGeometryAxis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SESpiralPitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEShellOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEStartHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEClockwise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectCentralAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).BeginInit();
            this.m_LCOperationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeomTolerances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConversionTolerances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
            this.m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRetract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproachRetract)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TabControl
            // 
            this.m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton()});
            resources.ApplyResources(this.m_TabControl, "m_TabControl");
            this.m_TabControl.Images = this.dpiAwareImageCollection;
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedTabPage = this.m_TabGeometry;
            this.m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_TabGeometry,
            this.m_TabParameters,
            this.m_TabLinks,
            this.m_TabTechnology});
            this.m_TabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.m_TabControl_CustomHeaderButtonClick);
            // 
            // dpiAwareImageCollection
            // 
            this.dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                    new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // m_TabGeometry
            // 
            this.m_TabGeometry.Controls.Add(this.m_LCIGeometryAxis);
            resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
            this.m_TabGeometry.Name = "m_TabGeometry";
            // 
            // m_LCIGeometryAxis
            // 
            this.m_LCIGeometryAxis.Controls.Add(this.m_UCSelectCentralAxis);
            this.m_LCIGeometryAxis.Controls.Add(this.m_UCFaceSelection);
            this.m_LCIGeometryAxis.Controls.Add(this.m_TBOpName);
            this.m_LCIGeometryAxis.Controls.Add(this.m_SESpiralPitch);
            this.m_LCIGeometryAxis.Controls.Add(this.m_SEShellOffset);
            this.m_LCIGeometryAxis.Controls.Add(this.m_SEStartHeight);
            this.m_LCIGeometryAxis.Controls.Add(this.m_CEClockwise);
            resources.ApplyResources(this.m_LCIGeometryAxis, "m_LCIGeometryAxis");
            this.m_LCIGeometryAxis.Name = "m_LCIGeometryAxis";
            this.m_LCIGeometryAxis.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3020, 0, 1348, 1158);
            this.m_LCIGeometryAxis.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCIGeometryAxis.Root = this.m_LCGeometryRoot;
            // 
            // m_UCSelectCentralAxis
            // 
            this.m_UCSelectCentralAxis.AxisOperation = null;
            resources.ApplyResources(this.m_UCSelectCentralAxis, "m_UCSelectCentralAxis");
            this.m_UCSelectCentralAxis.Name = "m_UCSelectCentralAxis";
            // 
            // m_UCFaceSelection
            // 
            this.m_UCFaceSelection.FaceSetName = "SpiralBaseBody";
            resources.ApplyResources(this.m_UCFaceSelection, "m_UCFaceSelection");
            this.m_UCFaceSelection.Name = "m_UCFaceSelection";
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(this.m_TBOpName, "m_TBOpName");
            this.m_TBOpName.MenuManager = this.m_BarMgr;
            this.m_TBOpName.Name = "m_TBOpName";
            this.m_TBOpName.StyleController = this.m_LCIGeometryAxis;
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISaveDefaults,
            this.m_BSIResetDefaults});
            this.m_BarMgr.MaxItemId = 15;
            // 
            // m_BSISaveDefaults
            // 
            resources.ApplyResources(this.m_BSISaveDefaults, "m_BSISaveDefaults");
            this.m_BSISaveDefaults.Id = 13;
            this.m_BSISaveDefaults.Name = "m_BSISaveDefaults";
            this.m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
            // 
            // m_BSIResetDefaults
            // 
            resources.ApplyResources(this.m_BSIResetDefaults, "m_BSIResetDefaults");
            this.m_BSIResetDefaults.Id = 14;
            this.m_BSIResetDefaults.Name = "m_BSIResetDefaults";
            this.m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
            // 
            // m_SESpiralPitch
            // 
            this.m_SESpiralPitch.AllowFormulaEdit = false;
            this.m_SESpiralPitch.CustomSuffix = "/rot";
            resources.ApplyResources(this.m_SESpiralPitch, "m_SESpiralPitch");
            this.m_SESpiralPitch.MaxValue = 0D;
            this.m_SESpiralPitch.MinValue = 0D;
            this.m_SESpiralPitch.Name = "m_SESpiralPitch";
            this.m_SESpiralPitch.NeedSelectAll = false;
            this.m_SESpiralPitch.Parameters = null;
            this.m_SESpiralPitch.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SESpiralPitch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SESpiralPitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SESpiralPitch.Properties.Buttons"))))});
            this.m_SESpiralPitch.Properties.DisplayFormat.FormatString = "0.#### mm/rot";
            this.m_SESpiralPitch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SESpiralPitch.Properties.EditFormat.FormatString = "0.#### mm/rot";
            this.m_SESpiralPitch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SESpiralPitch.Properties.MaskSettings.Set("mask", "");
            this.m_SESpiralPitch.Properties.MaskSettings.Set("culture", null);
            this.m_SESpiralPitch.SpeedInput = false;
            this.m_SESpiralPitch.StyleController = this.m_LCIGeometryAxis;
            this.m_SESpiralPitch.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SESpiralPitch.Value = 1D;
            // 
            // m_SEShellOffset
            // 
            this.m_SEShellOffset.AllowFormulaEdit = false;
            this.m_SEShellOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_SEShellOffset, "m_SEShellOffset");
            this.m_SEShellOffset.MaxValue = 10000D;
            this.m_SEShellOffset.MinValue = -10000D;
            this.m_SEShellOffset.Name = "m_SEShellOffset";
            this.m_SEShellOffset.NeedSelectAll = false;
            this.m_SEShellOffset.Parameters = null;
            this.m_SEShellOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEShellOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEShellOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEShellOffset.Properties.Buttons"))))});
            this.m_SEShellOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SEShellOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEShellOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SEShellOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEShellOffset.Properties.MaskSettings.Set("mask", "");
            this.m_SEShellOffset.Properties.MaskSettings.Set("culture", null);
            this.m_SEShellOffset.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.m_SEShellOffset.Properties.MinValue = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.m_SEShellOffset.SpeedInput = false;
            this.m_SEShellOffset.StyleController = this.m_LCIGeometryAxis;
            this.m_SEShellOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SEShellOffset.Value = 0D;
            // 
            // m_SEStartHeight
            // 
            this.m_SEStartHeight.AllowFormulaEdit = false;
            this.m_SEStartHeight.CustomSuffix = "";
            resources.ApplyResources(this.m_SEStartHeight, "m_SEStartHeight");
            this.m_SEStartHeight.MaxValue = 0D;
            this.m_SEStartHeight.MinValue = 0D;
            this.m_SEStartHeight.Name = "m_SEStartHeight";
            this.m_SEStartHeight.NeedSelectAll = false;
            this.m_SEStartHeight.Parameters = null;
            this.m_SEStartHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEStartHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEStartHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEStartHeight.Properties.Buttons"))))});
            this.m_SEStartHeight.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SEStartHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEStartHeight.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SEStartHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEStartHeight.Properties.MaskSettings.Set("mask", "####0.0###");
            this.m_SEStartHeight.Properties.MaskSettings.Set("culture", null);
            this.m_SEStartHeight.SpeedInput = false;
            this.m_SEStartHeight.StyleController = this.m_LCIGeometryAxis;
            this.m_SEStartHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SEStartHeight.Value = 0D;
            // 
            // m_CEClockwise
            // 
            resources.ApplyResources(this.m_CEClockwise, "m_CEClockwise");
            this.m_CEClockwise.Name = "m_CEClockwise";
            this.m_CEClockwise.Properties.Caption = resources.GetString("m_CEClockwise.Properties.Caption");
            this.m_CEClockwise.StyleController = this.m_LCIGeometryAxis;
            // 
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.GroupBordersVisible = false;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOpName,
            this.m_LCIFaces,
            this.layoutControlGroup1,
            this.emptySpaceItem4,
            this.layoutControlGroup2});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(347, 361);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            this.m_LCIOpName.Control = this.m_TBOpName;
            this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOpName.Name = "m_LCIOpName";
            this.m_LCIOpName.Size = new System.Drawing.Size(343, 24);
            resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
            this.m_LCIOpName.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIFaces
            // 
            resources.ApplyResources(this.m_LCIFaces, "m_LCIFaces");
            this.m_LCIFaces.ExpandButtonVisible = true;
            this.m_LCIFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.m_LCIFaces.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFaces.Name = "m_LCIFaces";
            this.m_LCIFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIFaces.Size = new System.Drawing.Size(343, 117);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_UCFaceSelection;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(337, 90);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCISelectCentralAxis
            // 
            this.m_LCISelectCentralAxis.Control = this.m_UCSelectCentralAxis;
            this.m_LCISelectCentralAxis.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectCentralAxis.Name = "m_LCISelectCentralAxis";
            this.m_LCISelectCentralAxis.Size = new System.Drawing.Size(337, 52);
            this.m_LCISelectCentralAxis.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISpiralPitch,
            this.m_LCIShellOffset,
            this.m_LCIStartHeight,
            this.m_LCIClockwise});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 220);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(343, 123);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // m_LCISpiralPitch
            // 
            this.m_LCISpiralPitch.Control = this.m_SESpiralPitch;
            resources.ApplyResources(this.m_LCISpiralPitch, "m_LCISpiralPitch");
            this.m_LCISpiralPitch.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpiralPitch.Name = "m_LCISpiralPitch";
            this.m_LCISpiralPitch.Size = new System.Drawing.Size(337, 24);
            this.m_LCISpiralPitch.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIShellOffset
            // 
            this.m_LCIShellOffset.Control = this.m_SEShellOffset;
            resources.ApplyResources(this.m_LCIShellOffset, "m_LCIShellOffset");
            this.m_LCIShellOffset.Location = new System.Drawing.Point(0, 24);
            this.m_LCIShellOffset.Name = "m_LCIShellOffset";
            this.m_LCIShellOffset.Size = new System.Drawing.Size(337, 24);
            this.m_LCIShellOffset.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIStartHeight
            // 
            this.m_LCIStartHeight.Control = this.m_SEStartHeight;
            resources.ApplyResources(this.m_LCIStartHeight, "m_LCIStartHeight");
            this.m_LCIStartHeight.Location = new System.Drawing.Point(0, 48);
            this.m_LCIStartHeight.Name = "m_LCIStartHeight";
            this.m_LCIStartHeight.Size = new System.Drawing.Size(337, 24);
            this.m_LCIStartHeight.TextSize = new System.Drawing.Size(57, 13);
            // 
            // m_LCIClockwise
            // 
            this.m_LCIClockwise.Control = this.m_CEClockwise;
            resources.ApplyResources(this.m_LCIClockwise, "m_LCIClockwise");
            this.m_LCIClockwise.Location = new System.Drawing.Point(0, 72);
            this.m_LCIClockwise.Name = "m_LCIClockwise";
            this.m_LCIClockwise.Size = new System.Drawing.Size(337, 24);
            this.m_LCIClockwise.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(343, 14);
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Controls.Add(this.m_LCOperationParameters);
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            this.m_TabParameters.Name = "m_TabParameters";
            // 
            // m_LCOperationParameters
            // 
            this.m_LCOperationParameters.Controls.Add(this.m_UCArcFitSettings);
            this.m_LCOperationParameters.Controls.Add(this.m_UCConversionTolerances);
            this.m_LCOperationParameters.Controls.Add(this.m_DIConnectionFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractFeed);
            this.m_LCOperationParameters.Controls.Add(this.m_DISafeRetractDistance);
            this.m_LCOperationParameters.Controls.Add(this.m_DIContourTolerance);
            this.m_LCOperationParameters.Controls.Add(this.m_UCAngleLimits);
            this.m_LCOperationParameters.Controls.Add(this.m_DISideAngle);
            this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngle);
            resources.ApplyResources(this.m_LCOperationParameters, "m_LCOperationParameters");
            this.m_LCOperationParameters.Name = "m_LCOperationParameters";
            this.m_LCOperationParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2972, 438, 650, 400);
            this.m_LCOperationParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCOperationParameters.Root = this.Root;
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
            this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Settings = null;
            // 
            // m_UCConversionTolerances
            // 
            resources.ApplyResources(this.m_UCConversionTolerances, "m_UCConversionTolerances");
            this.m_UCConversionTolerances.Name = "m_UCConversionTolerances";
            this.m_UCConversionTolerances.Settings = null;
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
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = false;
            this.m_DIConnectionFeed.StyleController = this.m_LCOperationParameters;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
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
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.####";
            this.m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISafeRetractFeed.SpeedInput = false;
            this.m_DISafeRetractFeed.StyleController = this.m_LCOperationParameters;
            this.m_DISafeRetractFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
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
            this.m_DISafeRetractDistance.StyleController = this.m_LCOperationParameters;
            this.m_DISafeRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DISafeRetractDistance.Value = 0D;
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
            this.m_DIContourTolerance.StyleController = this.m_LCOperationParameters;
            this.m_DIContourTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourTolerance.Value = 0.01D;
            // 
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(this.m_UCAngleLimits, "m_UCAngleLimits");
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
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
            this.m_DISideAngle.StyleController = this.m_LCOperationParameters;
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
            this.m_DIAdvancingAngle.StyleController = this.m_LCOperationParameters;
            this.m_DIAdvancingAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAdvancingAngle.Value = 0D;
            this.m_DIAdvancingAngle.ValueChanged += new System.EventHandler(this.m_DIAdvancingAngle_ValueChanged);
            this.m_DIAdvancingAngle.Leave += new System.EventHandler(this.m_DIAdvancingAngle_Leave);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGOperationParameters,
            this.m_LCGAxisLimits,
            this.m_LCGPathOptions,
            this.emptySpaceItem2,
            this.m_LCGAxisTiltOptions,
            this.m_LCGGeomTolerances,
            this.m_LCGArcOptions});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(347, 361);
            this.Root.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            this.m_LCGOperationParameters.ExpandButtonVisible = true;
            this.m_LCGOperationParameters.ExpandOnDoubleClick = true;
            this.m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConnectionFeed,
            this.m_LCISafeRetractFeed,
            this.m_LCISafeRetractDistance});
            this.m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
            this.m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            this.m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGOperationParameters.Size = new System.Drawing.Size(343, 99);
            resources.ApplyResources(this.m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            this.m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            this.m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_LCISafeRetractFeed.Control = this.m_DISafeRetractFeed;
            this.m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            this.m_LCISafeRetractFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            this.m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            this.m_LCISafeRetractDistance.Control = this.m_DISafeRetractDistance;
            this.m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            this.m_LCISafeRetractDistance.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            this.m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCGAxisLimits
            // 
            this.m_LCGAxisLimits.Checked = false;
            this.m_LCGAxisLimits.CheckOptionVisible = true;
            this.m_LCGAxisLimits.Enabled = false;
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 210);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCAngleLimits;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(337, 187);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 99);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(343, 51);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DIContourTolerance;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 270);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(343, 87);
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
            this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 180);
            this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            this.m_LCISideAngle.Control = this.m_DISideAngle;
            resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
            this.m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            this.m_LCISideAngle.Name = "m_LCISideAngle";
            this.m_LCISideAngle.Size = new System.Drawing.Size(337, 24);
            this.m_LCISideAngle.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
            resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(337, 24);
            this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(105, 13);
            // 
            // m_LCGGeomTolerances
            // 
            this.m_LCGGeomTolerances.ExpandButtonVisible = true;
            this.m_LCGGeomTolerances.Expanded = false;
            this.m_LCGGeomTolerances.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIConversionTolerances});
            this.m_LCGGeomTolerances.Location = new System.Drawing.Point(0, 240);
            this.m_LCGGeomTolerances.Name = "m_LCGGeomTolerances";
            this.m_LCGGeomTolerances.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGGeomTolerances.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(this.m_LCGGeomTolerances, "m_LCGGeomTolerances");
            // 
            // m_LCIConversionTolerances
            // 
            this.m_LCIConversionTolerances.Control = this.m_UCConversionTolerances;
            this.m_LCIConversionTolerances.Location = new System.Drawing.Point(0, 0);
            this.m_LCIConversionTolerances.Name = "m_LCIConversionTolerances";
            this.m_LCIConversionTolerances.Size = new System.Drawing.Size(337, 124);
            this.m_LCIConversionTolerances.TextVisible = false;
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
            this.layoutControlItem4});
            this.m_LCGArcOptions.Location = new System.Drawing.Point(0, 150);
            this.m_LCGArcOptions.Name = "m_LCGArcOptions";
            this.m_LCGArcOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGArcOptions.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(this.m_LCGArcOptions, "m_LCGArcOptions");
            this.m_LCGArcOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGArcOptions_CheckedChanged);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_UCArcFitSettings;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(337, 148);
            this.layoutControlItem4.TextVisible = false;
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            this.m_TabLinks.Name = "m_TabLinks";
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_UCApproachRetract);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCLinks.Root = this.m_LCGLinks;
            // 
            // m_UCApproachRetract
            // 
            resources.ApplyResources(this.m_UCApproachRetract, "m_UCApproachRetract");
            this.m_UCApproachRetract.Name = "m_UCApproachRetract";
            this.m_UCApproachRetract.Settings = null;
            // 
            // m_LCGLinks
            // 
            this.m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGLinks.GroupBordersVisible = false;
            this.m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGApproachRetract});
            this.m_LCGLinks.Name = "m_LCGLinks";
            this.m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGLinks.Size = new System.Drawing.Size(347, 361);
            this.m_LCGLinks.TextVisible = false;
            // 
            // m_LCGApproachRetract
            // 
            this.m_LCGApproachRetract.ExpandButtonVisible = true;
            this.m_LCGApproachRetract.ExpandOnDoubleClick = true;
            this.m_LCGApproachRetract.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIApproachRetract});
            this.m_LCGApproachRetract.Location = new System.Drawing.Point(0, 0);
            this.m_LCGApproachRetract.Name = "m_LCGApproachRetract";
            this.m_LCGApproachRetract.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGApproachRetract.Size = new System.Drawing.Size(343, 357);
            resources.ApplyResources(this.m_LCGApproachRetract, "m_LCGApproachRetract");
            // 
            // m_LCIApproachRetract
            // 
            this.m_LCIApproachRetract.Control = this.m_UCApproachRetract;
            this.m_LCIApproachRetract.Location = new System.Drawing.Point(0, 0);
            this.m_LCIApproachRetract.MaxSize = new System.Drawing.Size(6669, 149);
            this.m_LCIApproachRetract.MinSize = new System.Drawing.Size(16, 149);
            this.m_LCIApproachRetract.Name = "m_LCIApproachRetract";
            this.m_LCIApproachRetract.Size = new System.Drawing.Size(337, 330);
            this.m_LCIApproachRetract.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIApproachRetract.TextVisible = false;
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
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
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
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DILeadOutFeed.SpeedInput = true;
            this.m_DILeadOutFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadOutFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DILeadInFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DILeadInFeed.SpeedInput = true;
            this.m_DILeadInFeed.StyleController = this.m_LayoutControlTool;
            this.m_DILeadInFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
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
            this.m_DIContourFeed.SpeedInput = true;
            this.m_DIContourFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIContourFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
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
            this.m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIPathWidth.Properties.EditFormat.FormatString = "0.#### mm";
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
            this.m_DIPathWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCGWeldingParameters,
            this.m_LCGTechnology});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCToolRoot.Size = new System.Drawing.Size(347, 361);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(343, 159);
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
            this.m_LCGWeldingParameters.Size = new System.Drawing.Size(343, 75);
            resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            this.m_LCIPathWidth.Control = this.m_DIPathWidth;
            this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPathWidth.Name = "m_LCIPathWidth";
            this.m_LCIPathWidth.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
            this.m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            this.m_LCISpotType.Control = this.m_ComboSpotType;
            this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            this.m_LCISpotType.Name = "m_LCISpotType";
            this.m_LCISpotType.Size = new System.Drawing.Size(337, 24);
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
            this.m_LCGTechnology.Size = new System.Drawing.Size(343, 123);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // popupMenuDefaults
            // 
            this.popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISaveDefaults),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIResetDefaults)});
            this.popupMenuDefaults.Manager = this.m_BarMgr;
            this.popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectCentralAxis});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 141);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(343, 79);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // SCLaserSpiral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "SCLaserSpiral";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGeometryAxis)).EndInit();
            this.m_LCIGeometryAxis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SESpiralPitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEShellOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEStartHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEClockwise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectCentralAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISpiralPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIShellOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClockwise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).EndInit();
            this.m_LCOperationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISafeRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOperationParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISafeRetractDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeomTolerances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConversionTolerances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGArcOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGApproachRetract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApproachRetract)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
