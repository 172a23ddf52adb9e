namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideLaserThinWallConstantOffset
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLaserThinWallConstantOffset));
            this.m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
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
            this.m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIContourList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCParameters = new DevExpress.XtraLayout.LayoutControl();
            this.ucArcFitSettings1 = new MiteVex.LaserTools.CAM.UserControls.UCArcFitSettings();
            this.m_CBEOffsetMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBEMachiningDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBESecondSideMachiningOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBEFirstSideMachiningOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CEFlipMachiningSides = new DevExpress.XtraEditors.CheckEdit();
            this.m_SEWallThickness = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SELayerCount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DITolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIOffsetWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIStartOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBEStraightening = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_IIOffsetCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_DISideAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAdvancingAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCAngleLimits = new MiteVex.LaserTools.CAM.UserControls.UserControlNormalAngleLimits();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGMachiningOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIToolpathDirections = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISecondSideMachiningOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFirstSideMachiningOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFlipMachiningSides = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGCIPOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_UCArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLayerParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIWallThickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOffsetWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStartOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOffsetCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisTiltOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxisLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            this.m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIToolpathRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_CBEToolpathConnectionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIToolpathMinimalRetractDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGToolpathConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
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
            this.m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).BeginInit();
            this.m_LCParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBESecondSideMachiningOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEFirstSideMachiningOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipMachiningSides.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEWallThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISecondSideMachiningOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFirstSideMachiningOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipMachiningSides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_UCArcFitSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWallThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).BeginInit();
            this.m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolpathRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEToolpathConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolpathMinimalRetractDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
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
            resources.ApplyResources(this.m_LCGeometry, "m_LCGeometry");
            this.m_LCGeometry.Name = "m_LCGeometry";
            this.m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1298, 161, 1024, 736);
            this.m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.m_LCGeometry.Root = this.m_LCGeometryRoot;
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
            this.m_DITotalArea.CustomSuffix = "";
            resources.ApplyResources(this.m_DITotalArea, "m_DITotalArea");
            this.m_DITotalArea.MaxValue = 0D;
            this.m_DITotalArea.MenuManager = this.m_BarMgr;
            this.m_DITotalArea.MinValue = 0D;
            this.m_DITotalArea.Name = "m_DITotalArea";
            this.m_DITotalArea.NeedSelectAll = false;
            this.m_DITotalArea.Parameters = null;
            this.m_DITotalArea.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITotalArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DITotalArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITotalArea.Properties.Buttons"))))});
            this.m_DITotalArea.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITotalArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITotalArea.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITotalArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITotalArea.Properties.ReadOnly = true;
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
            this.m_BBIContEndToEdgeEnd});
            this.m_BarMgr.MaxItemId = 12;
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
            // m_LblContourState
            // 
            this.m_LblContourState.Appearance.Options.UseTextOptions = true;
            this.m_LblContourState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.m_LblContourState, "m_LblContourState");
            this.m_LblContourState.Name = "m_LblContourState";
            this.m_LblContourState.StyleController = this.m_LCGeometry;
            // 
            // m_DIContourEndPos
            // 
            this.m_DIContourEndPos.AllowFormulaEdit = false;
            this.m_DIContourEndPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourEndPos, "m_DIContourEndPos");
            this.m_DIContourEndPos.MaxValue = 0D;
            this.m_DIContourEndPos.MinValue = 0D;
            this.m_DIContourEndPos.Name = "m_DIContourEndPos";
            this.m_DIContourEndPos.NeedSelectAll = false;
            this.m_DIContourEndPos.Parameters = null;
            this.m_DIContourEndPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourEndPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIContourEndPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons"))))});
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourEndPos.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourEndPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourEndPos.SpeedInput = false;
            this.m_DIContourEndPos.StyleController = this.m_LCGeometry;
            this.m_DIContourEndPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourEndPos.Value = 0D;
            // 
            // m_DIContourStartPos
            // 
            this.m_DIContourStartPos.AllowFormulaEdit = false;
            this.m_DIContourStartPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourStartPos, "m_DIContourStartPos");
            this.m_DIContourStartPos.MaxValue = 0D;
            this.m_DIContourStartPos.MinValue = 0D;
            this.m_DIContourStartPos.Name = "m_DIContourStartPos";
            this.m_DIContourStartPos.NeedSelectAll = false;
            this.m_DIContourStartPos.Parameters = null;
            this.m_DIContourStartPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourStartPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIContourStartPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourStartPos.Properties.Buttons"))))});
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourStartPos.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourStartPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourStartPos.SpeedInput = false;
            this.m_DIContourStartPos.StyleController = this.m_LCGeometry;
            this.m_DIContourStartPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourStartPos.Value = 0D;
            // 
            // m_DIContourLength
            // 
            this.m_DIContourLength.AllowFormulaEdit = false;
            this.m_DIContourLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourLength, "m_DIContourLength");
            this.m_DIContourLength.MaxValue = 0D;
            this.m_DIContourLength.MinValue = 0D;
            this.m_DIContourLength.Name = "m_DIContourLength";
            this.m_DIContourLength.NeedSelectAll = false;
            this.m_DIContourLength.Parameters = null;
            this.m_DIContourLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIContourLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourLength.Properties.Buttons"))))});
            this.m_DIContourLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIContourLength.Properties.ReadOnly = true;
            this.m_DIContourLength.SpeedInput = false;
            this.m_DIContourLength.StyleController = this.m_LCGeometry;
            this.m_DIContourLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourLength.Value = 0D;
            // 
            // m_TreeContourFaces
            // 
            this.m_TreeContourFaces.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContourFacesColumn});
            resources.ApplyResources(this.m_TreeContourFaces, "m_TreeContourFaces");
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
            resources.ApplyResources(this.m_TreeContourEdges, "m_TreeContourEdges");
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
            resources.ApplyResources(this.m_TreeContours, "m_TreeContours");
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
            // m_LCGeometryRoot
            // 
            this.m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContours,
            this.m_LCGContourGeometry,
            this.emptySpaceItem8,
            this.m_LCGContourParameters});
            this.m_LCGeometryRoot.Name = "Root";
            this.m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGeometryRoot.Size = new System.Drawing.Size(312, 793);
            this.m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCGContours
            // 
            resources.ApplyResources(this.m_LCGContours, "m_LCGContours");
            this.m_LCGContours.ExpandButtonVisible = true;
            this.m_LCGContours.ExpandOnDoubleClick = true;
            this.m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourList,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.m_LCGContours.Location = new System.Drawing.Point(0, 0);
            this.m_LCGContours.Name = "m_LCGContours";
            this.m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContours.Size = new System.Drawing.Size(310, 197);
            // 
            // m_LCIContourList
            // 
            this.m_LCIContourList.Control = this.m_TreeContours;
            this.m_LCIContourList.Location = new System.Drawing.Point(0, 26);
            this.m_LCIContourList.Name = "m_LCIContourList";
            this.m_LCIContourList.Size = new System.Drawing.Size(304, 144);
            this.m_LCIContourList.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_ButtonAddContour;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_ButtonRemoveContour;
            this.layoutControlItem2.Location = new System.Drawing.Point(151, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGContourGeometry
            // 
            this.m_LCGContourGeometry.ExpandButtonVisible = true;
            this.m_LCGContourGeometry.ExpandOnDoubleClick = true;
            this.m_LCGContourGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourEdgesList,
            this.m_LCIContourFacesList,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.m_LCGContourGeometry.Location = new System.Drawing.Point(0, 343);
            this.m_LCGContourGeometry.Name = "m_LCGContourGeometry";
            this.m_LCGContourGeometry.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_LCGContourGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourGeometry.Size = new System.Drawing.Size(310, 412);
            resources.ApplyResources(this.m_LCGContourGeometry, "m_LCGContourGeometry");
            // 
            // m_LCIContourEdgesList
            // 
            this.m_LCIContourEdgesList.Control = this.m_TreeContourEdges;
            this.m_LCIContourEdgesList.Location = new System.Drawing.Point(0, 26);
            this.m_LCIContourEdgesList.Name = "m_LCIContourEdgesList";
            this.m_LCIContourEdgesList.Size = new System.Drawing.Size(152, 359);
            resources.ApplyResources(this.m_LCIContourEdgesList, "m_LCIContourEdgesList");
            this.m_LCIContourEdgesList.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIContourEdgesList.TextSize = new System.Drawing.Size(29, 13);
            // 
            // m_LCIContourFacesList
            // 
            this.m_LCIContourFacesList.Control = this.m_TreeContourFaces;
            this.m_LCIContourFacesList.Location = new System.Drawing.Point(152, 26);
            this.m_LCIContourFacesList.Name = "m_LCIContourFacesList";
            this.m_LCIContourFacesList.Size = new System.Drawing.Size(152, 359);
            resources.ApplyResources(this.m_LCIContourFacesList, "m_LCIContourFacesList");
            this.m_LCIContourFacesList.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCIContourFacesList.TextSize = new System.Drawing.Size(29, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_BIAddContourFace;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_BIRemoveFace;
            this.layoutControlItem4.Location = new System.Drawing.Point(151, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(153, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 755);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(310, 36);
            // 
            // m_LCGContourParameters
            // 
            this.m_LCGContourParameters.ExpandButtonVisible = true;
            this.m_LCGContourParameters.ExpandOnDoubleClick = true;
            this.m_LCGContourParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIContourStartPos,
            this.m_LCIContourEndPos,
            this.m_LCIContourState,
            this.m_LCITotalContourLength,
            this.m_LCITotalArea});
            this.m_LCGContourParameters.Location = new System.Drawing.Point(0, 197);
            this.m_LCGContourParameters.Name = "m_LCGContourParameters";
            this.m_LCGContourParameters.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.m_LCGContourParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourParameters.Size = new System.Drawing.Size(310, 146);
            resources.ApplyResources(this.m_LCGContourParameters, "m_LCGContourParameters");
            // 
            // m_LCIContourStartPos
            // 
            this.m_LCIContourStartPos.Control = this.m_DIContourStartPos;
            this.m_LCIContourStartPos.Location = new System.Drawing.Point(0, 48);
            this.m_LCIContourStartPos.Name = "m_LCIContourStartPos";
            this.m_LCIContourStartPos.Size = new System.Drawing.Size(304, 24);
            resources.ApplyResources(this.m_LCIContourStartPos, "m_LCIContourStartPos");
            this.m_LCIContourStartPos.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIContourEndPos
            // 
            this.m_LCIContourEndPos.Control = this.m_DIContourEndPos;
            this.m_LCIContourEndPos.Location = new System.Drawing.Point(0, 72);
            this.m_LCIContourEndPos.Name = "m_LCIContourEndPos";
            this.m_LCIContourEndPos.Size = new System.Drawing.Size(304, 24);
            resources.ApplyResources(this.m_LCIContourEndPos, "m_LCIContourEndPos");
            this.m_LCIContourEndPos.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIContourState
            // 
            this.m_LCIContourState.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_LCIContourState.Control = this.m_LblContourState;
            this.m_LCIContourState.Location = new System.Drawing.Point(0, 96);
            this.m_LCIContourState.MaxSize = new System.Drawing.Size(0, 23);
            this.m_LCIContourState.MinSize = new System.Drawing.Size(88, 23);
            this.m_LCIContourState.Name = "m_LCIContourState";
            this.m_LCIContourState.Size = new System.Drawing.Size(304, 23);
            this.m_LCIContourState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.m_LCIContourState, "m_LCIContourState");
            this.m_LCIContourState.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCITotalContourLength
            // 
            this.m_LCITotalContourLength.Control = this.m_DIContourLength;
            this.m_LCITotalContourLength.Location = new System.Drawing.Point(0, 0);
            this.m_LCITotalContourLength.Name = "m_LCITotalContourLength";
            this.m_LCITotalContourLength.Size = new System.Drawing.Size(304, 24);
            resources.ApplyResources(this.m_LCITotalContourLength, "m_LCITotalContourLength");
            this.m_LCITotalContourLength.TextSize = new System.Drawing.Size(67, 13);
            this.m_LCITotalContourLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCITotalArea
            // 
            this.m_LCITotalArea.Control = this.m_DITotalArea;
            this.m_LCITotalArea.Location = new System.Drawing.Point(0, 24);
            this.m_LCITotalArea.Name = "m_LCITotalArea";
            this.m_LCITotalArea.Size = new System.Drawing.Size(304, 24);
            resources.ApplyResources(this.m_LCITotalArea, "m_LCITotalArea");
            this.m_LCITotalArea.TextSize = new System.Drawing.Size(67, 13);
            this.m_LCITotalArea.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_TabParameters
            // 
            this.m_TabParameters.Controls.Add(this.m_LCParameters);
            this.m_TabParameters.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.m_TabParameters.Name = "m_TabParameters";
            resources.ApplyResources(this.m_TabParameters, "m_TabParameters");
            // 
            // m_LCParameters
            // 
            this.m_LCParameters.Controls.Add(this.ucArcFitSettings1);
            this.m_LCParameters.Controls.Add(this.m_CBEOffsetMode);
            this.m_LCParameters.Controls.Add(this.m_CBEMachiningDirection);
            this.m_LCParameters.Controls.Add(this.m_CBESecondSideMachiningOrder);
            this.m_LCParameters.Controls.Add(this.m_CBEFirstSideMachiningOrder);
            this.m_LCParameters.Controls.Add(this.m_CEFlipMachiningSides);
            this.m_LCParameters.Controls.Add(this.m_SEWallThickness);
            this.m_LCParameters.Controls.Add(this.m_SELayerCount);
            this.m_LCParameters.Controls.Add(this.m_DITolerance);
            this.m_LCParameters.Controls.Add(this.m_DIOffsetWidth);
            this.m_LCParameters.Controls.Add(this.m_DIStartOffset);
            this.m_LCParameters.Controls.Add(this.m_CBEStraightening);
            this.m_LCParameters.Controls.Add(this.m_IIOffsetCount);
            this.m_LCParameters.Controls.Add(this.m_DISideAngle);
            this.m_LCParameters.Controls.Add(this.m_DIAdvancingAngle);
            this.m_LCParameters.Controls.Add(this.m_UCAngleLimits);
            resources.ApplyResources(this.m_LCParameters, "m_LCParameters");
            this.m_LCParameters.Name = "m_LCParameters";
            this.m_LCParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(407, 353, 650, 400);
            this.m_LCParameters.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.m_LCParameters.Root = this.layoutControlGroup1;
            // 
            // ucArcFitSettings1
            // 
            this.ucArcFitSettings1.ApproxCheckBoxVisible = true;
            resources.ApplyResources(this.ucArcFitSettings1, "ucArcFitSettings1");
            this.ucArcFitSettings1.FireSettingsChangedEvent = false;
            this.ucArcFitSettings1.Name = "ucArcFitSettings1";
            this.ucArcFitSettings1.Settings = null;
            // 
            // m_CBEOffsetMode
            // 
            resources.ApplyResources(this.m_CBEOffsetMode, "m_CBEOffsetMode");
            this.m_CBEOffsetMode.MenuManager = this.m_BarMgr;
            this.m_CBEOffsetMode.Name = "m_CBEOffsetMode";
            this.m_CBEOffsetMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEOffsetMode.Properties.Buttons"))))});
            this.m_CBEOffsetMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEOffsetMode.Properties.Items"),
            resources.GetString("m_CBEOffsetMode.Properties.Items1")});
            this.m_CBEOffsetMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEOffsetMode.StyleController = this.m_LCParameters;
            this.m_CBEOffsetMode.SelectedIndexChanged += new System.EventHandler(this.m_CBEOffsetMode_SelectedIndexChanged);
            // 
            // m_CBEMachiningDirection
            // 
            resources.ApplyResources(this.m_CBEMachiningDirection, "m_CBEMachiningDirection");
            this.m_CBEMachiningDirection.MenuManager = this.m_BarMgr;
            this.m_CBEMachiningDirection.Name = "m_CBEMachiningDirection";
            this.m_CBEMachiningDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEMachiningDirection.Properties.Buttons"))))});
            this.m_CBEMachiningDirection.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEMachiningDirection.Properties.Items"),
            resources.GetString("m_CBEMachiningDirection.Properties.Items1")});
            this.m_CBEMachiningDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEMachiningDirection.StyleController = this.m_LCParameters;
            this.m_CBEMachiningDirection.SelectedIndexChanged += new System.EventHandler(this.m_CBEMachiningDirection_SelectedIndexChanged);
            // 
            // m_CBESecondSideMachiningOrder
            // 
            resources.ApplyResources(this.m_CBESecondSideMachiningOrder, "m_CBESecondSideMachiningOrder");
            this.m_CBESecondSideMachiningOrder.MenuManager = this.m_BarMgr;
            this.m_CBESecondSideMachiningOrder.Name = "m_CBESecondSideMachiningOrder";
            this.m_CBESecondSideMachiningOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBESecondSideMachiningOrder.Properties.Buttons"))))});
            this.m_CBESecondSideMachiningOrder.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBESecondSideMachiningOrder.Properties.Items"),
            resources.GetString("m_CBESecondSideMachiningOrder.Properties.Items1"),
            resources.GetString("m_CBESecondSideMachiningOrder.Properties.Items2")});
            this.m_CBESecondSideMachiningOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBESecondSideMachiningOrder.StyleController = this.m_LCParameters;
            this.m_CBESecondSideMachiningOrder.SelectedIndexChanged += new System.EventHandler(this.m_CBESecondSideMachiningOrder_SelectedIndexChanged);
            // 
            // m_CBEFirstSideMachiningOrder
            // 
            resources.ApplyResources(this.m_CBEFirstSideMachiningOrder, "m_CBEFirstSideMachiningOrder");
            this.m_CBEFirstSideMachiningOrder.MenuManager = this.m_BarMgr;
            this.m_CBEFirstSideMachiningOrder.Name = "m_CBEFirstSideMachiningOrder";
            this.m_CBEFirstSideMachiningOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEFirstSideMachiningOrder.Properties.Buttons"))))});
            this.m_CBEFirstSideMachiningOrder.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEFirstSideMachiningOrder.Properties.Items"),
            resources.GetString("m_CBEFirstSideMachiningOrder.Properties.Items1"),
            resources.GetString("m_CBEFirstSideMachiningOrder.Properties.Items2")});
            this.m_CBEFirstSideMachiningOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEFirstSideMachiningOrder.StyleController = this.m_LCParameters;
            this.m_CBEFirstSideMachiningOrder.SelectedIndexChanged += new System.EventHandler(this.m_CBEFirstSideMachiningOrder_SelectedIndexChanged);
            // 
            // m_CEFlipMachiningSides
            // 
            resources.ApplyResources(this.m_CEFlipMachiningSides, "m_CEFlipMachiningSides");
            this.m_CEFlipMachiningSides.MenuManager = this.m_BarMgr;
            this.m_CEFlipMachiningSides.Name = "m_CEFlipMachiningSides";
            this.m_CEFlipMachiningSides.Properties.Caption = resources.GetString("m_CEFlipMachiningSides.Properties.Caption");
            this.m_CEFlipMachiningSides.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("m_CEFlipMachiningSides.Properties.GlyphAlignment")));
            this.m_CEFlipMachiningSides.StyleController = this.m_LCParameters;
            this.m_CEFlipMachiningSides.CheckedChanged += new System.EventHandler(this.m_CEFlipMachiningSides_CheckedChanged);
            // 
            // m_SEWallThickness
            // 
            this.m_SEWallThickness.AllowFormulaEdit = false;
            this.m_SEWallThickness.CustomSuffix = "";
            resources.ApplyResources(this.m_SEWallThickness, "m_SEWallThickness");
            this.m_SEWallThickness.MaxValue = 1000D;
            this.m_SEWallThickness.MenuManager = this.m_BarMgr;
            this.m_SEWallThickness.MinValue = -1000D;
            this.m_SEWallThickness.Name = "m_SEWallThickness";
            this.m_SEWallThickness.NeedSelectAll = false;
            this.m_SEWallThickness.Parameters = null;
            this.m_SEWallThickness.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEWallThickness.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_SEWallThickness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SEWallThickness.Properties.Buttons"))))});
            this.m_SEWallThickness.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_SEWallThickness.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEWallThickness.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_SEWallThickness.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEWallThickness.Properties.MaskSettings.Set("mask", "");
            this.m_SEWallThickness.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_SEWallThickness.Properties.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.m_SEWallThickness.SpeedInput = false;
            this.m_SEWallThickness.StyleController = this.m_LCParameters;
            this.m_SEWallThickness.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_SEWallThickness.Value = 0.8D;
            this.m_SEWallThickness.EditValueChanged += new System.EventHandler(this.m_SELayerHeight_EditValueChanged);
            // 
            // m_SELayerCount
            // 
            this.m_SELayerCount.AllowFormulaEdit = false;
            this.m_SELayerCount.CustomSuffix = "";
            resources.ApplyResources(this.m_SELayerCount, "m_SELayerCount");
            this.m_SELayerCount.MaxValue = 5000D;
            this.m_SELayerCount.MenuManager = this.m_BarMgr;
            this.m_SELayerCount.MinValue = 1D;
            this.m_SELayerCount.Name = "m_SELayerCount";
            this.m_SELayerCount.NeedSelectAll = false;
            this.m_SELayerCount.Parameters = null;
            this.m_SELayerCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SELayerCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_SELayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerCount.Properties.Buttons"))))});
            this.m_SELayerCount.Properties.DisplayFormat.FormatString = "0";
            this.m_SELayerCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.EditFormat.FormatString = "0";
            this.m_SELayerCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SELayerCount.Properties.IsFloatValue = false;
            this.m_SELayerCount.Properties.MaskSettings.Set("mask", "N00");
            this.m_SELayerCount.Properties.MaxLength = 4;
            this.m_SELayerCount.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.m_SELayerCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_SELayerCount.Properties.NullText = resources.GetString("m_SELayerCount.Properties.NullText");
            this.m_SELayerCount.SpeedInput = false;
            this.m_SELayerCount.StyleController = this.m_LCParameters;
            this.m_SELayerCount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Integer;
            this.m_SELayerCount.Value = 1D;
            this.m_SELayerCount.EditValueChanged += new System.EventHandler(this.m_SELayerCount_EditValueChanged);
            // 
            // m_DITolerance
            // 
            this.m_DITolerance.AllowFormulaEdit = false;
            this.m_DITolerance.CustomSuffix = "";
            resources.ApplyResources(this.m_DITolerance, "m_DITolerance");
            this.m_DITolerance.MaxValue = 1D;
            this.m_DITolerance.MenuManager = this.m_BarMgr;
            this.m_DITolerance.MinValue = 0.001D;
            this.m_DITolerance.Name = "m_DITolerance";
            this.m_DITolerance.NeedSelectAll = false;
            this.m_DITolerance.Parameters = null;
            this.m_DITolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITolerance.Properties.Buttons"))))});
            this.m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_DITolerance.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DITolerance.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.m_DITolerance.SpeedInput = false;
            this.m_DITolerance.StyleController = this.m_LCParameters;
            this.m_DITolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DITolerance.Value = 0.02D;
            this.m_DITolerance.Leave += new System.EventHandler(this.m_DITolerance_Leave);
            // 
            // m_DIOffsetWidth
            // 
            this.m_DIOffsetWidth.AllowFormulaEdit = false;
            this.m_DIOffsetWidth.CustomSuffix = "";
            resources.ApplyResources(this.m_DIOffsetWidth, "m_DIOffsetWidth");
            this.m_DIOffsetWidth.MaxValue = 0D;
            this.m_DIOffsetWidth.MenuManager = this.m_BarMgr;
            this.m_DIOffsetWidth.MinValue = 0D;
            this.m_DIOffsetWidth.Name = "m_DIOffsetWidth";
            this.m_DIOffsetWidth.NeedSelectAll = false;
            this.m_DIOffsetWidth.Parameters = null;
            this.m_DIOffsetWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIOffsetWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIOffsetWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOffsetWidth.Properties.Buttons"))))});
            this.m_DIOffsetWidth.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIOffsetWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffsetWidth.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIOffsetWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffsetWidth.SpeedInput = false;
            this.m_DIOffsetWidth.StyleController = this.m_LCParameters;
            this.m_DIOffsetWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIOffsetWidth.Value = 1D;
            this.m_DIOffsetWidth.Leave += new System.EventHandler(this.m_DIOffsetWidth_Leave);
            // 
            // m_DIStartOffset
            // 
            this.m_DIStartOffset.AllowFormulaEdit = false;
            this.m_DIStartOffset.CustomSuffix = "";
            resources.ApplyResources(this.m_DIStartOffset, "m_DIStartOffset");
            this.m_DIStartOffset.MaxValue = 0D;
            this.m_DIStartOffset.MenuManager = this.m_BarMgr;
            this.m_DIStartOffset.MinValue = 0D;
            this.m_DIStartOffset.Name = "m_DIStartOffset";
            this.m_DIStartOffset.NeedSelectAll = false;
            this.m_DIStartOffset.Parameters = null;
            this.m_DIStartOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStartOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIStartOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIStartOffset.Properties.Buttons"))))});
            this.m_DIStartOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIStartOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIStartOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStartOffset.SpeedInput = false;
            this.m_DIStartOffset.StyleController = this.m_LCParameters;
            this.m_DIStartOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIStartOffset.Value = 0D;
            this.m_DIStartOffset.Leave += new System.EventHandler(this.m_DIStartOffset_Leave);
            // 
            // m_CBEStraightening
            // 
            resources.ApplyResources(this.m_CBEStraightening, "m_CBEStraightening");
            this.m_CBEStraightening.MenuManager = this.m_BarMgr;
            this.m_CBEStraightening.Name = "m_CBEStraightening";
            this.m_CBEStraightening.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEStraightening.Properties.Buttons"))))});
            this.m_CBEStraightening.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEStraightening.Properties.Items"),
            resources.GetString("m_CBEStraightening.Properties.Items1"),
            resources.GetString("m_CBEStraightening.Properties.Items2"),
            resources.GetString("m_CBEStraightening.Properties.Items3")});
            this.m_CBEStraightening.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEStraightening.StyleController = this.m_LCParameters;
            // 
            // m_IIOffsetCount
            // 
            resources.ApplyResources(this.m_IIOffsetCount, "m_IIOffsetCount");
            this.m_IIOffsetCount.MaxValue = 99999;
            this.m_IIOffsetCount.MenuManager = this.m_BarMgr;
            this.m_IIOffsetCount.MinValue = 1;
            this.m_IIOffsetCount.Name = "m_IIOffsetCount";
            this.m_IIOffsetCount.NeedSelectAll = false;
            this.m_IIOffsetCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_IIOffsetCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.m_IIOffsetCount.StyleController = this.m_LCParameters;
            this.m_IIOffsetCount.Value = 100;
            this.m_IIOffsetCount.Leave += new System.EventHandler(this.m_IIOffsetCount_Leave);
            // 
            // m_DISideAngle
            // 
            this.m_DISideAngle.AllowFormulaEdit = false;
            this.m_DISideAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DISideAngle, "m_DISideAngle");
            this.m_DISideAngle.MaxValue = 360D;
            this.m_DISideAngle.MinValue = -360D;
            this.m_DISideAngle.Name = "m_DISideAngle";
            this.m_DISideAngle.NeedSelectAll = false;
            this.m_DISideAngle.Parameters = null;
            this.m_DISideAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DISideAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons"))))});
            this.m_DISideAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DISideAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.m_DISideAngle.Properties.MinValue = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.m_DISideAngle.SpeedInput = false;
            this.m_DISideAngle.StyleController = this.m_LCParameters;
            this.m_DISideAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DISideAngle.Value = -90D;
            this.m_DISideAngle.ValueChanged += new System.EventHandler(this.m_DISideAngle_ValueChanged);
            this.m_DISideAngle.Leave += new System.EventHandler(this.m_DISideAngle_Leave);
            // 
            // m_DIAdvancingAngle
            // 
            this.m_DIAdvancingAngle.AllowFormulaEdit = false;
            this.m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAdvancingAngle, "m_DIAdvancingAngle");
            this.m_DIAdvancingAngle.MaxValue = 360D;
            this.m_DIAdvancingAngle.MinValue = -360D;
            this.m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            this.m_DIAdvancingAngle.NeedSelectAll = false;
            this.m_DIAdvancingAngle.Parameters = null;
            this.m_DIAdvancingAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAdvancingAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons"))))});
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] {
            360,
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
            // m_UCAngleLimits
            // 
            this.m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(this.m_UCAngleLimits, "m_UCAngleLimits");
            this.m_UCAngleLimits.Name = "m_UCAngleLimits";
            this.m_UCAngleLimits.Project = null;
            this.m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGMachiningOptions,
            this.m_LCGCIPOptions,
            this.m_LCGLayerParameters,
            this.m_LCGPathOptions,
            this.m_LCGAxisTiltOptions,
            this.m_LCGAxisLimits,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(312, 793);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // m_LCGMachiningOptions
            // 
            resources.ApplyResources(this.m_LCGMachiningOptions, "m_LCGMachiningOptions");
            this.m_LCGMachiningOptions.ExpandButtonVisible = true;
            this.m_LCGMachiningOptions.ExpandOnDoubleClick = true;
            this.m_LCGMachiningOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIToolpathDirections,
            this.m_LCISecondSideMachiningOrder,
            this.m_LCIFirstSideMachiningOrder,
            this.m_LCIFlipMachiningSides});
            this.m_LCGMachiningOptions.Location = new System.Drawing.Point(0, 0);
            this.m_LCGMachiningOptions.Name = "m_LCGMachiningOptions";
            this.m_LCGMachiningOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGMachiningOptions.Size = new System.Drawing.Size(312, 123);
            // 
            // m_LCIToolpathDirections
            // 
            this.m_LCIToolpathDirections.Control = this.m_CBEMachiningDirection;
            this.m_LCIToolpathDirections.Location = new System.Drawing.Point(0, 0);
            this.m_LCIToolpathDirections.Name = "m_LCIToolpathDirections";
            this.m_LCIToolpathDirections.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIToolpathDirections, "m_LCIToolpathDirections");
            this.m_LCIToolpathDirections.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCISecondSideMachiningOrder
            // 
            this.m_LCISecondSideMachiningOrder.Control = this.m_CBESecondSideMachiningOrder;
            this.m_LCISecondSideMachiningOrder.Location = new System.Drawing.Point(0, 48);
            this.m_LCISecondSideMachiningOrder.Name = "m_LCISecondSideMachiningOrder";
            this.m_LCISecondSideMachiningOrder.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCISecondSideMachiningOrder, "m_LCISecondSideMachiningOrder");
            this.m_LCISecondSideMachiningOrder.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCIFirstSideMachiningOrder
            // 
            this.m_LCIFirstSideMachiningOrder.Control = this.m_CBEFirstSideMachiningOrder;
            this.m_LCIFirstSideMachiningOrder.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFirstSideMachiningOrder.Name = "m_LCIFirstSideMachiningOrder";
            this.m_LCIFirstSideMachiningOrder.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIFirstSideMachiningOrder, "m_LCIFirstSideMachiningOrder");
            this.m_LCIFirstSideMachiningOrder.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCIFlipMachiningSides
            // 
            this.m_LCIFlipMachiningSides.Control = this.m_CEFlipMachiningSides;
            this.m_LCIFlipMachiningSides.Location = new System.Drawing.Point(0, 72);
            this.m_LCIFlipMachiningSides.Name = "m_LCIFlipMachiningSides";
            this.m_LCIFlipMachiningSides.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIFlipMachiningSides, "m_LCIFlipMachiningSides");
            this.m_LCIFlipMachiningSides.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCGCIPOptions
            // 
            resources.ApplyResources(this.m_LCGCIPOptions, "m_LCGCIPOptions");
            this.m_LCGCIPOptions.ExpandButtonVisible = true;
            this.m_LCGCIPOptions.Expanded = false;
            this.m_LCGCIPOptions.ExpandOnDoubleClick = true;
            this.m_LCGCIPOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_UCArcFitSettings});
            this.m_LCGCIPOptions.Location = new System.Drawing.Point(0, 324);
            this.m_LCGCIPOptions.Name = "m_LCGCIPOptions";
            this.m_LCGCIPOptions.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGCIPOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGCIPOptions.Size = new System.Drawing.Size(312, 30);
            // 
            // m_UCArcFitSettings
            // 
            this.m_UCArcFitSettings.Control = this.ucArcFitSettings1;
            this.m_UCArcFitSettings.Location = new System.Drawing.Point(0, 0);
            this.m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            this.m_UCArcFitSettings.Size = new System.Drawing.Size(306, 148);
            this.m_UCArcFitSettings.TextVisible = false;
            // 
            // m_LCGLayerParameters
            // 
            resources.ApplyResources(this.m_LCGLayerParameters, "m_LCGLayerParameters");
            this.m_LCGLayerParameters.ExpandButtonVisible = true;
            this.m_LCGLayerParameters.Expanded = false;
            this.m_LCGLayerParameters.ExpandOnDoubleClick = true;
            this.m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIWallThickness,
            this.m_LCILayerCount});
            this.m_LCGLayerParameters.Location = new System.Drawing.Point(0, 294);
            this.m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            this.m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLayerParameters.Size = new System.Drawing.Size(312, 30);
            // 
            // m_LCIWallThickness
            // 
            this.m_LCIWallThickness.Control = this.m_SEWallThickness;
            this.m_LCIWallThickness.Location = new System.Drawing.Point(0, 24);
            this.m_LCIWallThickness.Name = "m_LCIWallThickness";
            this.m_LCIWallThickness.Size = new System.Drawing.Size(286, 24);
            resources.ApplyResources(this.m_LCIWallThickness, "m_LCIWallThickness");
            this.m_LCIWallThickness.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCILayerCount
            // 
            this.m_LCILayerCount.Control = this.m_SELayerCount;
            this.m_LCILayerCount.Enabled = false;
            this.m_LCILayerCount.Location = new System.Drawing.Point(0, 0);
            this.m_LCILayerCount.Name = "m_LCILayerCount";
            this.m_LCILayerCount.Size = new System.Drawing.Size(286, 24);
            resources.ApplyResources(this.m_LCILayerCount, "m_LCILayerCount");
            this.m_LCILayerCount.TextSize = new System.Drawing.Size(136, 13);
            this.m_LCILayerCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCGPathOptions
            // 
            this.m_LCGPathOptions.ExpandButtonVisible = true;
            this.m_LCGPathOptions.ExpandOnDoubleClick = true;
            this.m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITolerance,
            this.m_LCIOffsetWidth,
            this.m_LCIStartOffset,
            this.layoutControlItem8,
            this.m_LCIOffsetCount,
            this.layoutControlItem12});
            this.m_LCGPathOptions.Location = new System.Drawing.Point(0, 123);
            this.m_LCGPathOptions.Name = "m_LCGPathOptions";
            this.m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGPathOptions.Size = new System.Drawing.Size(312, 171);
            resources.ApplyResources(this.m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCITolerance
            // 
            this.m_LCITolerance.Control = this.m_DITolerance;
            this.m_LCITolerance.Location = new System.Drawing.Point(0, 0);
            this.m_LCITolerance.Name = "m_LCITolerance";
            this.m_LCITolerance.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCITolerance, "m_LCITolerance");
            this.m_LCITolerance.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCIOffsetWidth
            // 
            this.m_LCIOffsetWidth.Control = this.m_DIOffsetWidth;
            this.m_LCIOffsetWidth.Location = new System.Drawing.Point(0, 72);
            this.m_LCIOffsetWidth.Name = "m_LCIOffsetWidth";
            this.m_LCIOffsetWidth.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIOffsetWidth, "m_LCIOffsetWidth");
            this.m_LCIOffsetWidth.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCIStartOffset
            // 
            this.m_LCIStartOffset.Control = this.m_DIStartOffset;
            this.m_LCIStartOffset.Enabled = false;
            this.m_LCIStartOffset.Location = new System.Drawing.Point(0, 96);
            this.m_LCIStartOffset.Name = "m_LCIStartOffset";
            this.m_LCIStartOffset.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIStartOffset, "m_LCIStartOffset");
            this.m_LCIStartOffset.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_CBEStraightening;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextSize = new System.Drawing.Size(136, 13);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIOffsetCount
            // 
            this.m_LCIOffsetCount.Control = this.m_IIOffsetCount;
            this.m_LCIOffsetCount.Location = new System.Drawing.Point(0, 48);
            this.m_LCIOffsetCount.Name = "m_LCIOffsetCount";
            this.m_LCIOffsetCount.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIOffsetCount, "m_LCIOffsetCount");
            this.m_LCIOffsetCount.TextSize = new System.Drawing.Size(136, 13);
            this.m_LCIOffsetCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.m_CBEOffsetMode;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCGAxisTiltOptions
            // 
            resources.ApplyResources(this.m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            this.m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            this.m_LCGAxisTiltOptions.Expanded = false;
            this.m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            this.m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISideAngle,
            this.m_LCIAdvancingAngle});
            this.m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 354);
            this.m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            this.m_LCGAxisTiltOptions.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisTiltOptions.Size = new System.Drawing.Size(312, 30);
            // 
            // m_LCISideAngle
            // 
            this.m_LCISideAngle.Control = this.m_DISideAngle;
            resources.ApplyResources(this.m_LCISideAngle, "m_LCISideAngle");
            this.m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            this.m_LCISideAngle.Name = "m_LCISideAngle";
            this.m_LCISideAngle.Size = new System.Drawing.Size(306, 24);
            this.m_LCISideAngle.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            this.m_LCIAdvancingAngle.Control = this.m_DIAdvancingAngle;
            resources.ApplyResources(this.m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            this.m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            this.m_LCIAdvancingAngle.Size = new System.Drawing.Size(306, 24);
            this.m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(136, 13);
            // 
            // m_LCGAxisLimits
            // 
            resources.ApplyResources(this.m_LCGAxisLimits, "m_LCGAxisLimits");
            this.m_LCGAxisLimits.ExpandButtonVisible = true;
            this.m_LCGAxisLimits.Expanded = false;
            this.m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.m_LCGAxisLimits.Location = new System.Drawing.Point(0, 384);
            this.m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            this.m_LCGAxisLimits.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxisLimits.Size = new System.Drawing.Size(312, 30);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.m_UCAngleLimits;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(306, 187);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 414);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(312, 379);
            // 
            // m_TabLinks
            // 
            this.m_TabLinks.Controls.Add(this.m_LCLinks);
            this.m_TabLinks.Name = "m_TabLinks";
            resources.ApplyResources(this.m_TabLinks, "m_TabLinks");
            // 
            // m_LCLinks
            // 
            this.m_LCLinks.Controls.Add(this.m_DIToolpathRetractDistance);
            this.m_LCLinks.Controls.Add(this.m_CBEToolpathConnectionType);
            this.m_LCLinks.Controls.Add(this.m_DIToolpathMinimalRetractDistance);
            resources.ApplyResources(this.m_LCLinks, "m_LCLinks");
            this.m_LCLinks.Name = "m_LCLinks";
            this.m_LCLinks.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.m_LCLinks.Root = this.Root;
            // 
            // m_DIToolpathRetractDistance
            // 
            this.m_DIToolpathRetractDistance.AllowFormulaEdit = false;
            this.m_DIToolpathRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIToolpathRetractDistance, "m_DIToolpathRetractDistance");
            this.m_DIToolpathRetractDistance.MaxValue = 1000D;
            this.m_DIToolpathRetractDistance.MenuManager = this.m_BarMgr;
            this.m_DIToolpathRetractDistance.MinValue = 0D;
            this.m_DIToolpathRetractDistance.Name = "m_DIToolpathRetractDistance";
            this.m_DIToolpathRetractDistance.NeedSelectAll = false;
            this.m_DIToolpathRetractDistance.Parameters = null;
            this.m_DIToolpathRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIToolpathRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIToolpathRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIToolpathRetractDistance.Properties.Buttons"))))});
            this.m_DIToolpathRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIToolpathRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolpathRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIToolpathRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolpathRetractDistance.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_DIToolpathRetractDistance.SpeedInput = false;
            this.m_DIToolpathRetractDistance.StyleController = this.m_LCLinks;
            this.m_DIToolpathRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIToolpathRetractDistance.Value = 2D;
            this.m_DIToolpathRetractDistance.ValueChanged += new System.EventHandler(this.m_DIToolpathRetractDistance_ValueChanged);
            // 
            // m_CBEToolpathConnectionType
            // 
            resources.ApplyResources(this.m_CBEToolpathConnectionType, "m_CBEToolpathConnectionType");
            this.m_CBEToolpathConnectionType.MenuManager = this.m_BarMgr;
            this.m_CBEToolpathConnectionType.Name = "m_CBEToolpathConnectionType";
            this.m_CBEToolpathConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEToolpathConnectionType.Properties.Buttons"))))});
            this.m_CBEToolpathConnectionType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEToolpathConnectionType.Properties.Items"),
            resources.GetString("m_CBEToolpathConnectionType.Properties.Items1"),
            resources.GetString("m_CBEToolpathConnectionType.Properties.Items2"),
            resources.GetString("m_CBEToolpathConnectionType.Properties.Items3")});
            this.m_CBEToolpathConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEToolpathConnectionType.StyleController = this.m_LCLinks;
            this.m_CBEToolpathConnectionType.SelectedIndexChanged += new System.EventHandler(this.m_CBEToolpathConnectionType_SelectedIndexChanged);
            // 
            // m_DIToolpathMinimalRetractDistance
            // 
            this.m_DIToolpathMinimalRetractDistance.AllowFormulaEdit = false;
            this.m_DIToolpathMinimalRetractDistance.CustomSuffix = "";
            resources.ApplyResources(this.m_DIToolpathMinimalRetractDistance, "m_DIToolpathMinimalRetractDistance");
            this.m_DIToolpathMinimalRetractDistance.MaxValue = 1000D;
            this.m_DIToolpathMinimalRetractDistance.MenuManager = this.m_BarMgr;
            this.m_DIToolpathMinimalRetractDistance.MinValue = 0D;
            this.m_DIToolpathMinimalRetractDistance.Name = "m_DIToolpathMinimalRetractDistance";
            this.m_DIToolpathMinimalRetractDistance.NeedSelectAll = false;
            this.m_DIToolpathMinimalRetractDistance.Parameters = null;
            this.m_DIToolpathMinimalRetractDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIToolpathMinimalRetractDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIToolpathMinimalRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIToolpathMinimalRetractDistance.Properties.Buttons"))))});
            this.m_DIToolpathMinimalRetractDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIToolpathMinimalRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolpathMinimalRetractDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIToolpathMinimalRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolpathMinimalRetractDistance.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.m_DIToolpathMinimalRetractDistance.SpeedInput = false;
            this.m_DIToolpathMinimalRetractDistance.StyleController = this.m_LCLinks;
            this.m_DIToolpathMinimalRetractDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIToolpathMinimalRetractDistance.Value = 10D;
            this.m_DIToolpathMinimalRetractDistance.ValueChanged += new System.EventHandler(this.m_DIToolpathMinimalRetractDistance_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGToolpathConnection,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(312, 793);
            this.Root.TextVisible = false;
            // 
            // m_LCGToolpathConnection
            // 
            this.m_LCGToolpathConnection.ExpandButtonVisible = true;
            this.m_LCGToolpathConnection.ExpandOnDoubleClick = true;
            this.m_LCGToolpathConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem6});
            this.m_LCGToolpathConnection.Location = new System.Drawing.Point(0, 0);
            this.m_LCGToolpathConnection.Name = "m_LCGToolpathConnection";
            this.m_LCGToolpathConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGToolpathConnection.Size = new System.Drawing.Size(312, 99);
            resources.ApplyResources(this.m_LCGToolpathConnection, "m_LCGToolpathConnection");
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.m_DIToolpathRetractDistance;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_CBEToolpathConnectionType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_DIToolpathMinimalRetractDistance;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 99);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(312, 694);
            // 
            // m_TabTechnology
            // 
            this.m_TabTechnology.Controls.Add(this.m_LayoutControlTool);
            this.m_TabTechnology.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.m_TabTechnology.Name = "m_TabTechnology";
            resources.ApplyResources(this.m_TabTechnology, "m_TabTechnology");
            // 
            // m_LayoutControlTool
            // 
            this.m_LayoutControlTool.Controls.Add(this.m_ComboConnectionType);
            this.m_LayoutControlTool.Controls.Add(this.m_DIConnectionFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadOutFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DILeadInFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_DIContourFeed);
            this.m_LayoutControlTool.Controls.Add(this.m_ComboTechnologyType);
            resources.ApplyResources(this.m_LayoutControlTool, "m_LayoutControlTool");
            this.m_LayoutControlTool.Name = "m_LayoutControlTool";
            this.m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            this.m_LayoutControlTool.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.m_LayoutControlTool.Root = this.m_LCToolRoot;
            // 
            // m_ComboConnectionType
            // 
            resources.ApplyResources(this.m_ComboConnectionType, "m_ComboConnectionType");
            this.m_ComboConnectionType.MenuManager = this.m_BarMgr;
            this.m_ComboConnectionType.Name = "m_ComboConnectionType";
            this.m_ComboConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboConnectionType.Properties.Buttons"))))});
            this.m_ComboConnectionType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboConnectionType.Properties.Items")});
            this.m_ComboConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboConnectionType.StyleController = this.m_LayoutControlTool;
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
            this.m_DIConnectionFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIConnectionFeed.SpeedInput = true;
            this.m_DIConnectionFeed.StyleController = this.m_LayoutControlTool;
            this.m_DIConnectionFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIConnectionFeed.Value = 3000D;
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
            this.m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.m_DILeadOutFeed.EditValueChanged += new System.EventHandler(this.m_DILeadOutFeed_EditValueChanged);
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
            this.m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.m_DILeadInFeed.EditValueChanged += new System.EventHandler(this.m_DILeadInFeed_EditValueChanged);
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
            this.m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.m_DIContourFeed.EditValueChanged += new System.EventHandler(this.m_DIContourFeed_EditValueChanged);
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(this.m_ComboTechnologyType, "m_ComboTechnologyType");
            this.m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            this.m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            this.m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            this.m_ComboTechnologyType.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboTechnologyType.Properties.Items")});
            this.m_ComboTechnologyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboTechnologyType.StyleController = this.m_LayoutControlTool;
            // 
            // m_LCToolRoot
            // 
            this.m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_LCToolRoot.GroupBordersVisible = false;
            this.m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGTechnology,
            this.emptySpaceItem1});
            this.m_LCToolRoot.Name = "m_LCToolRoot";
            this.m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            this.m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCToolRoot.Size = new System.Drawing.Size(312, 793);
            this.m_LCToolRoot.TextVisible = false;
            // 
            // m_LCGTechnology
            // 
            this.m_LCGTechnology.ExpandButtonVisible = true;
            this.m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITechType,
            this.m_LCIContourFeed,
            this.m_LCILeadInFeed,
            this.m_LCILeadOutFeed,
            this.m_LCIConnectionFeed,
            this.m_LCIConnectionType});
            this.m_LCGTechnology.Location = new System.Drawing.Point(0, 0);
            this.m_LCGTechnology.Name = "m_LCGTechnology";
            this.m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTechnology.Size = new System.Drawing.Size(312, 171);
            resources.ApplyResources(this.m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            this.m_LCITechType.Control = this.m_ComboTechnologyType;
            this.m_LCITechType.Location = new System.Drawing.Point(0, 0);
            this.m_LCITechType.Name = "m_LCITechType";
            this.m_LCITechType.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCITechType, "m_LCITechType");
            this.m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            this.m_LCIContourFeed.Control = this.m_DIContourFeed;
            this.m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIContourFeed.Name = "m_LCIContourFeed";
            this.m_LCIContourFeed.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIContourFeed, "m_LCIContourFeed");
            this.m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            this.m_LCILeadInFeed.Control = this.m_DILeadInFeed;
            this.m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            this.m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            this.m_LCILeadInFeed.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCILeadInFeed, "m_LCILeadInFeed");
            this.m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            this.m_LCILeadOutFeed.Control = this.m_DILeadOutFeed;
            this.m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            this.m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            this.m_LCILeadOutFeed.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCILeadOutFeed, "m_LCILeadOutFeed");
            this.m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIConnectionFeed
            // 
            this.m_LCIConnectionFeed.Control = this.m_DIConnectionFeed;
            this.m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 96);
            this.m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            this.m_LCIConnectionFeed.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIConnectionFeed, "m_LCIConnectionFeed");
            this.m_LCIConnectionFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIConnectionType
            // 
            this.m_LCIConnectionType.Control = this.m_ComboConnectionType;
            this.m_LCIConnectionType.Location = new System.Drawing.Point(0, 120);
            this.m_LCIConnectionType.Name = "m_LCIConnectionType";
            this.m_LCIConnectionType.Size = new System.Drawing.Size(306, 24);
            resources.ApplyResources(this.m_LCIConnectionType, "m_LCIConnectionType");
            this.m_LCIConnectionType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 171);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(312, 622);
            // 
            // m_PopupMenuContours
            // 
            this.m_PopupMenuContours.Manager = this.m_BarMgr;
            this.m_PopupMenuContours.Name = "m_PopupMenuContours";
            // 
            // m_PopupMenuEdges
            // 
            this.m_PopupMenuEdges.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISetContourStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BSISetContourEnd)});
            this.m_PopupMenuEdges.Manager = this.m_BarMgr;
            this.m_PopupMenuEdges.Name = "m_PopupMenuEdges";
            // 
            // UserControlSideLaserThinWallConstantOffset
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TabControl);
            this.Name = "UserControlSideLaserThinWallConstantOffset";
            this.Controls.SetChildIndex(this.m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_TabControl)).EndInit();
            this.m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            this.m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometry)).EndInit();
            this.m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DITotalArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGeometryRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEdgesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFacesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourStartPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourEndPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalContourLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITotalArea)).EndInit();
            this.m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCParameters)).EndInit();
            this.m_LCParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEOffsetMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEMachiningDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBESecondSideMachiningOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEFirstSideMachiningOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEFlipMachiningSides.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEWallThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SELayerCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffsetWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStartOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEStraightening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_IIOffsetCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DISideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAdvancingAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGMachiningOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolpathDirections)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISecondSideMachiningOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFirstSideMachiningOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipMachiningSides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGCIPOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_UCArcFitSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLayerParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWallThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILayerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPathOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffsetCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisTiltOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISideAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdvancingAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxisLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCLinks)).EndInit();
            this.m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolpathRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEToolpathConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolpathMinimalRetractDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGToolpathConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControlTool)).EndInit();
            this.m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIConnectionFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadOutFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DILeadInFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboTechnologyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCToolRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadInFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILeadOutFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuContours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
