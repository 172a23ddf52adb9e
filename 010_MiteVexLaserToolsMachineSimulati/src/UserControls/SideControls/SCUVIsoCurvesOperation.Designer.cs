namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  partial class SCUVIsoCurvesOperation
  {
    private System.ComponentModel.IContainer components = null;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCUVIsoCurvesOperation));
      this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
      this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
      this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
      this.m_UCNormalProviderSelection = new MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection();
      this.m_UCFaceSelection = new UserControlFaceSetSelection();
      this.m_TBOpName = new DevExpress.XtraEditors.TextEdit();
      this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
      this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIFaces = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
      this.m_CEInvertUVRange = new DevExpress.XtraEditors.CheckEdit();
      this.m_CEGloballyUniformAngles = new DevExpress.XtraEditors.CheckEdit();
      this.m_CEUsePathFilter = new DevExpress.XtraEditors.CheckEdit();
      this.m_CESkipFirstPath = new DevExpress.XtraEditors.CheckEdit();
      this.m_DIChordTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
      this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CBEMachiningDirection = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_CEReverseMachiningOrder = new DevExpress.XtraEditors.CheckEdit();
      this.m_DISideAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIAdvancingAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CEBoundaryPathFirst = new DevExpress.XtraEditors.CheckEdit();
      this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
      this.m_IIOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
      this.m_CBEOffsetMode = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_DIOffsetWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CESkipLastPath = new DevExpress.XtraEditors.CheckEdit();
      this.m_DIPositionTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CEAlongU = new DevExpress.XtraEditors.CheckEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCGAxisLimits = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIOffsetWidth = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISkipFirstPath = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISkipLastPath = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIPathSimplification = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIChordTolerance = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIPositionTolerance = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAlongU = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIInvertUVRange = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIUniformAngles = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGMachiningOptions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIToolpathDirections = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIReverseToolpathOrder = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGBoundaryOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCISideAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAdvancingAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIBoundariesFirst = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGCIPOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
      this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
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
      this.svgImageCollectionMachDir = new DevExpress.Utils.SvgImageCollection(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
      this.m_TabControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
      this.m_TabGeometry.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
      this.m_LCGeometry.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      this.m_TabParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).BeginInit();
      this.m_LCOperationParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEInvertUVRange.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEGloballyUniformAngles.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIChordTolerance.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEReverseMachiningOrder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CESkipLastPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIPositionTolerance.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEAlongU.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipFirstPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipLastPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathSimplification)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIChordTolerance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIPositionTolerance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlongU)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertUVRange)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIUniformAngles)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpathOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGBoundaryOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundariesFirst)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMachDir)).BeginInit();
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
      this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
      resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
      this.m_TabGeometry.Name = "m_TabGeometry";
      // 
      // m_LCGeometry
      // 
      this.m_LCGeometry.Controls.Add(this.m_UCNormalProviderSelection);
      this.m_LCGeometry.Controls.Add(this.m_UCFaceSelection);
      this.m_LCGeometry.Controls.Add(this.m_TBOpName);
      resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
      this.m_LCGeometry.Name = "m_LCGeometry";
      this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3020, 0, 1348, 1158);
      this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = ((DevExpress.XtraLayout.AutoSizeModes)(2));
      this.m_LCGeometry.Root = this.m_LCGeometryRoot;
      // 
      // m_UCNormalProviderSelection
      // 
      resources.ApplyResources(this.m_UCNormalProviderSelection, "m_UCNormalProviderSelection");
      this.m_UCNormalProviderSelection.AxisParent = null;
      this.m_UCNormalProviderSelection.Command = null;
      this.m_UCNormalProviderSelection.Name = "m_UCNormalProviderSelection";
      this.m_UCNormalProviderSelection.ProviderAxis = null;
      this.m_UCNormalProviderSelection.ProviderType = ((MiteVex.LaserTools.Core.Geometry.NormalProviderType)(0));
      this.m_UCNormalProviderSelection.ToolpathMode = true;
      // 
      // m_UCFaceSelection
      // 
      this.m_UCFaceSelection.FaceSetName = "UVFaces";
      resources.ApplyResources(this.m_UCFaceSelection, "m_UCFaceSelection");
      this.m_UCFaceSelection.Name = "m_UCFaceSelection";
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
      // m_LCGeometryRoot
      // 
      this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_LCGeometryRoot.GroupBordersVisible = false;
      this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOpName,
            this.m_LCIFaces,
            this.emptySpaceItem4,
            this.layoutControlItem1});
      this.m_LCGeometryRoot.Name = "Root";
      this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
      this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.m_LCGeometryRoot.Size = new System.Drawing.Size(522, 1136);
      this.m_LCGeometryRoot.TextVisible = false;
      // 
      // m_LCIOpName
      // 
      this.m_LCIOpName.Control = this.m_TBOpName;
      this.m_LCIOpName.Location = new System.Drawing.Point(0, 0);
      this.m_LCIOpName.Name = "m_LCIOpName";
      this.m_LCIOpName.Size = new System.Drawing.Size(516, 32);
      resources.ApplyResources(this.m_LCIOpName, "m_LCIOpName");
      this.m_LCIOpName.TextSize = new System.Drawing.Size(47, 19);
      // 
      // m_LCIFaces
      // 
      resources.ApplyResources(this.m_LCIFaces, "m_LCIFaces");
      this.m_LCIFaces.ExpandButtonVisible = true;
      this.m_LCIFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
      this.m_LCIFaces.Location = new System.Drawing.Point(0, 32);
      this.m_LCIFaces.Name = "m_LCIFaces";
      this.m_LCIFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCIFaces.Size = new System.Drawing.Size(516, 219);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.m_UCFaceSelection;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(508, 179);
      this.layoutControlItem3.TextLocation = ((DevExpress.Utils.Locations)(3));
      this.layoutControlItem3.TextVisible = false;
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 290);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(516, 840);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.m_UCNormalProviderSelection;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 251);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(516, 39);
      this.layoutControlItem1.TextVisible = false;
      // 
      // m_TabParameters
      // 
      this.m_TabParameters.Controls.Add(this.m_LCOperationParameters);
      resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
      this.m_TabParameters.Name = "m_TabParameters";
      // 
      // m_LCOperationParameters
      // 
      this.m_LCOperationParameters.Controls.Add(this.m_CEInvertUVRange);
      this.m_LCOperationParameters.Controls.Add(this.m_CEGloballyUniformAngles);
      this.m_LCOperationParameters.Controls.Add(this.m_CEUsePathFilter);
      this.m_LCOperationParameters.Controls.Add(this.m_CESkipFirstPath);
      this.m_LCOperationParameters.Controls.Add(this.m_DIChordTolerance);
      this.m_LCOperationParameters.Controls.Add(this.m_UCAngleLimits);
      this.m_LCOperationParameters.Controls.Add(this.m_DISideAngle);
      this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngle);
      this.m_LCOperationParameters.Controls.Add(this.m_CBEMachiningDirection);
      this.m_LCOperationParameters.Controls.Add(this.m_CEReverseMachiningOrder);
      this.m_LCOperationParameters.Controls.Add(this.m_DISideAngleBoundary);
      this.m_LCOperationParameters.Controls.Add(this.m_DIAdvancingAngleBoundary);
      this.m_LCOperationParameters.Controls.Add(this.m_CEBoundaryPathFirst);
      this.m_LCOperationParameters.Controls.Add(this.m_UCArcFitSettings);
      this.m_LCOperationParameters.Controls.Add(this.m_IIOffsetCount);
      this.m_LCOperationParameters.Controls.Add(this.m_CBEOffsetMode);
      this.m_LCOperationParameters.Controls.Add(this.m_DIOffsetWidth);
      this.m_LCOperationParameters.Controls.Add(this.m_CESkipLastPath);
      this.m_LCOperationParameters.Controls.Add(this.m_DIPositionTolerance);
      this.m_LCOperationParameters.Controls.Add(this.m_CEAlongU);
      resources.ApplyResources(this.m_LCOperationParameters, "m_LCOperationParameters");
      this.m_LCOperationParameters.Name = "m_LCOperationParameters";
      this.m_LCOperationParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2972, 438, 650, 400);
      this.m_LCOperationParameters.OptionsView.AutoSizeInLayoutControl = ((DevExpress.XtraLayout.AutoSizeModes)(2));
      this.m_LCOperationParameters.Root = this.Root;
      // 
      // m_CEInvertUVRange
      // 
      resources.ApplyResources(this.m_CEInvertUVRange, "m_CEInvertUVRange");
      this.m_CEInvertUVRange.Name = "m_CEInvertUVRange";
      this.m_CEInvertUVRange.Properties.Caption = resources.GetString("m_CEInvertUVRange.Properties.Caption");
      this.m_CEInvertUVRange.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEInvertUVRange.Properties.GlyphAlignment")));
      this.m_CEInvertUVRange.StyleController = this.m_LCOperationParameters;
      // 
      // m_CEGloballyUniformAngles
      // 
      resources.ApplyResources(this.m_CEGloballyUniformAngles, "m_CEGloballyUniformAngles");
      this.m_CEGloballyUniformAngles.Name = "m_CEGloballyUniformAngles";
      this.m_CEGloballyUniformAngles.Properties.Caption = resources.GetString("m_CEGloballyUniformAngles.Properties.Caption");
      this.m_CEGloballyUniformAngles.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEGloballyUniformAngles.Properties.GlyphAlignment")));
      this.m_CEGloballyUniformAngles.ShowToolTips = false;
      this.m_CEGloballyUniformAngles.StyleController = this.m_LCOperationParameters;
      // 
      // m_CEUsePathFilter
      // 
      resources.ApplyResources(this.m_CEUsePathFilter, "m_CEUsePathFilter");
      this.m_CEUsePathFilter.Name = "m_CEUsePathFilter";
      this.m_CEUsePathFilter.Properties.Caption = resources.GetString("m_CEUsePathFilter.Properties.Caption");
      this.m_CEUsePathFilter.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEUsePathFilter.Properties.GlyphAlignment")));
      this.m_CEUsePathFilter.StyleController = this.m_LCOperationParameters;
      // 
      // m_CESkipFirstPath
      // 
      resources.ApplyResources(this.m_CESkipFirstPath, "m_CESkipFirstPath");
      this.m_CESkipFirstPath.Name = "m_CESkipFirstPath";
      this.m_CESkipFirstPath.Properties.Caption = resources.GetString("m_CESkipFirstPath.Properties.Caption");
      this.m_CESkipFirstPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CESkipFirstPath.Properties.GlyphAlignment")));
      this.m_CESkipFirstPath.StyleController = this.m_LCOperationParameters;
      // 
      // m_DIChordTolerance
      // 
      this.m_DIChordTolerance.AllowFormulaEdit = false;
      this.m_DIChordTolerance.AngleDecimals = 3;
      this.m_DIChordTolerance.CustomSuffix = "";
      resources.ApplyResources(this.m_DIChordTolerance, "m_DIChordTolerance");
      this.m_DIChordTolerance.LengthDecimals = 4;
      this.m_DIChordTolerance.MaxValue = 10D;
      this.m_DIChordTolerance.MenuManager = this.m_BarMgr;
      this.m_DIChordTolerance.MinValue = 0.0001D;
      this.m_DIChordTolerance.Name = "m_DIChordTolerance";
      this.m_DIChordTolerance.NeedSelectAll = false;
      this.m_DIChordTolerance.Parameters = null;
      this.m_DIChordTolerance.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIChordTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIChordTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIChordTolerance.Properties.Buttons"))))});
      this.m_DIChordTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIChordTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIChordTolerance.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIChordTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIChordTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.m_DIChordTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
      this.m_DIChordTolerance.SpeedInput = false;
      this.m_DIChordTolerance.StyleController = this.m_LCOperationParameters;
      this.m_DIChordTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIChordTolerance.Value = 0.01D;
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
      this.m_DISideAngle.AngleDecimals = 3;
      this.m_DISideAngle.CustomSuffix = "";
      resources.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
      this.m_DISideAngle.LengthDecimals = 4;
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
      // 
      // m_DIAdvancingAngle
      // 
      this.m_DIAdvancingAngle.AllowFormulaEdit = false;
      this.m_DIAdvancingAngle.AngleDecimals = 3;
      this.m_DIAdvancingAngle.CustomSuffix = "";
      resources.ApplyResources(this.m_DIAdvancingAngle, "m_DIAdvancingAngle");
      this.m_DIAdvancingAngle.LengthDecimals = 4;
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
      // 
      // m_CBEMachiningDirection
      // 
      resources.ApplyResources(this.m_CBEMachiningDirection, "m_CBEMachiningDirection");
      this.m_CBEMachiningDirection.Name = "m_CBEMachiningDirection";
      this.m_CBEMachiningDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEMachiningDirection.Properties.Buttons"))))});
      this.m_CBEMachiningDirection.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEMachiningDirection.Properties.Items"),
            resources.GetString("m_CBEMachiningDirection.Properties.Items1")});
      this.m_CBEMachiningDirection.Properties.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(2));
      this.m_CBEMachiningDirection.StyleController = this.m_LCOperationParameters;
      // 
      // m_CEReverseMachiningOrder
      // 
      resources.ApplyResources(this.m_CEReverseMachiningOrder, "m_CEReverseMachiningOrder");
      this.m_CEReverseMachiningOrder.Name = "m_CEReverseMachiningOrder";
      this.m_CEReverseMachiningOrder.Properties.Caption = resources.GetString("m_CEReverseMachiningOrder.Properties.Caption");
      this.m_CEReverseMachiningOrder.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEReverseMachiningOrder.Properties.GlyphAlignment")));
      this.m_CEReverseMachiningOrder.StyleController = this.m_LCOperationParameters;
      // 
      // m_DISideAngleBoundary
      // 
      this.m_DISideAngleBoundary.AllowFormulaEdit = false;
      this.m_DISideAngleBoundary.AngleDecimals = 3;
      this.m_DISideAngleBoundary.CustomSuffix = "";
      resources.ApplyResources(this.m_DISideAngleBoundary, "m_DISideAngleBoundary");
      this.m_DISideAngleBoundary.LengthDecimals = 4;
      this.m_DISideAngleBoundary.MaxValue = 100D;
      this.m_DISideAngleBoundary.MinValue = -100D;
      this.m_DISideAngleBoundary.Name = "m_DISideAngleBoundary";
      this.m_DISideAngleBoundary.NeedSelectAll = false;
      this.m_DISideAngleBoundary.Parameters = null;
      this.m_DISideAngleBoundary.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DISideAngleBoundary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DISideAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngleBoundary.Properties.Buttons"))))});
      this.m_DISideAngleBoundary.Properties.DisplayFormat.FormatString = "0.### °";
      this.m_DISideAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISideAngleBoundary.Properties.EditFormat.FormatString = "0.### °";
      this.m_DISideAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DISideAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.m_DISideAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.m_DISideAngleBoundary.SpeedInput = false;
      this.m_DISideAngleBoundary.StyleController = this.m_LCOperationParameters;
      this.m_DISideAngleBoundary.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DISideAngleBoundary.Value = 0D;
      // 
      // m_DIAdvancingAngleBoundary
      // 
      this.m_DIAdvancingAngleBoundary.AllowFormulaEdit = false;
      this.m_DIAdvancingAngleBoundary.AngleDecimals = 3;
      this.m_DIAdvancingAngleBoundary.CustomSuffix = "";
      resources.ApplyResources(this.m_DIAdvancingAngleBoundary, "m_DIAdvancingAngleBoundary");
      this.m_DIAdvancingAngleBoundary.LengthDecimals = 4;
      this.m_DIAdvancingAngleBoundary.MaxValue = 100D;
      this.m_DIAdvancingAngleBoundary.MinValue = -100D;
      this.m_DIAdvancingAngleBoundary.Name = "m_DIAdvancingAngleBoundary";
      this.m_DIAdvancingAngleBoundary.NeedSelectAll = false;
      this.m_DIAdvancingAngleBoundary.Parameters = null;
      this.m_DIAdvancingAngleBoundary.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIAdvancingAngleBoundary.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIAdvancingAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngleBoundary.Properties.Buttons"))))});
      this.m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatString = "0.### °";
      this.m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatString = "0.### °";
      this.m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAdvancingAngleBoundary.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.m_DIAdvancingAngleBoundary.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      this.m_DIAdvancingAngleBoundary.SpeedInput = false;
      this.m_DIAdvancingAngleBoundary.StyleController = this.m_LCOperationParameters;
      this.m_DIAdvancingAngleBoundary.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DIAdvancingAngleBoundary.Value = 0D;
      // 
      // m_CEBoundaryPathFirst
      // 
      resources.ApplyResources(this.m_CEBoundaryPathFirst, "m_CEBoundaryPathFirst");
      this.m_CEBoundaryPathFirst.Name = "m_CEBoundaryPathFirst";
      this.m_CEBoundaryPathFirst.Properties.Caption = resources.GetString("m_CEBoundaryPathFirst.Properties.Caption");
      this.m_CEBoundaryPathFirst.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEBoundaryPathFirst.Properties.GlyphAlignment")));
      this.m_CEBoundaryPathFirst.StyleController = this.m_LCOperationParameters;
      // 
      // m_UCArcFitSettings
      // 
      this.m_UCArcFitSettings.ApproxCheckBoxVisible = false;
      resources.ApplyResources(this.m_UCArcFitSettings, "m_UCArcFitSettings");
      this.m_UCArcFitSettings.FireSettingsChangedEvent = false;
      this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
      this.m_UCArcFitSettings.Settings = null;
      // 
      // m_IIOffsetCount
      // 
      resources.ApplyResources(this.m_IIOffsetCount, "m_IIOffsetCount");
      this.m_IIOffsetCount.MaxValue = 99999;
      this.m_IIOffsetCount.MinValue = 1;
      this.m_IIOffsetCount.Name = "m_IIOffsetCount";
      this.m_IIOffsetCount.NeedSelectAll = false;
      this.m_IIOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
      this.m_IIOffsetCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_IIOffsetCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_IIOffsetCount.Properties.Buttons"))))});
      this.m_IIOffsetCount.Properties.IsFloatValue = false;
      this.m_IIOffsetCount.Properties.MaskSettings.Set("mask", "N00");
      this.m_IIOffsetCount.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
      this.m_IIOffsetCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.m_IIOffsetCount.StyleController = this.m_LCOperationParameters;
      this.m_IIOffsetCount.Value = 100;
      // 
      // m_CBEOffsetMode
      // 
      resources.ApplyResources(this.m_CBEOffsetMode, "m_CBEOffsetMode");
      this.m_CBEOffsetMode.Name = "m_CBEOffsetMode";
      this.m_CBEOffsetMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEOffsetMode.Properties.Buttons"))))});
      this.m_CBEOffsetMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEOffsetMode.Properties.Items"),
            resources.GetString("m_CBEOffsetMode.Properties.Items1")});
      this.m_CBEOffsetMode.Properties.TextEditStyle = ((DevExpress.XtraEditors.Controls.TextEditStyles)(2));
      this.m_CBEOffsetMode.StyleController = this.m_LCOperationParameters;
      this.m_CBEOffsetMode.SelectedIndexChanged += new System.EventHandler(this.m_CBEOffsetMode_SelectedIndexChanged);
      // 
      // m_DIOffsetWidth
      // 
      this.m_DIOffsetWidth.AllowFormulaEdit = false;
      this.m_DIOffsetWidth.AngleDecimals = 3;
      this.m_DIOffsetWidth.CustomSuffix = "";
      resources.ApplyResources(this.m_DIOffsetWidth, "m_DIOffsetWidth");
      this.m_DIOffsetWidth.LengthDecimals = 4;
      this.m_DIOffsetWidth.MaxValue = 0D;
      this.m_DIOffsetWidth.MinValue = 0D;
      this.m_DIOffsetWidth.Name = "m_DIOffsetWidth";
      this.m_DIOffsetWidth.NeedSelectAll = false;
      this.m_DIOffsetWidth.Parameters = null;
      this.m_DIOffsetWidth.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIOffsetWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIOffsetWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOffsetWidth.Properties.Buttons"))))});
      this.m_DIOffsetWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIOffsetWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIOffsetWidth.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIOffsetWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIOffsetWidth.SpeedInput = false;
      this.m_DIOffsetWidth.StyleController = this.m_LCOperationParameters;
      this.m_DIOffsetWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIOffsetWidth.Value = 1D;
      // 
      // m_CESkipLastPath
      // 
      resources.ApplyResources(this.m_CESkipLastPath, "m_CESkipLastPath");
      this.m_CESkipLastPath.Name = "m_CESkipLastPath";
      this.m_CESkipLastPath.Properties.Caption = resources.GetString("m_CESkipLastPath.Properties.Caption");
      this.m_CESkipLastPath.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CESkipLastPath.Properties.GlyphAlignment")));
      this.m_CESkipLastPath.StyleController = this.m_LCOperationParameters;
      // 
      // m_DIPositionTolerance
      // 
      this.m_DIPositionTolerance.AllowFormulaEdit = false;
      this.m_DIPositionTolerance.AngleDecimals = 3;
      this.m_DIPositionTolerance.CustomSuffix = "";
      resources.ApplyResources(this.m_DIPositionTolerance, "m_DIPositionTolerance");
      this.m_DIPositionTolerance.LengthDecimals = 4;
      this.m_DIPositionTolerance.MaxValue = 10D;
      this.m_DIPositionTolerance.MinValue = 0.0001D;
      this.m_DIPositionTolerance.Name = "m_DIPositionTolerance";
      this.m_DIPositionTolerance.NeedSelectAll = false;
      this.m_DIPositionTolerance.Parameters = null;
      this.m_DIPositionTolerance.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIPositionTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIPositionTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPositionTolerance.Properties.Buttons"))))});
      this.m_DIPositionTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIPositionTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIPositionTolerance.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIPositionTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIPositionTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.m_DIPositionTolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
      this.m_DIPositionTolerance.SpeedInput = false;
      this.m_DIPositionTolerance.StyleController = this.m_LCOperationParameters;
      this.m_DIPositionTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIPositionTolerance.Value = 0.01D;
      // 
      // m_CEAlongU
      // 
      resources.ApplyResources(this.m_CEAlongU, "m_CEAlongU");
      this.m_CEAlongU.Name = "m_CEAlongU";
      this.m_CEAlongU.Properties.Caption = resources.GetString("m_CEAlongU.Properties.Caption");
      this.m_CEAlongU.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEAlongU.Properties.GlyphAlignment")));
      this.m_CEAlongU.StyleController = this.m_LCOperationParameters;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGAxisLimits,
            this.m_LCGPathOptions,
            this.emptySpaceItem2,
            this.m_LCGAxisTiltOptions,
            this.m_LCGMachiningOptions,
            this.m_LCGBoundaryOptions,
            this.m_LCGCIPOptions});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.Root.Size = new System.Drawing.Size(522, 1136);
      this.Root.TextVisible = false;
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
      this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 610);
      this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
      this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGAxisLimits.Size = new System.Drawing.Size(516, 44);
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
            this.layoutControlItem12,
            this.m_LCIOffsetCount,
            this.m_LCIOffsetWidth,
            this.m_LCISkipFirstPath,
            this.m_LCISkipLastPath,
            this.m_LCIPathSimplification,
            this.m_LCIChordTolerance,
            this.m_LCIPositionTolerance,
            this.m_LCIAlongU,
            this.m_LCIInvertUVRange});
      this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 105);
      this.m_LCGPathOptions.Name = "m_LCGPathOptions";
      this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGPathOptions.Size = new System.Drawing.Size(516, 373);
      resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.m_CBEOffsetMode;
      resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 167);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(508, 32);
      this.layoutControlItem12.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIOffsetCount
      // 
      this.m_LCIOffsetCount.Control = this.m_IIOffsetCount;
      resources.ApplyResources(this.m_LCIOffsetCount, "m_LCIOffsetCount");
      this.m_LCIOffsetCount.Location = new System.Drawing.Point(0, 199);
      this.m_LCIOffsetCount.Name = "m_LCIOffsetCount";
      this.m_LCIOffsetCount.Size = new System.Drawing.Size(508, 34);
      this.m_LCIOffsetCount.TextSize = new System.Drawing.Size(168, 19);
      this.m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // m_LCIOffsetWidth
      // 
      this.m_LCIOffsetWidth.Control = this.m_DIOffsetWidth;
      resources.ApplyResources(this.m_LCIOffsetWidth, "m_LCIOffsetWidth");
      this.m_LCIOffsetWidth.Location = new System.Drawing.Point(0, 233);
      this.m_LCIOffsetWidth.Name = "m_LCIOffsetWidth";
      this.m_LCIOffsetWidth.Size = new System.Drawing.Size(508, 34);
      this.m_LCIOffsetWidth.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCISkipFirstPath
      // 
      this.m_LCISkipFirstPath.Control = this.m_CESkipFirstPath;
      this.m_LCISkipFirstPath.Location = new System.Drawing.Point(0, 267);
      this.m_LCISkipFirstPath.Name = "m_LCISkipFirstPath";
      this.m_LCISkipFirstPath.Size = new System.Drawing.Size(508, 33);
      resources.ApplyResources(this.m_LCISkipFirstPath, "m_LCISkipFirstPath");
      this.m_LCISkipFirstPath.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCISkipLastPath
      // 
      this.m_LCISkipLastPath.Control = this.m_CESkipLastPath;
      resources.ApplyResources(this.m_LCISkipLastPath, "m_LCISkipLastPath");
      this.m_LCISkipLastPath.Location = new System.Drawing.Point(0, 300);
      this.m_LCISkipLastPath.Name = "m_LCISkipLastPath";
      this.m_LCISkipLastPath.Size = new System.Drawing.Size(508, 33);
      this.m_LCISkipLastPath.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIPathSimplification
      // 
      this.m_LCIPathSimplification.Control = this.m_CEUsePathFilter;
      this.m_LCIPathSimplification.Location = new System.Drawing.Point(0, 100);
      this.m_LCIPathSimplification.Name = "m_LCIPathSimplification";
      this.m_LCIPathSimplification.Size = new System.Drawing.Size(508, 33);
      resources.ApplyResources(this.m_LCIPathSimplification, "m_LCIPathSimplification");
      this.m_LCIPathSimplification.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIChordTolerance
      // 
      this.m_LCIChordTolerance.Control = this.m_DIChordTolerance;
      this.m_LCIChordTolerance.Location = new System.Drawing.Point(0, 66);
      this.m_LCIChordTolerance.Name = "m_LCIChordTolerance";
      this.m_LCIChordTolerance.Size = new System.Drawing.Size(508, 34);
      resources.ApplyResources(this.m_LCIChordTolerance, "m_LCIChordTolerance");
      this.m_LCIChordTolerance.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIPositionTolerance
      // 
      this.m_LCIPositionTolerance.Control = this.m_DIPositionTolerance;
      resources.ApplyResources(this.m_LCIPositionTolerance, "m_LCIPositionTolerance");
      this.m_LCIPositionTolerance.Location = new System.Drawing.Point(0, 133);
      this.m_LCIPositionTolerance.Name = "m_LCIPositionTolerance";
      this.m_LCIPositionTolerance.Size = new System.Drawing.Size(508, 34);
      this.m_LCIPositionTolerance.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIAlongU
      // 
      this.m_LCIAlongU.Control = this.m_CEAlongU;
      resources.ApplyResources(this.m_LCIAlongU, "m_LCIAlongU");
      this.m_LCIAlongU.Location = new System.Drawing.Point(0, 0);
      this.m_LCIAlongU.Name = "m_LCIAlongU";
      this.m_LCIAlongU.Size = new System.Drawing.Size(508, 33);
      this.m_LCIAlongU.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIInvertUVRange
      // 
      this.m_LCIInvertUVRange.Control = this.m_CEInvertUVRange;
      this.m_LCIInvertUVRange.Location = new System.Drawing.Point(0, 33);
      this.m_LCIInvertUVRange.Name = "m_LCIInvertUVRange";
      this.m_LCIInvertUVRange.Size = new System.Drawing.Size(508, 33);
      resources.ApplyResources(this.m_LCIInvertUVRange, "m_LCIInvertUVRange");
      this.m_LCIInvertUVRange.TextSize = new System.Drawing.Size(168, 19);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 654);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(516, 476);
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
            this.m_LCIAdvancingAngle,
            this.m_LCIUniformAngles});
      this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 566);
      this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
      this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(516, 44);
      resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
      this.m_LCGAxisTiltOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGAxisTiltOptions_CheckedChanged);
      // 
      // m_LCISideAngle
      // 
      this.m_LCISideAngle.Control = this.m_DISideAngle;
      resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
      this.m_LCISideAngle.Location = new System.Drawing.Point(0, 24);
      this.m_LCISideAngle.Name = "m_LCISideAngle";
      this.m_LCISideAngle.Size = new System.Drawing.Size(337, 24);
      this.m_LCISideAngle.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIAdvancingAngle
      // 
      this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
      resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
      this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 48);
      this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
      this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(337, 24);
      this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIUniformAngles
      // 
      this.m_LCIUniformAngles.Control = this.m_CEGloballyUniformAngles;
      this.m_LCIUniformAngles.Location = new System.Drawing.Point(0, 0);
      this.m_LCIUniformAngles.Name = "m_LCIUniformAngles";
      this.m_LCIUniformAngles.Size = new System.Drawing.Size(337, 24);
      resources.ApplyResources(this.m_LCIUniformAngles, "m_LCIUniformAngles");
      this.m_LCIUniformAngles.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCGMachiningOptions
      // 
      resources.ApplyResources(this.m_LCGMachiningOptions, "m_LCGMachiningOptions");
      this.m_LCGMachiningOptions.ExpandButtonVisible = true;
      this.m_LCGMachiningOptions.ExpandOnDoubleClick = true;
      this.m_LCGMachiningOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIToolpathDirections,
            this.m_LCIReverseToolpathOrder});
      this.m_LCGMachiningOptions.Location = new System.Drawing.Point(0, 0);
      this.m_LCGMachiningOptions.Name = "m_LCGMachiningOptions";
      this.m_LCGMachiningOptions.OptionsItemText.TextToControlDistance = 3;
      this.m_LCGMachiningOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGMachiningOptions.Size = new System.Drawing.Size(516, 105);
      // 
      // m_LCIToolpathDirections
      // 
      this.m_LCIToolpathDirections.Control = this.m_CBEMachiningDirection;
      resources.ApplyResources(this.m_LCIToolpathDirections, "m_LCIToolpathDirections");
      this.m_LCIToolpathDirections.Location = new System.Drawing.Point(0, 0);
      this.m_LCIToolpathDirections.Name = "m_LCIToolpathDirections";
      this.m_LCIToolpathDirections.Size = new System.Drawing.Size(508, 32);
      this.m_LCIToolpathDirections.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIReverseToolpathOrder
      // 
      this.m_LCIReverseToolpathOrder.Control = this.m_CEReverseMachiningOrder;
      resources.ApplyResources(this.m_LCIReverseToolpathOrder, "m_LCIReverseToolpathOrder");
      this.m_LCIReverseToolpathOrder.Location = new System.Drawing.Point(0, 32);
      this.m_LCIReverseToolpathOrder.Name = "m_LCIReverseToolpathOrder";
      this.m_LCIReverseToolpathOrder.Size = new System.Drawing.Size(508, 33);
      this.m_LCIReverseToolpathOrder.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCGBoundaryOptions
      // 
      this.m_LCGBoundaryOptions.Checked = false;
      this.m_LCGBoundaryOptions.CheckOptionVisible = true;
      resources.ApplyResources(this.m_LCGBoundaryOptions, "m_LCGBoundaryOptions");
      this.m_LCGBoundaryOptions.Enabled = false;
      this.m_LCGBoundaryOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_LCGBoundaryOptions.ExpandButtonVisible = true;
      this.m_LCGBoundaryOptions.Expanded = false;
      this.m_LCGBoundaryOptions.ExpandOnDoubleClick = true;
      this.m_LCGBoundaryOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISideAngleBoundary,
            this.m_LCIAdvancingAngleBoundary,
            this.m_LCIBoundariesFirst});
      this.m_LCGBoundaryOptions.Location = new System.Drawing.Point(0, 478);
      this.m_LCGBoundaryOptions.Name = "m_LCGBoundaryOptions";
      this.m_LCGBoundaryOptions.OptionsItemText.TextToControlDistance = 3;
      this.m_LCGBoundaryOptions.Size = new System.Drawing.Size(516, 44);
      this.m_LCGBoundaryOptions.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // m_LCISideAngleBoundary
      // 
      this.m_LCISideAngleBoundary.Control = this.m_DISideAngleBoundary;
      resources.ApplyResources(this.m_LCISideAngleBoundary, "m_LCISideAngleBoundary");
      this.m_LCISideAngleBoundary.Location = new System.Drawing.Point(0, 24);
      this.m_LCISideAngleBoundary.Name = "m_LCISideAngleBoundary";
      this.m_LCISideAngleBoundary.Size = new System.Drawing.Size(319, 24);
      this.m_LCISideAngleBoundary.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIAdvancingAngleBoundary
      // 
      this.m_LCIAdvancingAngleBoundary.Control = this.m_DIAdvancingAngleBoundary;
      resources.ApplyResources(this.m_LCIAdvancingAngleBoundary, "m_LCIAdvancingAngleBoundary");
      this.m_LCIAdvancingAngleBoundary.Location = new System.Drawing.Point(0, 48);
      this.m_LCIAdvancingAngleBoundary.Name = "m_LCIAdvancingAngleBoundary";
      this.m_LCIAdvancingAngleBoundary.Size = new System.Drawing.Size(319, 24);
      this.m_LCIAdvancingAngleBoundary.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCIBoundariesFirst
      // 
      this.m_LCIBoundariesFirst.Control = this.m_CEBoundaryPathFirst;
      resources.ApplyResources(this.m_LCIBoundariesFirst, "m_LCIBoundariesFirst");
      this.m_LCIBoundariesFirst.Location = new System.Drawing.Point(0, 0);
      this.m_LCIBoundariesFirst.Name = "m_LCIBoundariesFirst";
      this.m_LCIBoundariesFirst.Size = new System.Drawing.Size(319, 24);
      this.m_LCIBoundariesFirst.TextSize = new System.Drawing.Size(168, 19);
      // 
      // m_LCGCIPOptions
      // 
      this.m_LCGCIPOptions.Checked = false;
      this.m_LCGCIPOptions.CheckOptionVisible = true;
      resources.ApplyResources(this.m_LCGCIPOptions, "m_LCGCIPOptions");
      this.m_LCGCIPOptions.Enabled = false;
      this.m_LCGCIPOptions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_LCGCIPOptions.ExpandButtonVisible = true;
      this.m_LCGCIPOptions.Expanded = false;
      this.m_LCGCIPOptions.ExpandOnDoubleClick = true;
      this.m_LCGCIPOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
      this.m_LCGCIPOptions.Location = new System.Drawing.Point(0, 522);
      this.m_LCGCIPOptions.Name = "m_LCGCIPOptions";
      this.m_LCGCIPOptions.OptionsItemText.TextToControlDistance = 3;
      this.m_LCGCIPOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGCIPOptions.Size = new System.Drawing.Size(516, 44);
      this.m_LCGCIPOptions.CheckedChanged += new System.EventHandler<bool>(this.m_LCGCIPOptions_CheckedChanged);
      // 
      // layoutControlItem19
      // 
      this.layoutControlItem19.Control = this.m_UCArcFitSettings;
      resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
      this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem19.Name = "layoutControlItem19";
      this.layoutControlItem19.Size = new System.Drawing.Size(337, 125);
      this.layoutControlItem19.TextVisible = false;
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
      resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
      this.m_LCLinks.Name = "m_LCLinks";
      this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = ((DevExpress.XtraLayout.AutoSizeModes)(2));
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
      // m_LCGLinks
      // 
      this.m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.m_LCGLinks.GroupBordersVisible = false;
      this.m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGApproachRetract});
      this.m_LCGLinks.Name = "m_LCGLinks";
      this.m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.m_LCGLinks.Size = new System.Drawing.Size(347, 844);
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
      this.m_LCGApproachRetract.Size = new System.Drawing.Size(341, 838);
      resources.ApplyResources(this.m_LCGApproachRetract, "m_LCGApproachRetract");
      // 
      // m_LCIApproachRetract
      // 
      this.m_LCIApproachRetract.Control = this.m_UCConnectionSettings;
      this.m_LCIApproachRetract.Location = new System.Drawing.Point(0, 0);
      this.m_LCIApproachRetract.MaxSize = new System.Drawing.Size(10003, 0);
      this.m_LCIApproachRetract.MinSize = new System.Drawing.Size(24, 798);
      this.m_LCIApproachRetract.Name = "m_LCIApproachRetract";
      this.m_LCIApproachRetract.Size = new System.Drawing.Size(333, 798);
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
      this.m_LayoutControlTool.Root = this.m_LCToolRoot;
      // 
      // m_DILeadOutFeed
      // 
      this.m_DILeadOutFeed.AllowFormulaEdit = false;
      this.m_DILeadOutFeed.AngleDecimals = 3;
      this.m_DILeadOutFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DILeadOutFeed, "m_DILeadOutFeed");
      this.m_DILeadOutFeed.LengthDecimals = 4;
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
      this.m_DILeadInFeed.AngleDecimals = 3;
      this.m_DILeadInFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DILeadInFeed, "m_DILeadInFeed");
      this.m_DILeadInFeed.LengthDecimals = 4;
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
      this.m_DIContourFeed.AngleDecimals = 3;
      this.m_DIContourFeed.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourFeed, "m_DIContourFeed");
      this.m_DIContourFeed.LengthDecimals = 4;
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
      this.m_DIPathWidth.AngleDecimals = 3;
      this.m_DIPathWidth.CustomSuffix = "";
      resources.ApplyResources(this.m_DIPathWidth, "m_DIPathWidth");
      this.m_DIPathWidth.LengthDecimals = 4;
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
            this.m_LCGTechnology});
      this.m_LCToolRoot.Name = "m_LCToolRoot";
      this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
      this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.m_LCToolRoot.Size = new System.Drawing.Size(347, 745);
      this.m_LCToolRoot.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 280);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(341, 459);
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
      this.m_LCGWeldingParameters.Size = new System.Drawing.Size(341, 106);
      resources.ApplyResources(this.m_LCGWeldingParameters, "m_LCGWeldingParameters");
      // 
      // m_LCIPathWidth
      // 
      this.m_LCIPathWidth.Control = this.m_DIPathWidth;
      this.m_LCIPathWidth.Location = new System.Drawing.Point(0, 32);
      this.m_LCIPathWidth.Name = "m_LCIPathWidth";
      this.m_LCIPathWidth.Size = new System.Drawing.Size(333, 34);
      resources.ApplyResources(this.m_LCIPathWidth, "m_LCIPathWidth");
      this.m_LCIPathWidth.TextSize = new System.Drawing.Size(117, 19);
      // 
      // m_LCISpotType
      // 
      this.m_LCISpotType.Control = this.m_ComboSpotType;
      this.m_LCISpotType.Location = new System.Drawing.Point(0, 0);
      this.m_LCISpotType.Name = "m_LCISpotType";
      this.m_LCISpotType.Size = new System.Drawing.Size(333, 32);
      resources.ApplyResources(this.m_LCISpotType, "m_LCISpotType");
      this.m_LCISpotType.TextSize = new System.Drawing.Size(117, 19);
      // 
      // m_LCGTechnology
      // 
      this.m_LCGTechnology.ExpandButtonVisible = true;
      this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed});
      this.m_LCGTechnology.Location = new System.Drawing.Point(0, 106);
      this.m_LCGTechnology.Name = "m_LCGTechnology";
      this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGTechnology.Size = new System.Drawing.Size(341, 174);
      resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
      // 
      // m_LCITechType
      // 
      this.m_LCITechType.Control = this.m_ComboTechnologyType;
      this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
      this.m_LCITechType.Name = "m_LCITechType";
      this.m_LCITechType.Size = new System.Drawing.Size(333, 32);
      resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
      this.m_LCITechType.TextSize = new System.Drawing.Size(117, 19);
      // 
      // m_LCIContourFeed
      // 
      this.m_LCIContourFeed.Control = this.m_DIContourFeed;
      this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 32);
      this.m_LCIContourFeed.Name = "m_LCIContourFeed";
      this.m_LCIContourFeed.Size = new System.Drawing.Size(333, 34);
      resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
      this.m_LCIContourFeed.TextSize = new System.Drawing.Size(117, 19);
      // 
      // m_LCILeadInFeed
      // 
      this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
      this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 66);
      this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
      this.m_LCILeadInFeed.Size = new System.Drawing.Size(333, 34);
      resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
      this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(117, 19);
      // 
      // m_LCILeadOutFeed
      // 
      this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
      this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 100);
      this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
      this.m_LCILeadOutFeed.Size = new System.Drawing.Size(333, 34);
      resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
      this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(117, 19);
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
      // svgImageCollectionMachDir
      // 
      this.svgImageCollectionMachDir.Add("Icon_Yello32", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionMachDir.Icon_Yello32"))));
      this.svgImageCollectionMachDir.Add("Icon_Blue32", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollectionMachDir.Icon_Blue32"))));
      // 
      // SCUVIsoCurvesOperation
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.m_TabControl);
      this.Name = "SCUVIsoCurvesOperation";
      this.Controls.SetChildIndex(this.m_TabControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
      this.m_TabControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
      this.m_TabGeometry.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
      this.m_LCGeometry.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_TBOpName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOpName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFaces)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      this.m_TabParameters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_LCOperationParameters)).EndInit();
      this.m_LCOperationParameters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_CEInvertUVRange.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEGloballyUniformAngles.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIChordTolerance.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEReverseMachiningOrder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CESkipLastPath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIPositionTolerance.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEAlongU.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipFirstPath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipLastPath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIPathSimplification)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIChordTolerance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIPositionTolerance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlongU)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIInvertUVRange)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIUniformAngles)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIReverseToolpathOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGBoundaryOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundariesFirst)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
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
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMachDir)).EndInit();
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
    private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
    private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
    private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
    private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
    private DevExpress.XtraBars.BarManager m_BarMgr;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
    private MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIApproachRetract;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGApproachRetract;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIChordTolerance;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIChordTolerance;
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
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
    private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
    private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
    private DevExpress.XtraEditors.ComboBoxEdit m_CBEMachiningDirection;
    private DevExpress.XtraEditors.CheckEdit m_CEReverseMachiningOrder;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGMachiningOptions;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIToolpathDirections;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIReverseToolpathOrder;
    private DevExpress.Utils.SvgImageCollection svgImageCollectionMachDir;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DISideAngleBoundary;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngleBoundary;
    private DevExpress.XtraEditors.CheckEdit m_CEBoundaryPathFirst;
    private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGBoundaryOptions;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngleBoundary;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngleBoundary;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundariesFirst;
    private MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
    private MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable m_LCGCIPOptions;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_IIOffsetCount;
    private DevExpress.XtraEditors.ComboBoxEdit m_CBEOffsetMode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetCount;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIOffsetWidth;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIOffsetWidth;
    private DevExpress.XtraEditors.CheckEdit m_CESkipFirstPath;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISkipFirstPath;
    private DevExpress.XtraEditors.CheckEdit m_CESkipLastPath;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISkipLastPath;
    private DevExpress.XtraEditors.CheckEdit m_CEUsePathFilter;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPathSimplification;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIPositionTolerance;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPositionTolerance;
    private DevExpress.XtraEditors.CheckEdit m_CEAlongU;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIAlongU;
    private DevExpress.XtraEditors.CheckEdit m_CEGloballyUniformAngles;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIUniformAngles;
    private MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection m_UCNormalProviderSelection;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.CheckEdit m_CEInvertUVRange;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIInvertUVRange;
  }
}
