namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  partial class SCLaserConstantOffset
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCLaserConstantOffset));
      this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
      this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
      this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
      this.m_UCNormalProviderSelection = new MiteVex.LaserTools.CAM.UserControls.UCNormalProviderSelection();
      this.m_BTNReverseContour = new DevExpress.XtraEditors.SimpleButton();
      this.m_BIRemoveFace = new DevExpress.XtraEditors.SimpleButton();
      this.m_BIAddContourFace = new DevExpress.XtraEditors.SimpleButton();
      this.m_ButtonRemoveContour = new DevExpress.XtraEditors.SimpleButton();
      this.m_ButtonAddContour = new DevExpress.XtraEditors.SimpleButton();
      this.m_DITotalArea = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
      this.m_BSISetContourStart = new DevExpress.XtraBars.BarSubItem();
      this.m_BBIContStartToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
      this.m_BBIContStartToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
      this.m_BBIContStartToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
      this.m_BSISetContourEnd = new DevExpress.XtraBars.BarSubItem();
      this.m_BBIContEndToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
      this.m_BBIContEndToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
      this.m_BBIContEndToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
      this.m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
      this.m_LblContourState = new DevExpress.XtraEditors.LabelControl();
      this.m_DIContourEndPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIContourStartPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIContourLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_TreeContourFaces = new DevExpress.XtraTreeList.TreeList();
      this.m_TreeContourFacesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_TreeContourEdges = new DevExpress.XtraTreeList.TreeList();
      this.m_TreeContourEdgesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_TreeContours = new DevExpress.XtraTreeList.TreeList();
      this.m_TreeContoursColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_CEGeometryAutoRepair = new DevExpress.XtraEditors.CheckEdit();
      this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIContourList = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIButtonAddContour = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIButtonRemoveContour = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIButtonReverseContour = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGContourGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIContourEdgesList = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIContourFacesList = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCGContourParameters = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIContourStartPos = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIContourEndPos = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIContourState = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCITotalContourLength = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCITotalArea = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAutomaticMeshRepair = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCParameters = new DevExpress.XtraLayout.LayoutControl();
      this.m_DICalculactionModelPrecision = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_UCArcFitSettings = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
      this.m_DIInitialSurfaceOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIExtendOrShortenAmount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIBoundaryOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CBEOffsetMode = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_CBEMachiningDirection = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_CBESecondSideMachiningOrder = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_CBEFirstSideMachiningOrder = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_CEFlipMachiningSides = new DevExpress.XtraEditors.CheckEdit();
      this.m_SELayerHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DITolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIOffsetWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIStartOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CBEStraightening = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_IIOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
      this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CESkipFirstPath = new DevExpress.XtraEditors.CheckEdit();
      this.m_CEUsePathFilter = new DevExpress.XtraEditors.CheckEdit();
      this.m_SEMaxEdgeLengthFactor = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_SEMinEdgeLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_SEWeldTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_SEMaxDeviation = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_SEMaxAngleDeviation = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
      this.m_CEFlipNormals = new DevExpress.XtraEditors.CheckEdit();
      this.m_DISideAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIAdvancingAngleBoundary = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_CEBoundaryPathFirst = new DevExpress.XtraEditors.CheckEdit();
      this.m_CETrimCavities = new DevExpress.XtraEditors.CheckEdit();
      this.m_CEAlternateToolpathSortingByLayer = new DevExpress.XtraEditors.CheckEdit();
      this.svgImageCollectionMachDir = new DevExpress.Utils.SvgImageCollection(this.components);
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCGMachiningOptions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIToolpathDirections = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISecondSideMachiningOrder = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIFirstSideMachiningOrder = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIFlipMachSides = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAlternateToolpathOrder = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGLayerParameters = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIOffsetWidth = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIStartOffset = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISkipFirstPath = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIUsePathFilter = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIBoundaryOffset = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIExtendOrShortenAmount = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIFlipNormals = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIInitialSurfaceOffset = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCITrimCavities = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCICalculactionModelPrecision = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGAxisTiltOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIMaxEdgeLengthFactor = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIMinEdgeLength = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIWeldTolerance = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIMaxDeviation = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIMaxAngleDeviation = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCGBoundaryOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCISideAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAdvancingAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIBoundaryFirst = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGCIPOptions = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGAxisLimits = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
      this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
      this.m_UCConnectionSettings = new MiteVex.LaserTools.CAM.UserControls.UCConnectionSettings();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
      this.m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
      this.m_ComboConnectionType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_DIConnectionFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DILeadOutFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DILeadInFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIContourFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIConnectionType = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_PopupMenuContours = new DevExpress.XtraBars.PopupMenu(this.components);
      this.m_PopupMenuEdges = new DevExpress.XtraBars.PopupMenu(this.components);
      this.popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).BeginInit();
      this.m_TabControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
      this.m_TabGeometry.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).BeginInit();
      this.m_LCGeometry.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_DITotalArea.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourFaces)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourEdges)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TreeContours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEGeometryAutoRepair.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonAddContour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonRemoveContour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonReverseContour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEdgesList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFacesList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourParameters)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourStartPos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEndPos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalContourLength)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalArea)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutomaticMeshRepair)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      this.m_TabParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).BeginInit();
      this.m_LCParameters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_DICalculactionModelPrecision.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIInitialSurfaceOffset.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIExtendOrShortenAmount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryOffset.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBESecondSideMachiningOrder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEFirstSideMachiningOrder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipMachiningSides.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SELayerHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CESkipFirstPath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEUsePathFilter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxEdgeLengthFactor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SEMinEdgeLength.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SEWeldTolerance.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxDeviation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SEMaxAngleDeviation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipNormals.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngleBoundary.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngleBoundary.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEBoundaryPathFirst.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CETrimCavities.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEAlternateToolpathSortingByLayer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMachDir)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISecondSideMachiningOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFirstSideMachiningOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipMachSides)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlternateToolpathOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerHeight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISkipFirstPath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIUsePathFilter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtendOrShortenAmount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipNormals)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIInitialSurfaceOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCITrimCavities)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCICalculactionModelPrecision)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxEdgeLengthFactor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeldTolerance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxDeviation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngleDeviation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGBoundaryOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngleBoundary)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngleBoundary)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryFirst)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
      this.m_TabLinks.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
      this.m_LCLinks.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      this.m_TabTechnology.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).BeginInit();
      this.m_LayoutControlTool.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuContours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuDefaults)).BeginInit();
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
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Links_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Links_24.png"), 144)})});
      this.dpiAwareImageCollection.Owner = this;
      this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
      // 
      // m_TabGeometry
      // 
      this.m_TabGeometry.Controls.Add(this.m_LCGeometry);
      this.m_TabGeometry.Name = "m_TabGeometry";
      resources.ApplyResources(this.m_TabGeometry, "m_TabGeometry");
      // 
      // m_LCGeometry
      // 
      this.m_LCGeometry.Controls.Add(this.m_UCNormalProviderSelection);
      this.m_LCGeometry.Controls.Add(this.m_BTNReverseContour);
      this.m_LCGeometry.Controls.Add(this.m_BIRemoveFace);
      this.m_LCGeometry.Controls.Add(this.m_BIAddContourFace);
      this.m_LCGeometry.Controls.Add(this.m_ButtonRemoveContour);
      this.m_LCGeometry.Controls.Add(this.m_ButtonAddContour);
      this.m_LCGeometry.Controls.Add(this.m_DITotalArea);
      this.m_LCGeometry.Controls.Add(this.m_LblContourState);
      this.m_LCGeometry.Controls.Add(this.m_DIContourEndPos);
      this.m_LCGeometry.Controls.Add(this.m_DIContourStartPos);
      this.m_LCGeometry.Controls.Add(this.m_DIContourLength);
      this.m_LCGeometry.Controls.Add(this.m_TreeContourFaces);
      this.m_LCGeometry.Controls.Add(this.m_TreeContourEdges);
      this.m_LCGeometry.Controls.Add(this.m_TreeContours);
      this.m_LCGeometry.Controls.Add(this.m_CEGeometryAutoRepair);
      resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
      this.m_LCGeometry.Name = "m_LCGeometry";
      this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1298, 161, 1024, 736);
      this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
      this.m_LCGeometry.Root = this.m_LCGeometryRoot;
      // 
      // m_UCNormalProviderSelection
      // 
      resources.ApplyResources(this.m_UCNormalProviderSelection, "m_UCNormalProviderSelection");
      this.m_UCNormalProviderSelection.AxisParent = null;
      this.m_UCNormalProviderSelection.Command = null;
      this.m_UCNormalProviderSelection.Name = "m_UCNormalProviderSelection";
      this.m_UCNormalProviderSelection.ProviderAxis = null;
      this.m_UCNormalProviderSelection.ProviderType = MiteVex.LaserTools.Core.Geometry.NormalProviderType.SurfaceNormals;
      this.m_UCNormalProviderSelection.ToolpathMode = true;
      // 
      // m_BTNReverseContour
      // 
      resources.ApplyResources(this.m_BTNReverseContour, "m_BTNReverseContour");
      this.m_BTNReverseContour.Name = "m_BTNReverseContour";
      this.m_BTNReverseContour.StyleController = this.m_LCGeometry;
      this.m_BTNReverseContour.Click += new System.EventHandler(this.m_BTNReverseContour_Click);
      // 
      // m_BIRemoveFace
      // 
      resources.ApplyResources(this.m_BIRemoveFace, "m_BIRemoveFace");
      this.m_BIRemoveFace.Name = "m_BIRemoveFace";
      this.m_BIRemoveFace.StyleController = this.m_LCGeometry;
      this.m_BIRemoveFace.Click += new System.EventHandler(this.m_BIRemoveFace_MouseClick);
      // 
      // m_BIAddContourFace
      // 
      resources.ApplyResources(this.m_BIAddContourFace, "m_BIAddContourFace");
      this.m_BIAddContourFace.Name = "m_BIAddContourFace";
      this.m_BIAddContourFace.StyleController = this.m_LCGeometry;
      this.m_BIAddContourFace.Click += new System.EventHandler(this.m_BTIAddFace_MouseClick);
      // 
      // m_ButtonRemoveContour
      // 
      resources.ApplyResources(this.m_ButtonRemoveContour, "m_ButtonRemoveContour");
      this.m_ButtonRemoveContour.Name = "m_ButtonRemoveContour";
      this.m_ButtonRemoveContour.StyleController = this.m_LCGeometry;
      this.m_ButtonRemoveContour.Click += new System.EventHandler(this.m_ButtonRemoveContour_Click);
      // 
      // m_ButtonAddContour
      // 
      resources.ApplyResources(this.m_ButtonAddContour, "m_ButtonAddContour");
      this.m_ButtonAddContour.Name = "m_ButtonAddContour";
      this.m_ButtonAddContour.StyleController = this.m_LCGeometry;
      this.m_ButtonAddContour.Click += new System.EventHandler(this.m_ButtonAddContour_Click_1);
      // 
      // m_DITotalArea
      // 
      this.m_DITotalArea.AllowFormulaEdit = false;
      this.m_DITotalArea.AngleDecimals = 3;
      this.m_DITotalArea.CustomSuffix = "";
      resources.ApplyResources(this.m_DITotalArea, "m_DITotalArea");
      this.m_DITotalArea.LengthDecimals = 4;
      this.m_DITotalArea.MaxValue = 0D;
      this.m_DITotalArea.MenuManager = this.m_BarMgr;
      this.m_DITotalArea.MinValue = 0D;
      this.m_DITotalArea.Name = "m_DITotalArea";
      this.m_DITotalArea.NeedSelectAll = false;
      this.m_DITotalArea.Parameters = null;
      this.m_DITotalArea.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DITotalArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DITotalArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITotalArea.Properties.Buttons"))))});
      this.m_DITotalArea.Properties.DisplayFormat.FormatString = "0.####";
      this.m_DITotalArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DITotalArea.Properties.EditFormat.FormatString = "0.####";
      this.m_DITotalArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DITotalArea.Properties.ReadOnly = true;
      this.m_DITotalArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.m_DITotalArea.SpeedInput = false;
      this.m_DITotalArea.StyleController = this.m_LCGeometry;
      this.m_DITotalArea.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DITotalArea.Value = 0D;
      // 
      // m_BarMgr
      // 
      this.m_BarMgr.DockingEnabled = false;
      this.m_BarMgr.Form = this;
      this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISetContourStart,
            this.m_BBIContStartToEdgeStart,
            this.m_BBIContStartToEdgeMid,
            this.m_BBIContStartToEdgeEnd,
            this.m_BSISetContourEnd,
            this.m_BBIContEndToEdgeStart,
            this.m_BBIContEndToEdgeMid,
            this.m_BBIContEndToEdgeEnd,
            this.m_BSISaveDefaults,
            this.m_BSIResetDefaults});
      this.m_BarMgr.MaxItemId = 14;
      // 
      // m_BSISetContourStart
      // 
      resources.ApplyResources(this.m_BSISetContourStart, "m_BSISetContourStart");
      this.m_BSISetContourStart.Id = 3;
      this.m_BSISetContourStart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeEnd)});
      this.m_BSISetContourStart.Name = "m_BSISetContourStart";
      // 
      // m_BBIContStartToEdgeStart
      // 
      resources.ApplyResources(this.m_BBIContStartToEdgeStart, "m_BBIContStartToEdgeStart");
      this.m_BBIContStartToEdgeStart.Id = 4;
      this.m_BBIContStartToEdgeStart.Name = "m_BBIContStartToEdgeStart";
      this.m_BBIContStartToEdgeStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeStart_ItemClick);
      // 
      // m_BBIContStartToEdgeEnd
      // 
      resources.ApplyResources(this.m_BBIContStartToEdgeEnd, "m_BBIContStartToEdgeEnd");
      this.m_BBIContStartToEdgeEnd.Id = 6;
      this.m_BBIContStartToEdgeEnd.Name = "m_BBIContStartToEdgeEnd";
      this.m_BBIContStartToEdgeEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeEnd_ItemClick);
      // 
      // m_BBIContStartToEdgeMid
      // 
      resources.ApplyResources(this.m_BBIContStartToEdgeMid, "m_BBIContStartToEdgeMid");
      this.m_BBIContStartToEdgeMid.Id = 5;
      this.m_BBIContStartToEdgeMid.Name = "m_BBIContStartToEdgeMid";
      this.m_BBIContStartToEdgeMid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeMid_ItemClick);
      // 
      // m_BSISetContourEnd
      // 
      resources.ApplyResources(this.m_BSISetContourEnd, "m_BSISetContourEnd");
      this.m_BSISetContourEnd.Id = 7;
      this.m_BSISetContourEnd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeMid),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeEnd)});
      this.m_BSISetContourEnd.Name = "m_BSISetContourEnd";
      // 
      // m_BBIContEndToEdgeStart
      // 
      resources.ApplyResources(this.m_BBIContEndToEdgeStart, "m_BBIContEndToEdgeStart");
      this.m_BBIContEndToEdgeStart.Id = 8;
      this.m_BBIContEndToEdgeStart.Name = "m_BBIContEndToEdgeStart";
      this.m_BBIContEndToEdgeStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeStart_ItemClick);
      // 
      // m_BBIContEndToEdgeMid
      // 
      resources.ApplyResources(this.m_BBIContEndToEdgeMid, "m_BBIContEndToEdgeMid");
      this.m_BBIContEndToEdgeMid.Id = 10;
      this.m_BBIContEndToEdgeMid.Name = "m_BBIContEndToEdgeMid";
      this.m_BBIContEndToEdgeMid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeMid_ItemClick);
      // 
      // m_BBIContEndToEdgeEnd
      // 
      resources.ApplyResources(this.m_BBIContEndToEdgeEnd, "m_BBIContEndToEdgeEnd");
      this.m_BBIContEndToEdgeEnd.Id = 11;
      this.m_BBIContEndToEdgeEnd.Name = "m_BBIContEndToEdgeEnd";
      this.m_BBIContEndToEdgeEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeEnd_ItemClick);
      // 
      // m_BSISaveDefaults
      // 
      resources.ApplyResources(this.m_BSISaveDefaults, "m_BSISaveDefaults");
      this.m_BSISaveDefaults.Id = 12;
      this.m_BSISaveDefaults.Name = "m_BSISaveDefaults";
      this.m_BSISaveDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSISaveDefaults_ItemClick);
      // 
      // m_BSIResetDefaults
      // 
      resources.ApplyResources(this.m_BSIResetDefaults, "m_BSIResetDefaults");
      this.m_BSIResetDefaults.Id = 13;
      this.m_BSIResetDefaults.Name = "m_BSIResetDefaults";
      this.m_BSIResetDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIResetDefaults_ItemClick);
      // 
      // m_LblContourState
      // 
      this.m_LblContourState.Appearance.Options.UseTextOptions = true;
      this.m_LblContourState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.m_LblContourState, "m_LblContourState");
      this.m_LblContourState.Name = "m_LblContourState";
      this.m_LblContourState.StyleController = this.m_LCGeometry;
      // 
      // m_DIContourEndPos
      // 
      this.m_DIContourEndPos.AllowFormulaEdit = false;
      this.m_DIContourEndPos.AngleDecimals = 3;
      this.m_DIContourEndPos.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourEndPos, "m_DIContourEndPos");
      this.m_DIContourEndPos.LengthDecimals = 4;
      this.m_DIContourEndPos.MaxValue = 0D;
      this.m_DIContourEndPos.MinValue = 0D;
      this.m_DIContourEndPos.Name = "m_DIContourEndPos";
      this.m_DIContourEndPos.NeedSelectAll = false;
      this.m_DIContourEndPos.Parameters = null;
      this.m_DIContourEndPos.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIContourEndPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIContourEndPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons"))))});
      this.m_DIContourEndPos.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIContourEndPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourEndPos.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIContourEndPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourEndPos.Properties.MaskSettings.Set("mask", "f4");
      this.m_DIContourEndPos.SpeedInput = false;
      this.m_DIContourEndPos.StyleController = this.m_LCGeometry;
      this.m_DIContourEndPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DIContourEndPos.Value = 0D;
      this.m_DIContourEndPos.ValueChanged += new System.EventHandler(this.m_NICEndPointLength_Leave);
      // 
      // m_DIContourStartPos
      // 
      this.m_DIContourStartPos.AllowFormulaEdit = false;
      this.m_DIContourStartPos.AngleDecimals = 3;
      this.m_DIContourStartPos.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourStartPos, "m_DIContourStartPos");
      this.m_DIContourStartPos.LengthDecimals = 4;
      this.m_DIContourStartPos.MaxValue = 0D;
      this.m_DIContourStartPos.MinValue = 0D;
      this.m_DIContourStartPos.Name = "m_DIContourStartPos";
      this.m_DIContourStartPos.NeedSelectAll = false;
      this.m_DIContourStartPos.Parameters = null;
      this.m_DIContourStartPos.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIContourStartPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIContourStartPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourStartPos.Properties.Buttons"))))});
      this.m_DIContourStartPos.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIContourStartPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourStartPos.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIContourStartPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourStartPos.Properties.MaskSettings.Set("mask", "f4");
      this.m_DIContourStartPos.SpeedInput = false;
      this.m_DIContourStartPos.StyleController = this.m_LCGeometry;
      this.m_DIContourStartPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DIContourStartPos.Value = 0D;
      this.m_DIContourStartPos.ValueChanged += new System.EventHandler(this.m_NICStartPointLength_Leave);
      // 
      // m_DIContourLength
      // 
      this.m_DIContourLength.AllowFormulaEdit = false;
      this.m_DIContourLength.AngleDecimals = 3;
      this.m_DIContourLength.CustomSuffix = "";
      resources.ApplyResources(this.m_DIContourLength, "m_DIContourLength");
      this.m_DIContourLength.LengthDecimals = 4;
      this.m_DIContourLength.MaxValue = 0D;
      this.m_DIContourLength.MinValue = 0D;
      this.m_DIContourLength.Name = "m_DIContourLength";
      this.m_DIContourLength.NeedSelectAll = false;
      this.m_DIContourLength.Parameters = null;
      this.m_DIContourLength.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIContourLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIContourLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourLength.Properties.Buttons"))))});
      this.m_DIContourLength.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIContourLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourLength.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIContourLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIContourLength.Properties.ReadOnly = true;
      this.m_DIContourLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.m_DIContourLength.SpeedInput = false;
      this.m_DIContourLength.StyleController = this.m_LCGeometry;
      this.m_DIContourLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
      this.m_DIContourLength.Value = 0D;
      // 
      // m_TreeContourFaces
      // 
      this.m_TreeContourFaces.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContourFacesColumn});
      this.m_TreeContourFaces.FixedLineWidth = 1;
      resources.ApplyResources(this.m_TreeContourFaces, "m_TreeContourFaces");
      this.m_TreeContourFaces.MinWidth = 16;
      this.m_TreeContourFaces.Name = "m_TreeContourFaces";
      this.m_TreeContourFaces.OptionsBehavior.Editable = false;
      this.m_TreeContourFaces.OptionsMenu.EnableColumnMenu = false;
      this.m_TreeContourFaces.OptionsMenu.EnableFooterMenu = false;
      this.m_TreeContourFaces.OptionsMenu.EnableNodeMenu = false;
      this.m_TreeContourFaces.OptionsSelection.MultiSelect = true;
      this.m_TreeContourFaces.OptionsView.ShowColumns = false;
      this.m_TreeContourFaces.OptionsView.ShowIndicator = false;
      this.m_TreeContourFaces.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
      this.m_TreeContourFaces.OptionsView.ShowVertLines = false;
      this.m_TreeContourFaces.TreeLevelWidth = 12;
      this.m_TreeContourFaces.SelectionChanged += new System.EventHandler(this.GeometryTrees_SelectionChanged);
      this.m_TreeContourFaces.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeContourFaces_MouseUp);
      // 
      // m_TreeContourFacesColumn
      // 
      resources.ApplyResources(this.m_TreeContourFacesColumn, "m_TreeContourFacesColumn");
      this.m_TreeContourFacesColumn.FieldName = "ContourName";
      this.m_TreeContourFacesColumn.Name = "m_TreeContourFacesColumn";
      // 
      // m_TreeContourEdges
      // 
      this.m_TreeContourEdges.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContourEdgesColumn});
      this.m_TreeContourEdges.FixedLineWidth = 1;
      resources.ApplyResources(this.m_TreeContourEdges, "m_TreeContourEdges");
      this.m_TreeContourEdges.MinWidth = 16;
      this.m_TreeContourEdges.Name = "m_TreeContourEdges";
      this.m_TreeContourEdges.OptionsBehavior.Editable = false;
      this.m_TreeContourEdges.OptionsMenu.EnableColumnMenu = false;
      this.m_TreeContourEdges.OptionsMenu.EnableFooterMenu = false;
      this.m_TreeContourEdges.OptionsMenu.EnableNodeMenu = false;
      this.m_TreeContourEdges.OptionsSelection.MultiSelect = true;
      this.m_TreeContourEdges.OptionsView.ShowColumns = false;
      this.m_TreeContourEdges.OptionsView.ShowIndicator = false;
      this.m_TreeContourEdges.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
      this.m_TreeContourEdges.OptionsView.ShowVertLines = false;
      this.m_TreeContourEdges.TreeLevelWidth = 12;
      this.m_TreeContourEdges.SelectionChanged += new System.EventHandler(this.GeometryTrees_SelectionChanged);
      this.m_TreeContourEdges.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeContourEdges_MouseUp);
      // 
      // m_TreeContourEdgesColumn
      // 
      resources.ApplyResources(this.m_TreeContourEdgesColumn, "m_TreeContourEdgesColumn");
      this.m_TreeContourEdgesColumn.FieldName = "ContourName";
      this.m_TreeContourEdgesColumn.Name = "m_TreeContourEdgesColumn";
      // 
      // m_TreeContours
      // 
      this.m_TreeContours.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContoursColumn});
      this.m_TreeContours.FixedLineWidth = 1;
      resources.ApplyResources(this.m_TreeContours, "m_TreeContours");
      this.m_TreeContours.MinWidth = 16;
      this.m_TreeContours.Name = "m_TreeContours";
      this.m_TreeContours.BeginUnboundLoad();
      this.m_TreeContours.AppendNode(new object[] {
            "Contour 1"}, -1);
      this.m_TreeContours.EndUnboundLoad();
      this.m_TreeContours.OptionsBehavior.Editable = false;
      this.m_TreeContours.OptionsMenu.EnableColumnMenu = false;
      this.m_TreeContours.OptionsMenu.EnableFooterMenu = false;
      this.m_TreeContours.OptionsMenu.EnableNodeMenu = false;
      this.m_TreeContours.OptionsView.ShowColumns = false;
      this.m_TreeContours.OptionsView.ShowIndicator = false;
      this.m_TreeContours.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
      this.m_TreeContours.OptionsView.ShowVertLines = false;
      this.m_TreeContours.TreeLevelWidth = 12;
      this.m_TreeContours.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeContours_FocusedNodeChanged);
      this.m_TreeContours.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeContours_MouseUp);
      // 
      // m_TreeContoursColumn
      // 
      resources.ApplyResources(this.m_TreeContoursColumn, "m_TreeContoursColumn");
      this.m_TreeContoursColumn.FieldName = "ContourName";
      this.m_TreeContoursColumn.Name = "m_TreeContoursColumn";
      // 
      // m_CEGeometryAutoRepair
      // 
      resources.ApplyResources(this.m_CEGeometryAutoRepair, "m_CEGeometryAutoRepair");
      this.m_CEGeometryAutoRepair.Name = "m_CEGeometryAutoRepair";
      this.m_CEGeometryAutoRepair.Properties.Caption = resources.GetString("m_CEGeometryAutoRepair.Properties.Caption");
      this.m_CEGeometryAutoRepair.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEGeometryAutoRepair.Properties.GlyphAlignment")));
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
    }
  }
}
