using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public class SCBuildBLISK : Core.UI.CommandSideControlBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SCBuildBLISK()
        {
            InitializeComponent();
        }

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCBuildBLISK));
            m_TabControl = new DevExpress.XtraTab.XtraTabControl();
            dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(components);
            m_TabGeometry = new DevExpress.XtraTab.XtraTabPage();
            m_LCGeometry = new DevExpress.XtraLayout.LayoutControl();
            m_UCSelectCentralAxis = new CAM.UserControls.UCSelectOperationAxis();
            m_UCConversionTolerances = new Core.UI.Controls.UserControlBrepMeshConversionTolerances();
            m_UCBaseBodyFacesSelection = new UserControlFaceSetSelection();
            m_TBOpName = new DevExpress.XtraEditors.TextEdit();
            m_BarMgr = new DevExpress.XtraBars.BarManager(components);
            m_BSISaveDefaults = new DevExpress.XtraBars.BarButtonItem();
            m_BSIResetDefaults = new DevExpress.XtraBars.BarButtonItem();
            m_UCBuildBodyFaceSelection = new UserControlFaceSetSelection();
            m_LCGeometryRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIOpName = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIBaseBodyFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIBuildBodyFaces = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGAxisSelection = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISelectCentralAxis = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabParameters = new DevExpress.XtraTab.XtraTabPage();
            m_LCOperationParameters = new DevExpress.XtraLayout.LayoutControl();
            m_UCNormalsChangeRateSmoothingSettings = new CAM.UserControls.UCNormalsChangeRateSmoothingSettings();
            m_UCArcFitSettings = new CAM.UserControls.UCArcFitSettings();
            m_IILayerCount = new Core.UI.Controls.IntegerInputSpinEdit();
            m_DIOffset = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIConnectionFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DISafeRetractFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DISafeRetractDistance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIContourTolerance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_UCAngleLimits = new CAM.UserControls.UserControlNormalAngleLimits();
            m_DISideAngle = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIAdvancingAngle = new Core.UI.Controls.DoubleInputSpinEdit();
            m_SELayerAngle = new DevExpress.XtraEditors.SpinEdit();
            m_SELayerHeight = new DevExpress.XtraEditors.SpinEdit();
            m_DILayerAngleIncrement = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DISideAngleBoundary = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIAdvancingAngleBoundary = new Core.UI.Controls.DoubleInputSpinEdit();
            m_CECreateBoundaryPath = new DevExpress.XtraEditors.CheckEdit();
            m_CEBoundaryPathFirst = new DevExpress.XtraEditors.CheckEdit();
            m_CBFlipNormals = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGOperationParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIConnectionFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISafeRetractDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGAxisLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIOperationAxis = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGPathOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIContourTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIArcFitSettings = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIFlipNormals = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCINormalSmoothing = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGAxisTiltOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISideAngle = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAdvancingAngle = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGLayerParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCILayerAngle = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILayerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILayerAngleIncrement = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIOffset = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILayerCount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGBoundaryOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCISideAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAdvancingAngleBoundary = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            m_TabPattern = new DevExpress.XtraTab.XtraTabPage();
            m_LCPattern = new DevExpress.XtraLayout.LayoutControl();
            m_DIAngleDelta = new Core.UI.Controls.DoubleInputSpinEdit();
            m_IIInstances = new Core.UI.Controls.IntegerInputSpinEdit();
            m_ComboPatternType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_CEPatternSorting = new DevExpress.XtraEditors.ComboBoxEdit();
            m_LCGPattern = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCGPatternParams = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPatternAngleDelta = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPatternInstanceCount = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPattern = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPatternSorting = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_TabLinks = new DevExpress.XtraTab.XtraTabPage();
            m_LCLinks = new DevExpress.XtraLayout.LayoutControl();
            m_UCConnectionSettings = new CAM.UserControls.UCConnectionSettings();
            m_LCGLinks = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_TabTechnology = new DevExpress.XtraTab.XtraTabPage();
            m_LayoutControlTool = new DevExpress.XtraLayout.LayoutControl();
            m_DILeadOutFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DILeadInFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIContourFeed = new Core.UI.Controls.DoubleInputSpinEdit();
            m_ComboTechnologyType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_ComboSpotType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_DIPathWidth = new Core.UI.Controls.DoubleInputSpinEdit();
            m_LCToolRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            m_LCGWeldingParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPathWidth = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCISpotType = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGTechnology = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCITechType = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIContourFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadInFeed = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCILeadOutFeed = new DevExpress.XtraLayout.LayoutControlItem();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            popupMenuDefaults = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)m_TabControl).BeginInit();
            m_TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dpiAwareImageCollection).BeginInit();
            m_TabGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometry).BeginInit();
            m_LCGeometry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_TBOpName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_BarMgr).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometryRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOpName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBaseBodyFaces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBuildBodyFaces).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisSelection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectCentralAxis).BeginInit();
            m_TabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCOperationParameters).BeginInit();
            m_LCOperationParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_IILayerCount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIOffset.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConnectionFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourTolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISideAngle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAdvancingAngle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_SELayerAngle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_SELayerHeight.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DILayerAngleIncrement.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISideAngleBoundary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAdvancingAngleBoundary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CECreateBoundaryPath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CEBoundaryPathFirst.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBFlipNormals.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOperationParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConnectionFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisLimits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOperationAxis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPathOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourTolerance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIArcFitSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIFlipNormals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCINormalSmoothing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisTiltOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISideAngle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAdvancingAngle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGLayerParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerAngle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerAngleIncrement).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGBoundaryOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISideAngleBoundary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAdvancingAngleBoundary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            m_TabPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCPattern).BeginInit();
            m_LCPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleDelta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_IIInstances.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboPatternType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CEPatternSorting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPattern).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPatternParams).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternAngleDelta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternInstanceCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPattern).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternSorting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            m_TabLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCLinks).BeginInit();
            m_LCLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LCGLinks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            m_TabTechnology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_LayoutControlTool).BeginInit();
            m_LayoutControlTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DILeadOutFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DILeadInFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourFeed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboTechnologyType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboSpotType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPathWidth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCToolRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGWeldingParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPathWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISpotType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGTechnology).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITechType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadInFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadOutFeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuDefaults).BeginInit();
            SuspendLayout();
            // 
            // m_TabControl
            // 
            m_TabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] { new DevExpress.XtraTab.Buttons.CustomHeaderButton() });
            resources.ApplyResources(m_TabControl, "m_TabControl");
            m_TabControl.Images = dpiAwareImageCollection;
            m_TabControl.Name = "m_TabControl";
            m_TabControl.SelectedTabPage = m_TabGeometry;
            m_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { m_TabGeometry, m_TabParameters, m_TabPattern, m_TabLinks, m_TabTechnology });
            m_TabControl.CustomHeaderButtonClick += m_TabControl_CustomHeaderButtonClick;
            // 
            // dpiAwareImageCollection
            // 
            dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] { new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"), new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144) }) });
            dpiAwareImageCollection.Owner = this;
            dpiAwareImageCollection.Stream = (DevExpress.Utils.DPIAwareImageCollectionStreamer)resources.GetObject("dpiAwareImageCollection.Stream");
            // 
            // m_TabGeometry
            // 
            m_TabGeometry.Controls.Add(m_LCGeometry);
            m_TabGeometry.Name = "m_TabGeometry";
            resources.ApplyResources(m_TabGeometry, "m_TabGeometry");
            // 
            // m_LCGeometry
            // 
            m_LCGeometry.Controls.Add(m_UCSelectCentralAxis);
            m_LCGeometry.Controls.Add(m_UCConversionTolerances);
            m_LCGeometry.Controls.Add(m_UCBaseBodyFacesSelection);
            m_LCGeometry.Controls.Add(m_TBOpName);
            m_LCGeometry.Controls.Add(m_UCBuildBodyFaceSelection);
            resources.ApplyResources(m_LCGeometry, "m_LCGeometry");
            m_LCGeometry.Name = "m_LCGeometry";
            m_LCGeometry.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1245, 596, 650, 400);
            m_LCGeometry.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LCGeometry.Root = m_LCGeometryRoot;
            // 
            // m_UCSelectCentralAxis
            // 
            resources.ApplyResources(m_UCSelectCentralAxis, "m_UCSelectCentralAxis");
            m_UCSelectCentralAxis.AxisOperation = null;
            m_UCSelectCentralAxis.Name = "m_UCSelectCentralAxis";
            // 
            // m_UCConversionTolerances
            // 
            resources.ApplyResources(m_UCConversionTolerances, "m_UCConversionTolerances");
            m_UCConversionTolerances.Name = "m_UCConversionTolerances";
            m_UCConversionTolerances.Settings = null;
            // 
            // m_UCBaseBodyFacesSelection
            // 
            m_UCBaseBodyFacesSelection.FaceSetName = "BaseBodyFaceSet";
            resources.ApplyResources(m_UCBaseBodyFacesSelection, "m_UCBaseBodyFacesSelection");
            m_UCBaseBodyFacesSelection.Name = "m_UCBaseBodyFacesSelection";
            // 
            // m_TBOpName
            // 
            resources.ApplyResources(m_TBOpName, "m_TBOpName");
            m_TBOpName.MenuManager = m_BarMgr;
            m_TBOpName.Name = "m_TBOpName";
            m_TBOpName.StyleController = m_LCGeometry;
            // 
            // m_BarMgr
            // 
            m_BarMgr.DockingEnabled = false;
            m_BarMgr.Form = this;
            m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] { m_BSISaveDefaults, m_BSIResetDefaults });
            m_BarMgr.MaxItemId = 15;
            // 
            // m_BSISaveDefaults
            // 
            resources.ApplyResources(m_BSISaveDefaults, "m_BSISaveDefaults");
            m_BSISaveDefaults.Id = 13;
            m_BSISaveDefaults.Name = "m_BSISaveDefaults";
            m_BSISaveDefaults.ItemClick += m_BSISaveDefaults_ItemClick;
            // 
            // m_BSIResetDefaults
            // 
            resources.ApplyResources(m_BSIResetDefaults, "m_BSIResetDefaults");
            m_BSIResetDefaults.Id = 14;
            m_BSIResetDefaults.Name = "m_BSIResetDefaults";
            m_BSIResetDefaults.ItemClick += m_BSIResetDefaults_ItemClick;
            // 
            // m_UCBuildBodyFaceSelection
            // 
            m_UCBuildBodyFaceSelection.FaceSetName = "BuildBodyFaceSet";
            resources.ApplyResources(m_UCBuildBodyFaceSelection, "m_UCBuildBodyFaceSelection");
            m_UCBuildBodyFaceSelection.Name = "m_UCBuildBodyFaceSelection";
            m_UCBuildBodyFaceSelection.Load += m_UCFaceSelection1_Load;
            // 
            // m_LCGeometryRoot
            // 
            m_LCGeometryRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGeometryRoot.GroupBordersVisible = false;
            m_LCGeometryRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIOpName, m_LCIBaseBodyFaces, m_LCIBuildBodyFaces, m_LCGAxisSelection });
            m_LCGeometryRoot.Name = "Root";
            m_LCGeometryRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCGeometryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGeometryRoot.Size = new System.Drawing.Size(343, 795);
            m_LCGeometryRoot.TextVisible = false;
            // 
            // m_LCIOpName
            // 
            m_LCIOpName.Control = m_TBOpName;
            m_LCIOpName.Location = new System.Drawing.Point(0, 0);
            m_LCIOpName.Name = "m_LCIOpName";
            m_LCIOpName.Size = new System.Drawing.Size(343, 24);
            resources.ApplyResources(m_LCIOpName, "m_LCIOpName");
            m_LCIOpName.TextSize = new System.Drawing.Size(31, 13);
            // 
            // m_LCIBaseBodyFaces
            // 
            resources.ApplyResources(m_LCIBaseBodyFaces, "m_LCIBaseBodyFaces");
            m_LCIBaseBodyFaces.ExpandButtonVisible = true;
            m_LCIBaseBodyFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            m_LCIBaseBodyFaces.Location = new System.Drawing.Point(0, 105);
            m_LCIBaseBodyFaces.Name = "m_LCIBaseBodyFaces";
            m_LCIBaseBodyFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCIBaseBodyFaces.Size = new System.Drawing.Size(343, 151);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_UCBaseBodyFacesSelection;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(337, 124);
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextVisible = false;
            // 
            // m_LCIBuildBodyFaces
            // 
            resources.ApplyResources(m_LCIBuildBodyFaces, "m_LCIBuildBodyFaces");
            m_LCIBuildBodyFaces.ExpandButtonVisible = true;
            m_LCIBuildBodyFaces.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, emptySpaceItem3, layoutControlGroup1 });
            m_LCIBuildBodyFaces.Location = new System.Drawing.Point(0, 256);
            m_LCIBuildBodyFaces.Name = "m_LCIBuildBodyFaces";
            m_LCIBuildBodyFaces.OptionsItemText.TextToControlDistance = 3;
            m_LCIBuildBodyFaces.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCIBuildBodyFaces.Size = new System.Drawing.Size(343, 539);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = m_UCBuildBodyFaceSelection;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(337, 119);
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 149);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(337, 363);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.Expanded = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 119);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(337, 30);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = m_UCConversionTolerances;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(317, 124);
            layoutControlItem5.TextVisible = false;
            // 
            // m_LCGAxisSelection
            // 
            m_LCGAxisSelection.ExpandButtonVisible = true;
            m_LCGAxisSelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISelectCentralAxis });
            m_LCGAxisSelection.Location = new System.Drawing.Point(0, 24);
            m_LCGAxisSelection.Name = "m_LCGAxisSelection";
            m_LCGAxisSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisSelection.Size = new System.Drawing.Size(343, 81);
            resources.ApplyResources(m_LCGAxisSelection, "m_LCGAxisSelection");
            // 
            // m_LCISelectCentralAxis
            // 
            m_LCISelectCentralAxis.Control = m_UCSelectCentralAxis;
            m_LCISelectCentralAxis.Location = new System.Drawing.Point(0, 0);
            m_LCISelectCentralAxis.Name = "m_LCISelectCentralAxis";
            m_LCISelectCentralAxis.Size = new System.Drawing.Size(337, 54);
            m_LCISelectCentralAxis.TextVisible = false;
            // 
            // m_TabParameters
            // 
            m_TabParameters.Controls.Add(m_LCOperationParameters);
            m_TabParameters.Name = "m_TabParameters";
            resources.ApplyResources(m_TabParameters, "m_TabParameters");
            // 
            // m_LCOperationParameters
            // 
            m_LCOperationParameters.Controls.Add(m_UCNormalsChangeRateSmoothingSettings);
            m_LCOperationParameters.Controls.Add(m_UCArcFitSettings);
            m_LCOperationParameters.Controls.Add(m_IILayerCount);
            m_LCOperationParameters.Controls.Add(m_DIOffset);
            m_LCOperationParameters.Controls.Add(m_DIConnectionFeed);
            m_LCOperationParameters.Controls.Add(m_DISafeRetractFeed);
            m_LCOperationParameters.Controls.Add(m_DISafeRetractDistance);
            m_LCOperationParameters.Controls.Add(m_DIContourTolerance);
            m_LCOperationParameters.Controls.Add(m_UCAngleLimits);
            m_LCOperationParameters.Controls.Add(m_DISideAngle);
            m_LCOperationParameters.Controls.Add(m_DIAdvancingAngle);
            m_LCOperationParameters.Controls.Add(m_SELayerAngle);
            m_LCOperationParameters.Controls.Add(m_SELayerHeight);
            m_LCOperationParameters.Controls.Add(m_DILayerAngleIncrement);
            m_LCOperationParameters.Controls.Add(m_DISideAngleBoundary);
            m_LCOperationParameters.Controls.Add(m_DIAdvancingAngleBoundary);
            m_LCOperationParameters.Controls.Add(m_CECreateBoundaryPath);
            m_LCOperationParameters.Controls.Add(m_CEBoundaryPathFirst);
            m_LCOperationParameters.Controls.Add(m_CBFlipNormals);
            resources.ApplyResources(m_LCOperationParameters, "m_LCOperationParameters");
            m_LCOperationParameters.Name = "m_LCOperationParameters";
            m_LCOperationParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2731, 218, 829, 710);
            m_LCOperationParameters.Root = Root;
            // 
            // m_UCNormalsChangeRateSmoothingSettings
            // 
            resources.ApplyResources(m_UCNormalsChangeRateSmoothingSettings, "m_UCNormalsChangeRateSmoothingSettings");
            m_UCNormalsChangeRateSmoothingSettings.Name = "m_UCNormalsChangeRateSmoothingSettings";
            m_UCNormalsChangeRateSmoothingSettings.Settings = null;
            // 
            // m_UCArcFitSettings
            // 
            m_UCArcFitSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(m_UCArcFitSettings, "m_UCArcFitSettings");
            m_UCArcFitSettings.FireSettingsChangedEvent = false;
            m_UCArcFitSettings.Name = "m_UCArcFitSettings";
            m_UCArcFitSettings.Settings = null;
            // 
            // m_IILayerCount
            // 
            resources.ApplyResources(m_IILayerCount, "m_IILayerCount");
            m_IILayerCount.MaxValue = 0;
            m_IILayerCount.MenuManager = m_BarMgr;
            m_IILayerCount.MinValue = 0;
            m_IILayerCount.Name = "m_IILayerCount";
            m_IILayerCount.NeedSelectAll = false;
            m_IILayerCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_IILayerCount.Properties.Buttons"))))});
            m_IILayerCount.StyleController = m_LCOperationParameters;
            m_IILayerCount.Value = 10;
            // 
            // m_DIOffset
            // 
            m_DIOffset.AllowFormulaEdit = false;
            m_DIOffset.CustomSuffix = "";
            resources.ApplyResources(m_DIOffset, "m_DIOffset");
            m_DIOffset.MaxValue = 0D;
            m_DIOffset.MenuManager = m_BarMgr;
            m_DIOffset.MinValue = 0D;
            m_DIOffset.Name = "m_DIOffset";
            m_DIOffset.NeedSelectAll = false;
            m_DIOffset.Parameters = null;
            m_DIOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIOffset.Properties.Buttons"))))});
            m_DIOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIOffset.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIOffset.SpeedInput = false;
            m_DIOffset.StyleController = m_LCOperationParameters;
            m_DIOffset.UsedUnit = Core.UI.UnitTypes.LINEAR;
            m_DIOffset.Value = 2D;
            // 
            // m_DIConnectionFeed
            // 
            m_DIConnectionFeed.AllowFormulaEdit = false;
            m_DIConnectionFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIConnectionFeed, "m_DIConnectionFeed");
            m_DIConnectionFeed.MaxValue = 0D;
            m_DIConnectionFeed.MenuManager = m_BarMgr;
            m_DIConnectionFeed.MinValue = 0D;
            m_DIConnectionFeed.Name = "m_DIConnectionFeed";
            m_DIConnectionFeed.NeedSelectAll = false;
            m_DIConnectionFeed.Parameters = null;
            m_DIConnectionFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIConnectionFeed.Properties.Buttons"))))});
            m_DIConnectionFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DIConnectionFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.Properties.EditFormat.FormatString = "0.####";
            m_DIConnectionFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConnectionFeed.SpeedInput = false;
            m_DIConnectionFeed.StyleController = m_LCOperationParameters;
            m_DIConnectionFeed.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIConnectionFeed.Value = 0D;
            // 
            // m_DISafeRetractFeed
            // 
            m_DISafeRetractFeed.AllowFormulaEdit = false;
            m_DISafeRetractFeed.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractFeed, "m_DISafeRetractFeed");
            m_DISafeRetractFeed.MaxValue = 0D;
            m_DISafeRetractFeed.MenuManager = m_BarMgr;
            m_DISafeRetractFeed.MinValue = 0D;
            m_DISafeRetractFeed.Name = "m_DISafeRetractFeed";
            m_DISafeRetractFeed.NeedSelectAll = false;
            m_DISafeRetractFeed.Parameters = null;
            m_DISafeRetractFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractFeed.Properties.Buttons"))))});
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DISafeRetractFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.Properties.EditFormat.FormatString = "0.####";
            m_DISafeRetractFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractFeed.SpeedInput = false;
            m_DISafeRetractFeed.StyleController = m_LCOperationParameters;
            m_DISafeRetractFeed.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DISafeRetractFeed.Value = 0D;
            // 
            // m_DISafeRetractDistance
            // 
            m_DISafeRetractDistance.AllowFormulaEdit = false;
            m_DISafeRetractDistance.CustomSuffix = "";
            resources.ApplyResources(m_DISafeRetractDistance, "m_DISafeRetractDistance");
            m_DISafeRetractDistance.MaxValue = 0D;
            m_DISafeRetractDistance.MenuManager = m_BarMgr;
            m_DISafeRetractDistance.MinValue = 0D;
            m_DISafeRetractDistance.Name = "m_DISafeRetractDistance";
            m_DISafeRetractDistance.NeedSelectAll = false;
            m_DISafeRetractDistance.Parameters = null;
            m_DISafeRetractDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISafeRetractDistance.Properties.Buttons"))))});
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatString = "0.####";
            m_DISafeRetractDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.Properties.EditFormat.FormatString = "0.####";
            m_DISafeRetractDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISafeRetractDistance.SpeedInput = false;
            m_DISafeRetractDistance.StyleController = m_LCOperationParameters;
            m_DISafeRetractDistance.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DISafeRetractDistance.Value = 0D;
            // 
            // m_DIContourTolerance
            // 
            m_DIContourTolerance.AllowFormulaEdit = false;
            m_DIContourTolerance.CustomSuffix = "";
            resources.ApplyResources(m_DIContourTolerance, "m_DIContourTolerance");
            m_DIContourTolerance.MaxValue = 10D;
            m_DIContourTolerance.MenuManager = m_BarMgr;
            m_DIContourTolerance.MinValue = 0.0001D;
            m_DIContourTolerance.Name = "m_DIContourTolerance";
            m_DIContourTolerance.NeedSelectAll = false;
            m_DIContourTolerance.Parameters = null;
            m_DIContourTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourTolerance.Properties.Buttons"))))});
            m_DIContourTolerance.Properties.DisplayFormat.FormatString = "0.####";
            m_DIContourTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.EditFormat.FormatString = "0.####";
            m_DIContourTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourTolerance.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            m_DIContourTolerance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 262144 });
            m_DIContourTolerance.SpeedInput = false;
            m_DIContourTolerance.StyleController = m_LCOperationParameters;
            m_DIContourTolerance.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIContourTolerance.Value = 0.01D;
            // 
            // m_UCAngleLimits
            // 
            m_UCAngleLimits.AngleLimits = null;
            resources.ApplyResources(m_UCAngleLimits, "m_UCAngleLimits");
            m_UCAngleLimits.Name = "m_UCAngleLimits";
            m_UCAngleLimits.Project = null;
            m_UCAngleLimits.ShowActiveReferenceFrameSymbol = false;
            // 
            // m_DISideAngle
            // 
            m_DISideAngle.AllowFormulaEdit = false;
            m_DISideAngle.CustomSuffix = "";
            resources.ApplyResources(m_DISideAngle, "m_DISideAngle");
            m_DISideAngle.MaxValue = 100D;
            m_DISideAngle.MinValue = -100D;
            m_DISideAngle.Name = "m_DISideAngle";
            m_DISideAngle.NeedSelectAll = false;
            m_DISideAngle.Parameters = null;
            m_DISideAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngle.Properties.Buttons"))))});
            m_DISideAngle.Properties.DisplayFormat.FormatString = "0.####";
            m_DISideAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngle.Properties.EditFormat.FormatString = "0.####";
            m_DISideAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngle.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DISideAngle.Properties.MinValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
            m_DISideAngle.SpeedInput = false;
            m_DISideAngle.StyleController = m_LCOperationParameters;
            m_DISideAngle.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DISideAngle.Value = 0D;
            m_DISideAngle.ValueChanged += m_DISideAngle_ValueChanged;
            m_DISideAngle.Leave += m_DISideAngle_Leave;
            // 
            // m_DIAdvancingAngle
            // 
            m_DIAdvancingAngle.AllowFormulaEdit = false;
            m_DIAdvancingAngle.CustomSuffix = "";
            resources.ApplyResources(m_DIAdvancingAngle, "m_DIAdvancingAngle");
            m_DIAdvancingAngle.MaxValue = 100D;
            m_DIAdvancingAngle.MinValue = -100D;
            m_DIAdvancingAngle.Name = "m_DIAdvancingAngle";
            m_DIAdvancingAngle.NeedSelectAll = false;
            m_DIAdvancingAngle.Parameters = null;
            m_DIAdvancingAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngle.Properties.Buttons"))))});
            m_DIAdvancingAngle.Properties.DisplayFormat.FormatString = "0.####";
            m_DIAdvancingAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngle.Properties.EditFormat.FormatString = "0.####";
            m_DIAdvancingAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngle.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DIAdvancingAngle.Properties.MinValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
            m_DIAdvancingAngle.SpeedInput = false;
            m_DIAdvancingAngle.StyleController = m_LCOperationParameters;
            m_DIAdvancingAngle.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIAdvancingAngle.Value = 0D;
            m_DIAdvancingAngle.ValueChanged += m_DIAdvancingAngle_ValueChanged;
            m_DIAdvancingAngle.Leave += m_DIAdvancingAngle_Leave;
            // 
            // m_SELayerAngle
            // 
            resources.ApplyResources(m_SELayerAngle, "m_SELayerAngle");
            m_SELayerAngle.Name = "m_SELayerAngle";
            m_SELayerAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerAngle.Properties.Buttons"))))});
            m_SELayerAngle.Properties.DisplayFormat.FormatString = "###0.000 °";
            m_SELayerAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerAngle.Properties.MaskSettings.Set("mask", "####0.000");
            m_SELayerAngle.Properties.MaskSettings.Set("culture", null);
            m_SELayerAngle.StyleController = m_LCOperationParameters;
            // 
            // m_SELayerHeight
            // 
            resources.ApplyResources(m_SELayerHeight, "m_SELayerHeight");
            m_SELayerHeight.Name = "m_SELayerHeight";
            m_SELayerHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SELayerHeight.Properties.Buttons"))))});
            m_SELayerHeight.Properties.DisplayFormat.FormatString = "0.000 mm";
            m_SELayerHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_SELayerHeight.Properties.MaskSettings.Set("mask", "0.000");
            m_SELayerHeight.Properties.MaskSettings.Set("culture", null);
            m_SELayerHeight.StyleController = m_LCOperationParameters;
            // 
            // m_DILayerAngleIncrement
            // 
            m_DILayerAngleIncrement.AllowFormulaEdit = false;
            m_DILayerAngleIncrement.CustomSuffix = "";
            resources.ApplyResources(m_DILayerAngleIncrement, "m_DILayerAngleIncrement");
            m_DILayerAngleIncrement.MaxValue = 0D;
            m_DILayerAngleIncrement.MinValue = 0D;
            m_DILayerAngleIncrement.Name = "m_DILayerAngleIncrement";
            m_DILayerAngleIncrement.NeedSelectAll = false;
            m_DILayerAngleIncrement.Parameters = null;
            m_DILayerAngleIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILayerAngleIncrement.Properties.Buttons"))))});
            m_DILayerAngleIncrement.Properties.DisplayFormat.FormatString = "0.### °";
            m_DILayerAngleIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILayerAngleIncrement.Properties.EditFormat.FormatString = "0.### °";
            m_DILayerAngleIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILayerAngleIncrement.SpeedInput = false;
            m_DILayerAngleIncrement.StyleController = m_LCOperationParameters;
            m_DILayerAngleIncrement.UsedUnit = Core.UI.UnitTypes.ANGULAR;
            m_DILayerAngleIncrement.Value = 0D;
            // 
            // m_DISideAngleBoundary
            // 
            m_DISideAngleBoundary.AllowFormulaEdit = false;
            m_DISideAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(m_DISideAngleBoundary, "m_DISideAngleBoundary");
            m_DISideAngleBoundary.MaxValue = 100D;
            m_DISideAngleBoundary.MinValue = -100D;
            m_DISideAngleBoundary.Name = "m_DISideAngleBoundary";
            m_DISideAngleBoundary.NeedSelectAll = false;
            m_DISideAngleBoundary.Parameters = null;
            m_DISideAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DISideAngleBoundary.Properties.Buttons"))))});
            m_DISideAngleBoundary.Properties.DisplayFormat.FormatString = "0.####";
            m_DISideAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngleBoundary.Properties.EditFormat.FormatString = "0.####";
            m_DISideAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISideAngleBoundary.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DISideAngleBoundary.Properties.MinValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
            m_DISideAngleBoundary.SpeedInput = false;
            m_DISideAngleBoundary.StyleController = m_LCOperationParameters;
            m_DISideAngleBoundary.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DISideAngleBoundary.Value = 0D;
            // 
            // m_DIAdvancingAngleBoundary
            // 
            m_DIAdvancingAngleBoundary.AllowFormulaEdit = false;
            m_DIAdvancingAngleBoundary.CustomSuffix = "";
            resources.ApplyResources(m_DIAdvancingAngleBoundary, "m_DIAdvancingAngleBoundary");
            m_DIAdvancingAngleBoundary.MaxValue = 100D;
            m_DIAdvancingAngleBoundary.MinValue = -100D;
            m_DIAdvancingAngleBoundary.Name = "m_DIAdvancingAngleBoundary";
            m_DIAdvancingAngleBoundary.NeedSelectAll = false;
            m_DIAdvancingAngleBoundary.Parameters = null;
            m_DIAdvancingAngleBoundary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAdvancingAngleBoundary.Properties.Buttons"))))});
            m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatString = "0.####";
            m_DIAdvancingAngleBoundary.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatString = "0.####";
            m_DIAdvancingAngleBoundary.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAdvancingAngleBoundary.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            m_DIAdvancingAngleBoundary.Properties.MinValue = new decimal(new int[] { 100, 0, 0, int.MinValue });
            m_DIAdvancingAngleBoundary.SpeedInput = false;
            m_DIAdvancingAngleBoundary.StyleController = m_LCOperationParameters;
            m_DIAdvancingAngleBoundary.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIAdvancingAngleBoundary.Value = 0D;
            // 
            // m_CECreateBoundaryPath
            // 
            resources.ApplyResources(m_CECreateBoundaryPath, "m_CECreateBoundaryPath");
            m_CECreateBoundaryPath.Name = "m_CECreateBoundaryPath";
            m_CECreateBoundaryPath.Properties.Caption = resources.GetString("m_CECreateBoundaryPath.Properties.Caption");
            m_CECreateBoundaryPath.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CECreateBoundaryPath.Properties.GlyphAlignment");
            m_CECreateBoundaryPath.StyleController = m_LCOperationParameters;
            // 
            // m_CEBoundaryPathFirst
            // 
            resources.ApplyResources(m_CEBoundaryPathFirst, "m_CEBoundaryPathFirst");
            m_CEBoundaryPathFirst.Name = "m_CEBoundaryPathFirst";
            m_CEBoundaryPathFirst.Properties.Caption = resources.GetString("m_CEBoundaryPathFirst.Properties.Caption");
            m_CEBoundaryPathFirst.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("m_CEBoundaryPathFirst.Properties.GlyphAlignment");
            m_CEBoundaryPathFirst.StyleController = m_LCOperationParameters;
            // 
            // m_CBFlipNormals
            // 
            resources.ApplyResources(m_CBFlipNormals, "m_CBFlipNormals");
            m_CBFlipNormals.Name = "m_CBFlipNormals";
            m_CBFlipNormals.Properties.Caption = resources.GetString("m_CBFlipNormals.Properties.Caption");
            m_CBFlipNormals.StyleController = m_LCOperationParameters;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCGOperationParameters, m_LCGAxisLimits, m_LCGPathOptions, emptySpaceItem2, m_LCGAxisTiltOptions, m_LCGLayerParameters, m_LCGBoundaryOptions });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(343, 795);
            Root.TextVisible = false;
            // 
            // m_LCGOperationParameters
            // 
            m_LCGOperationParameters.ExpandButtonVisible = true;
            m_LCGOperationParameters.ExpandOnDoubleClick = true;
            m_LCGOperationParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIConnectionFeed, m_LCISafeRetractFeed, m_LCISafeRetractDistance });
            m_LCGOperationParameters.Location = new System.Drawing.Point(0, 0);
            m_LCGOperationParameters.Name = "m_LCGOperationParameters";
            m_LCGOperationParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGOperationParameters.Size = new System.Drawing.Size(343, 99);
            resources.ApplyResources(m_LCGOperationParameters, "m_LCGOperationParameters");
            // 
            // m_LCIConnectionFeed
            // 
            m_LCIConnectionFeed.Control = m_DIConnectionFeed;
            m_LCIConnectionFeed.Location = new System.Drawing.Point(0, 48);
            m_LCIConnectionFeed.Name = "m_LCIConnectionFeed";
            m_LCIConnectionFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCIConnectionFeed, "m_LCIConnectionFeed");
            m_LCIConnectionFeed.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCISafeRetractFeed
            // 
            m_LCISafeRetractFeed.AppearanceItemCaption.Options.UseTextOptions = true;
            m_LCISafeRetractFeed.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_LCISafeRetractFeed.Control = m_DISafeRetractFeed;
            m_LCISafeRetractFeed.Location = new System.Drawing.Point(0, 24);
            m_LCISafeRetractFeed.Name = "m_LCISafeRetractFeed";
            m_LCISafeRetractFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCISafeRetractFeed, "m_LCISafeRetractFeed");
            m_LCISafeRetractFeed.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCISafeRetractDistance
            // 
            m_LCISafeRetractDistance.Control = m_DISafeRetractDistance;
            m_LCISafeRetractDistance.Location = new System.Drawing.Point(0, 0);
            m_LCISafeRetractDistance.Name = "m_LCISafeRetractDistance";
            m_LCISafeRetractDistance.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCISafeRetractDistance, "m_LCISafeRetractDistance");
            m_LCISafeRetractDistance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGAxisLimits
            // 
            m_LCGAxisLimits.ExpandButtonVisible = true;
            m_LCGAxisLimits.Expanded = false;
            m_LCGAxisLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIOperationAxis });
            m_LCGAxisLimits.Location = new System.Drawing.Point(0, 627);
            m_LCGAxisLimits.Name = "m_LCGAxisLimits";
            m_LCGAxisLimits.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisLimits.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(m_LCGAxisLimits, "m_LCGAxisLimits");
            // 
            // m_LCIOperationAxis
            // 
            m_LCIOperationAxis.Control = m_UCAngleLimits;
            m_LCIOperationAxis.Location = new System.Drawing.Point(0, 0);
            m_LCIOperationAxis.Name = "m_LCIOperationAxis";
            m_LCIOperationAxis.Size = new System.Drawing.Size(300, 187);
            m_LCIOperationAxis.TextVisible = false;
            // 
            // m_LCGPathOptions
            // 
            m_LCGPathOptions.ExpandButtonVisible = true;
            m_LCGPathOptions.ExpandOnDoubleClick = true;
            m_LCGPathOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIContourTolerance, m_LCIArcFitSettings, m_LCIFlipNormals, m_LCINormalSmoothing});
            m_LCGPathOptions.Location = new System.Drawing.Point(0, 246);
            m_LCGPathOptions.Name = "m_LCGPathOptions";
            m_LCGPathOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPathOptions.Size = new System.Drawing.Size(343, 321);
            resources.ApplyResources(m_LCGPathOptions, "m_LCGPathOptions");
            // 
            // m_LCIContourTolerance
            // 
            m_LCIContourTolerance.Control = m_DIContourTolerance;
            m_LCIContourTolerance.Location = new System.Drawing.Point(0, 0);
            m_LCIContourTolerance.Name = "m_LCIContourTolerance";
            m_LCIContourTolerance.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCIContourTolerance, "m_LCIContourTolerance");
            m_LCIContourTolerance.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIArcFitSettings
            // 
            m_LCIArcFitSettings.Control = m_UCArcFitSettings;
            m_LCIArcFitSettings.Location = new System.Drawing.Point(0, 48);
            m_LCIArcFitSettings.Name = "m_LCIArcFitSettings";
            m_LCIArcFitSettings.Size = new System.Drawing.Size(337, 148);
            m_LCIArcFitSettings.TextVisible = false;
            // 
            // m_LCIFlipNormals
            // 
            m_LCIFlipNormals.Control = m_CBFlipNormals;
            resources.ApplyResources(m_LCIFlipNormals, "m_LCIFlipNormals");
            m_LCIFlipNormals.Location = new System.Drawing.Point(0, 24);
            m_LCIFlipNormals.Name = "m_LCIFlipNormals";
            m_LCIFlipNormals.Size = new System.Drawing.Size(337, 24);
            m_LCIFlipNormals.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCINormalSmoothing
            // 
            m_LCINormalSmoothing.Control = m_UCNormalsChangeRateSmoothingSettings;
            m_LCINormalSmoothing.Location = new System.Drawing.Point(0, 196);
            m_LCINormalSmoothing.Name = "m_LCINormalSmoothing";
            m_LCINormalSmoothing.Size = new System.Drawing.Size(337, 98);
            m_LCINormalSmoothing.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 657);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(343, 138);
            // 
            // m_LCGAxisTiltOptions
            // 
            m_LCGAxisTiltOptions.ExpandButtonVisible = true;
            m_LCGAxisTiltOptions.Expanded = false;
            m_LCGAxisTiltOptions.ExpandOnDoubleClick = true;
            m_LCGAxisTiltOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISideAngle, m_LCIAdvancingAngle });
            m_LCGAxisTiltOptions.Location = new System.Drawing.Point(0, 597);
            m_LCGAxisTiltOptions.Name = "m_LCGAxisTiltOptions";
            m_LCGAxisTiltOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGAxisTiltOptions.Size = new System.Drawing.Size(343, 30);
            resources.ApplyResources(m_LCGAxisTiltOptions, "m_LCGAxisTiltOptions");
            // 
            // m_LCISideAngle
            // 
            m_LCISideAngle.Control = m_DISideAngle;
            resources.ApplyResources(m_LCISideAngle, "m_LCISideAngle");
            m_LCISideAngle.Location = new System.Drawing.Point(0, 0);
            m_LCISideAngle.Name = "m_LCISideAngle";
            m_LCISideAngle.Size = new System.Drawing.Size(317, 24);
            m_LCISideAngle.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIAdvancingAngle
            // 
            m_LCIAdvancingAngle.Control = m_DIAdvancingAngle;
            resources.ApplyResources(m_LCIAdvancingAngle, "m_LCIAdvancingAngle");
            m_LCIAdvancingAngle.Location = new System.Drawing.Point(0, 24);
            m_LCIAdvancingAngle.Name = "m_LCIAdvancingAngle";
            m_LCIAdvancingAngle.Size = new System.Drawing.Size(317, 24);
            m_LCIAdvancingAngle.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGLayerParameters
            // 
            resources.ApplyResources(m_LCGLayerParameters, "m_LCGLayerParameters");
            m_LCGLayerParameters.ExpandButtonVisible = true;
            m_LCGLayerParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCILayerAngle, m_LCILayerHeight, m_LCILayerAngleIncrement, m_LCIOffset, m_LCILayerCount});
            m_LCGLayerParameters.Location = new System.Drawing.Point(0, 99);
            m_LCGLayerParameters.Name = "m_LCGLayerParameters";
            m_LCGLayerParameters.OptionsItemText.TextToControlDistance = 3;
            m_LCGLayerParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGLayerParameters.Size = new System.Drawing.Size(343, 147);
            // 
            // m_LCILayerAngle
            // 
            m_LCILayerAngle.Control = m_SELayerAngle;
            resources.ApplyResources(m_LCILayerAngle, "m_LCILayerAngle");
            m_LCILayerAngle.Location = new System.Drawing.Point(0, 48);
            m_LCILayerAngle.Name = "m_LCILayerAngle";
            m_LCILayerAngle.Size = new System.Drawing.Size(337, 24);
            m_LCILayerAngle.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCILayerHeight
            // 
            m_LCILayerHeight.Control = m_SELayerHeight;
            resources.ApplyResources(m_LCILayerHeight, "m_LCILayerHeight");
            m_LCILayerHeight.Location = new System.Drawing.Point(0, 72);
            m_LCILayerHeight.Name = "m_LCILayerHeight";
            m_LCILayerHeight.Size = new System.Drawing.Size(337, 24);
            m_LCILayerHeight.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCILayerAngleIncrement
            // 
            m_LCILayerAngleIncrement.Control = m_DILayerAngleIncrement;
            resources.ApplyResources(m_LCILayerAngleIncrement, "m_LCILayerAngleIncrement");
            m_LCILayerAngleIncrement.Location = new System.Drawing.Point(0, 96);
            m_LCILayerAngleIncrement.Name = "m_LCILayerAngleIncrement";
            m_LCILayerAngleIncrement.Size = new System.Drawing.Size(337, 24);
            m_LCILayerAngleIncrement.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIOffset
            // 
            m_LCIOffset.Control = m_DIOffset;
            resources.ApplyResources(m_LCIOffset, "m_LCIOffset");
            m_LCIOffset.Location = new System.Drawing.Point(0, 0);
            m_LCIOffset.Name = "m_LCIOffset";
            m_LCIOffset.Size = new System.Drawing.Size(337, 24);
            m_LCIOffset.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCILayerCount
            // 
            m_LCILayerCount.Control = m_IILayerCount;
            resources.ApplyResources(m_LCILayerCount, "m_LCILayerCount");
            m_LCILayerCount.Location = new System.Drawing.Point(0, 24);
            m_LCILayerCount.Name = "m_LCILayerCount";
            m_LCILayerCount.Size = new System.Drawing.Size(337, 24);
            m_LCILayerCount.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCGBoundaryOptions
            // 
            resources.ApplyResources(m_LCGBoundaryOptions, "m_LCGBoundaryOptions");
            m_LCGBoundaryOptions.ExpandButtonVisible = true;
            m_LCGBoundaryOptions.Expanded = false;
            m_LCGBoundaryOptions.ExpandOnDoubleClick = true;
            m_LCGBoundaryOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCISideAngleBoundary, m_LCIAdvancingAngleBoundary, layoutControlItem17, layoutControlItem18 });
            m_LCGBoundaryOptions.Location = new System.Drawing.Point(0, 567);
            m_LCGBoundaryOptions.Name = "m_LCGBoundaryOptions";
            m_LCGBoundaryOptions.OptionsItemText.TextToControlDistance = 3;
            m_LCGBoundaryOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGBoundaryOptions.Size = new System.Drawing.Size(343, 30);
            // 
            // m_LCISideAngleBoundary
            // 
            m_LCISideAngleBoundary.Control = m_DISideAngleBoundary;
            resources.ApplyResources(m_LCISideAngleBoundary, "m_LCISideAngleBoundary");
            m_LCISideAngleBoundary.Location = new System.Drawing.Point(0, 48);
            m_LCISideAngleBoundary.Name = "m_LCISideAngleBoundary";
            m_LCISideAngleBoundary.Size = new System.Drawing.Size(317, 24);
            m_LCISideAngleBoundary.TextSize = new System.Drawing.Size(106, 13);
            // 
            // m_LCIAdvancingAngleBoundary
            // 
            m_LCIAdvancingAngleBoundary.Control = m_DIAdvancingAngleBoundary;
            resources.ApplyResources(m_LCIAdvancingAngleBoundary, "m_LCIAdvancingAngleBoundary");
            m_LCIAdvancingAngleBoundary.Location = new System.Drawing.Point(0, 72);
            m_LCIAdvancingAngleBoundary.Name = "m_LCIAdvancingAngleBoundary";
            m_LCIAdvancingAngleBoundary.Size = new System.Drawing.Size(317, 24);
            m_LCIAdvancingAngleBoundary.TextSize = new System.Drawing.Size(106, 13);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = m_CECreateBoundaryPath;
            resources.ApplyResources(layoutControlItem17, "layoutControlItem17");
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(317, 24);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = m_CEBoundaryPathFirst;
            resources.ApplyResources(layoutControlItem18, "layoutControlItem18");
            layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(317, 24);
            layoutControlItem18.TextVisible = false;
            // 
            // m_TabPattern
            // 
            m_TabPattern.Controls.Add(m_LCPattern);
            m_TabPattern.Name = "m_TabPattern";
            resources.ApplyResources(m_TabPattern, "m_TabPattern");
            // 
            // m_LCPattern
            // 
            m_LCPattern.Controls.Add(m_DIAngleDelta);
            m_LCPattern.Controls.Add(m_IIInstances);
            m_LCPattern.Controls.Add(m_ComboPatternType);
            m_LCPattern.Controls.Add(m_CEPatternSorting);
            resources.ApplyResources(m_LCPattern, "m_LCPattern");
            m_LCPattern.Name = "m_LCPattern";
            m_LCPattern.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 415, 650, 400);
            m_LCPattern.Root = m_LCGPattern;
            // 
            // m_DIAngleDelta
            // 
            m_DIAngleDelta.AllowFormulaEdit = false;
            m_DIAngleDelta.CustomSuffix = "";
            resources.ApplyResources(m_DIAngleDelta, "m_DIAngleDelta");
            m_DIAngleDelta.MaxValue = 0D;
            m_DIAngleDelta.MinValue = 0D;
            m_DIAngleDelta.Name = "m_DIAngleDelta";
            m_DIAngleDelta.NeedSelectAll = false;
            m_DIAngleDelta.Parameters = null;
            m_DIAngleDelta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleDelta.Properties.Buttons"))))});
            m_DIAngleDelta.Properties.DisplayFormat.FormatString = "0.####";
            m_DIAngleDelta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleDelta.Properties.EditFormat.FormatString = "0.####";
            m_DIAngleDelta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleDelta.SpeedInput = false;
            m_DIAngleDelta.StyleController = m_LCPattern;
            m_DIAngleDelta.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIAngleDelta.Value = 45D;
            // 
            // m_IIInstances
            // 
            resources.ApplyResources(m_IIInstances, "m_IIInstances");
            m_IIInstances.MaxValue = 0;
            m_IIInstances.MinValue = 0;
            m_IIInstances.Name = "m_IIInstances";
            m_IIInstances.NeedSelectAll = false;
            m_IIInstances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_IIInstances.Properties.Buttons"))))});
            m_IIInstances.StyleController = m_LCPattern;
            m_IIInstances.Value = 4;
            m_IIInstances.EditValueChanged += m_IIInstances_EditValueChanged;
            // 
            // m_ComboPatternType
            // 
            resources.ApplyResources(m_ComboPatternType, "m_ComboPatternType");
            m_ComboPatternType.Name = "m_ComboPatternType";
            m_ComboPatternType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboPatternType.Properties.Buttons"))))});
            m_ComboPatternType.Properties.Items.AddRange(new object[] { resources.GetString("m_ComboPatternType.Properties.Items"), resources.GetString("m_ComboPatternType.Properties.Items1"), resources.GetString("m_ComboPatternType.Properties.Items2") });
            m_ComboPatternType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_ComboPatternType.StyleController = m_LCPattern;
            m_ComboPatternType.SelectedIndexChanged += m_ComboPatternType_SelectedIndexChanged;
            // 
            // m_CEPatternSorting
            // 
            resources.ApplyResources(m_CEPatternSorting, "m_CEPatternSorting");
            m_CEPatternSorting.MenuManager = m_BarMgr;
            m_CEPatternSorting.Name = "m_CEPatternSorting";
            m_CEPatternSorting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CEPatternSorting.Properties.Buttons"))))});
            m_CEPatternSorting.Properties.Items.AddRange(new object[] { resources.GetString("m_CEPatternSorting.Properties.Items"), resources.GetString("m_CEPatternSorting.Properties.Items1") });
            m_CEPatternSorting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_CEPatternSorting.StyleController = m_LCPattern;
            // 
            // m_LCGPattern
            // 
            m_LCGPattern.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGPattern.GroupBordersVisible = false;
            m_LCGPattern.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem4, m_LCGPatternParams});
            m_LCGPattern.Name = "Root";
            m_LCGPattern.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPattern.Size = new System.Drawing.Size(343, 795);
            m_LCGPattern.TextVisible = false;
            // 
            // m_LCGPatternParams
            // 
            m_LCGPatternParams.ExpandButtonVisible = true;
            m_LCGPatternParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIPatternAngleDelta, m_LCIPatternInstanceCount, m_LCIPattern, m_LCIPatternSorting});
            m_LCGPatternParams.Location = new System.Drawing.Point(0, 0);
            m_LCGPatternParams.Name = "m_LCGPatternParams";
            m_LCGPatternParams.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPatternParams.Size = new System.Drawing.Size(343, 123);
            resources.ApplyResources(m_LCGPatternParams, "m_LCGPatternParams");
            // 
            // m_LCIPatternAngleDelta
            // 
            m_LCIPatternAngleDelta.Control = m_DIAngleDelta;
            resources.ApplyResources(m_LCIPatternAngleDelta, "m_LCIPatternAngleDelta");
            m_LCIPatternAngleDelta.Location = new System.Drawing.Point(0, 72);
            m_LCIPatternAngleDelta.Name = "m_LCIPatternAngleDelta";
            m_LCIPatternAngleDelta.Size = new System.Drawing.Size(337, 24);
            m_LCIPatternAngleDelta.TextSize = new System.Drawing.Size(65, 13);
            // 
            // m_LCIPatternInstanceCount
            // 
            m_LCIPatternInstanceCount.Control = m_IIInstances;
            resources.ApplyResources(m_LCIPatternInstanceCount, "m_LCIPatternInstanceCount");
            m_LCIPatternInstanceCount.Location = new System.Drawing.Point(0, 48);
            m_LCIPatternInstanceCount.Name = "m_LCIPatternInstanceCount";
            m_LCIPatternInstanceCount.Size = new System.Drawing.Size(337, 24);
            m_LCIPatternInstanceCount.TextSize = new System.Drawing.Size(65, 13);
            // 
            // m_LCIPattern
            // 
            m_LCIPattern.Control = m_ComboPatternType;
            resources.ApplyResources(m_LCIPattern, "m_LCIPattern");
            m_LCIPattern.Location = new System.Drawing.Point(0, 0);
            m_LCIPattern.Name = "m_LCIPattern";
            m_LCIPattern.Size = new System.Drawing.Size(337, 24);
            m_LCIPattern.TextSize = new System.Drawing.Size(65, 13);
            // 
            // m_LCIPatternSorting
            // 
            m_LCIPatternSorting.Control = m_CEPatternSorting;
            m_LCIPatternSorting.Location = new System.Drawing.Point(0, 24);
            m_LCIPatternSorting.Name = "m_LCIPatternSorting";
            m_LCIPatternSorting.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCIPatternSorting, "m_LCIPatternSorting");
            m_LCIPatternSorting.TextSize = new System.Drawing.Size(65, 13);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(0, 123);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(343, 672);
            // 
            // m_TabLinks
            // 
            m_TabLinks.Controls.Add(m_LCLinks);
            m_TabLinks.Name = "m_TabLinks";
            resources.ApplyResources(m_TabLinks, "m_TabLinks");
            // 
            // m_LCLinks
            // 
            m_LCLinks.Controls.Add(m_UCConnectionSettings);
            resources.ApplyResources(m_LCLinks, "m_LCLinks");
            m_LCLinks.Name = "m_LCLinks";
            m_LCLinks.Root = m_LCGLinks;
            // 
            // m_UCConnectionSettings
            // 
            resources.ApplyResources(m_UCConnectionSettings, "m_UCConnectionSettings");
            m_UCConnectionSettings.AxisParent = null;
            m_UCConnectionSettings.Command = null;
            m_UCConnectionSettings.FireSettingsChangedEvent = false;
            m_UCConnectionSettings.Name = "m_UCConnectionSettings";
            m_UCConnectionSettings.Settings = null;
            m_UCConnectionSettings.TableRotationJoints = null;
            // 
            // m_LCGLinks
            // 
            m_LCGLinks.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCGLinks.GroupBordersVisible = false;
            m_LCGLinks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, emptySpaceItem5 });
            m_LCGLinks.Name = "m_LCGLinks";
            m_LCGLinks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGLinks.Size = new System.Drawing.Size(343, 795);
            m_LCGLinks.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = m_UCConnectionSettings;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(343, 750);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(0, 750);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(343, 45);
            // 
            // m_TabTechnology
            // 
            m_TabTechnology.Controls.Add(m_LayoutControlTool);
            m_TabTechnology.Name = "m_TabTechnology";
            resources.ApplyResources(m_TabTechnology, "m_TabTechnology");
            // 
            // m_LayoutControlTool
            // 
            m_LayoutControlTool.Controls.Add(m_DILeadOutFeed);
            m_LayoutControlTool.Controls.Add(m_DILeadInFeed);
            m_LayoutControlTool.Controls.Add(m_DIContourFeed);
            m_LayoutControlTool.Controls.Add(m_ComboTechnologyType);
            m_LayoutControlTool.Controls.Add(m_ComboSpotType);
            m_LayoutControlTool.Controls.Add(m_DIPathWidth);
            resources.ApplyResources(m_LayoutControlTool, "m_LayoutControlTool");
            m_LayoutControlTool.Name = "m_LayoutControlTool";
            m_LayoutControlTool.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(897, 449, 650, 400);
            m_LayoutControlTool.Root = m_LCToolRoot;
            // 
            // m_DILeadOutFeed
            // 
            m_DILeadOutFeed.AllowFormulaEdit = false;
            m_DILeadOutFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadOutFeed, "m_DILeadOutFeed");
            m_DILeadOutFeed.MaxValue = 9999999999D;
            m_DILeadOutFeed.MinValue = 0.001D;
            m_DILeadOutFeed.Name = "m_DILeadOutFeed";
            m_DILeadOutFeed.NeedSelectAll = false;
            m_DILeadOutFeed.Parameters = null;
            m_DILeadOutFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadOutFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadOutFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadOutFeed.Properties.Buttons"))))});
            m_DILeadOutFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DILeadOutFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.EditFormat.FormatString = "0.####";
            m_DILeadOutFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadOutFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadOutFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadOutFeed.SpeedInput = false;
            m_DILeadOutFeed.StyleController = m_LayoutControlTool;
            m_DILeadOutFeed.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DILeadOutFeed.Value = 150D;
            // 
            // m_DILeadInFeed
            // 
            m_DILeadInFeed.AllowFormulaEdit = false;
            m_DILeadInFeed.CustomSuffix = "";
            resources.ApplyResources(m_DILeadInFeed, "m_DILeadInFeed");
            m_DILeadInFeed.MaxValue = 9999999999D;
            m_DILeadInFeed.MinValue = 0.001D;
            m_DILeadInFeed.Name = "m_DILeadInFeed";
            m_DILeadInFeed.NeedSelectAll = false;
            m_DILeadInFeed.Parameters = null;
            m_DILeadInFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DILeadInFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DILeadInFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DILeadInFeed.Properties.Buttons"))))});
            m_DILeadInFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DILeadInFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.EditFormat.FormatString = "0.####";
            m_DILeadInFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DILeadInFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DILeadInFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DILeadInFeed.SpeedInput = false;
            m_DILeadInFeed.StyleController = m_LayoutControlTool;
            m_DILeadInFeed.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DILeadInFeed.Value = 150D;
            // 
            // m_DIContourFeed
            // 
            m_DIContourFeed.AllowFormulaEdit = false;
            m_DIContourFeed.CustomSuffix = "";
            resources.ApplyResources(m_DIContourFeed, "m_DIContourFeed");
            m_DIContourFeed.MaxValue = 9999999999D;
            m_DIContourFeed.MinValue = 0.001D;
            m_DIContourFeed.Name = "m_DIContourFeed";
            m_DIContourFeed.NeedSelectAll = false;
            m_DIContourFeed.Parameters = null;
            m_DIContourFeed.Properties.Appearance.Options.UseTextOptions = true;
            m_DIContourFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIContourFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourFeed.Properties.Buttons"))))});
            m_DIContourFeed.Properties.DisplayFormat.FormatString = "0.####";
            m_DIContourFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.EditFormat.FormatString = "0.####";
            m_DIContourFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIContourFeed.Properties.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            m_DIContourFeed.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIContourFeed.SpeedInput = false;
            m_DIContourFeed.StyleController = m_LayoutControlTool;
            m_DIContourFeed.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIContourFeed.Value = 250D;
            // 
            // m_ComboTechnologyType
            // 
            resources.ApplyResources(m_ComboTechnologyType, "m_ComboTechnologyType");
            m_ComboTechnologyType.Name = "m_ComboTechnologyType";
            m_ComboTechnologyType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboTechnologyType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboTechnologyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboTechnologyType.Properties.Buttons"))))});
            m_ComboTechnologyType.Properties.Items.AddRange(new object[] { resources.GetString("m_ComboTechnologyType.Properties.Items") });
            m_ComboTechnologyType.StyleController = m_LayoutControlTool;
            // 
            // m_ComboSpotType
            // 
            resources.ApplyResources(m_ComboSpotType, "m_ComboSpotType");
            m_ComboSpotType.Name = "m_ComboSpotType";
            m_ComboSpotType.Properties.Appearance.Options.UseTextOptions = true;
            m_ComboSpotType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_ComboSpotType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboSpotType.Properties.Buttons"))))});
            m_ComboSpotType.Properties.Items.AddRange(new object[] { resources.GetString("m_ComboSpotType.Properties.Items") });
            m_ComboSpotType.StyleController = m_LayoutControlTool;
            // 
            // m_DIPathWidth
            // 
            m_DIPathWidth.AllowFormulaEdit = false;
            m_DIPathWidth.CustomSuffix = "";
            resources.ApplyResources(m_DIPathWidth, "m_DIPathWidth");
            m_DIPathWidth.MaxValue = 9999999999999D;
            m_DIPathWidth.MinValue = 0.001D;
            m_DIPathWidth.Name = "m_DIPathWidth";
            m_DIPathWidth.NeedSelectAll = false;
            m_DIPathWidth.Parameters = null;
            m_DIPathWidth.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPathWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPathWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPathWidth.Properties.Buttons"))))});
            m_DIPathWidth.Properties.DisplayFormat.FormatString = "0.####";
            m_DIPathWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.EditFormat.FormatString = "0.####";
            m_DIPathWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPathWidth.Properties.MaxValue = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            m_DIPathWidth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIPathWidth.SpeedInput = false;
            m_DIPathWidth.StyleController = m_LayoutControlTool;
            m_DIPathWidth.UsedUnit = Core.UI.UnitTypes.NONE;
            m_DIPathWidth.Value = 0.1D;
            // 
            // m_LCToolRoot
            // 
            m_LCToolRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            m_LCToolRoot.GroupBordersVisible = false;
            m_LCToolRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, m_LCGWeldingParameters, m_LCGTechnology });
            m_LCToolRoot.Name = "Root";
            m_LCToolRoot.OptionsItemText.TextToControlDistance = 16;
            m_LCToolRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCToolRoot.Size = new System.Drawing.Size(343, 795);
            m_LCToolRoot.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(343, 597);
            // 
            // m_LCGWeldingParameters
            // 
            m_LCGWeldingParameters.ExpandButtonVisible = true;
            m_LCGWeldingParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIPathWidth, m_LCISpotType });
            m_LCGWeldingParameters.Location = new System.Drawing.Point(0, 0);
            m_LCGWeldingParameters.Name = "m_LCGWeldingParameters";
            m_LCGWeldingParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGWeldingParameters.Size = new System.Drawing.Size(343, 75);
            resources.ApplyResources(m_LCGWeldingParameters, "m_LCGWeldingParameters");
            // 
            // m_LCIPathWidth
            // 
            m_LCIPathWidth.Control = m_DIPathWidth;
            m_LCIPathWidth.Location = new System.Drawing.Point(0, 24);
            m_LCIPathWidth.Name = "m_LCIPathWidth";
            m_LCIPathWidth.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCIPathWidth, "m_LCIPathWidth");
            m_LCIPathWidth.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCISpotType
            // 
            m_LCISpotType.Control = m_ComboSpotType;
            m_LCISpotType.Location = new System.Drawing.Point(0, 0);
            m_LCISpotType.Name = "m_LCISpotType";
            m_LCISpotType.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCISpotType, "m_LCISpotType");
            m_LCISpotType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCGTechnology
            // 
            m_LCGTechnology.ExpandButtonVisible = true;
            m_LCGTechnology.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCITechType, m_LCIContourFeed, m_LCILeadInFeed, m_LCILeadOutFeed });
            m_LCGTechnology.Location = new System.Drawing.Point(0, 75);
            m_LCGTechnology.Name = "m_LCGTechnology";
            m_LCGTechnology.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGTechnology.Size = new System.Drawing.Size(343, 123);
            resources.ApplyResources(m_LCGTechnology, "m_LCGTechnology");
            // 
            // m_LCITechType
            // 
            m_LCITechType.Control = m_ComboTechnologyType;
            m_LCITechType.Location = new System.Drawing.Point(0, 0);
            m_LCITechType.Name = "m_LCITechType";
            m_LCITechType.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCITechType, "m_LCITechType");
            m_LCITechType.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCIContourFeed
            // 
            m_LCIContourFeed.Control = m_DIContourFeed;
            m_LCIContourFeed.Location = new System.Drawing.Point(0, 24);
            m_LCIContourFeed.Name = "m_LCIContourFeed";
            m_LCIContourFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCIContourFeed, "m_LCIContourFeed");
            m_LCIContourFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadInFeed
            // 
            m_LCILeadInFeed.Control = m_DILeadInFeed;
            m_LCILeadInFeed.Location = new System.Drawing.Point(0, 48);
            m_LCILeadInFeed.Name = "m_LCILeadInFeed";
            m_LCILeadInFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCILeadInFeed, "m_LCILeadInFeed");
            m_LCILeadInFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // m_LCILeadOutFeed
            // 
            m_LCILeadOutFeed.Control = m_DILeadOutFeed;
            m_LCILeadOutFeed.Location = new System.Drawing.Point(0, 72);
            m_LCILeadOutFeed.Name = "m_LCILeadOutFeed";
            m_LCILeadOutFeed.Size = new System.Drawing.Size(337, 24);
            resources.ApplyResources(m_LCILeadOutFeed, "m_LCILeadOutFeed");
            m_LCILeadOutFeed.TextSize = new System.Drawing.Size(80, 13);
            // 
            // toolTipController
            // 
            toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // popupMenuDefaults
            // 
            popupMenuDefaults.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BSISaveDefaults), new DevExpress.XtraBars.LinkPersistInfo(m_BSIResetDefaults)});
            popupMenuDefaults.Manager = m_BarMgr;
            popupMenuDefaults.Name = "popupMenuDefaults";
            // 
            // SCBuildBLISK
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_TabControl);
            Name = "SCBuildBLISK";
            Controls.SetChildIndex(m_TabControl, 0);
            ((System.ComponentModel.ISupportInitialize)m_TabControl).EndInit();
            m_TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dpiAwareImageCollection).EndInit();
            m_TabGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCGeometry).EndInit();
            m_LCGeometry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_TBOpName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_BarMgr).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGeometryRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOpName).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBaseBodyFaces).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIBuildBodyFaces).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisSelection).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISelectCentralAxis).EndInit();
            m_TabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCOperationParameters).EndInit();
            m_LCOperationParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_IILayerCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIOffset.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConnectionFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISafeRetractDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourTolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISideAngle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAdvancingAngle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_SELayerAngle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_SELayerHeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DILayerAngleIncrement.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISideAngleBoundary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAdvancingAngleBoundary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CECreateBoundaryPath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CEBoundaryPathFirst.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBFlipNormals.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGOperationParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConnectionFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISafeRetractDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisLimits).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOperationAxis).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPathOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourTolerance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIArcFitSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIFlipNormals).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCINormalSmoothing).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGAxisTiltOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISideAngle).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAdvancingAngle).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGLayerParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerAngle).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerHeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerAngleIncrement).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILayerCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGBoundaryOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISideAngleBoundary).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAdvancingAngleBoundary).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            m_TabPattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCPattern).EndInit();
            m_LCPattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DIAngleDelta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_IIInstances.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboPatternType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CEPatternSorting.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPattern).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPatternParams).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternAngleDelta).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternInstanceCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPattern).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPatternSorting).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            m_TabLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCLinks).EndInit();
            m_LCLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LCGLinks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            m_TabTechnology.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_LayoutControlTool).EndInit();
            m_LayoutControlTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DILeadOutFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DILeadInFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIContourFeed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboTechnologyType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboSpotType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPathWidth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCToolRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGWeldingParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPathWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISpotType).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGTechnology).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITechType).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIContourFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadInFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCILeadOutFeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuDefaults).EndInit();
            ResumeLayout(false);
            PerformLayout();

}

        #endregion

        private DevExpress.XtraTab.XtraTabControl m_TabControl;
        private DevExpress.XtraTab.XtraTabPage m_TabTechnology;
        private DevExpress.XtraTab.XtraTabPage m_TabGeometry;
        private DevExpress.XtraTab.XtraTabPage m_TabParameters;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControlTool;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCToolRoot;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIPathWidth;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWeldingParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPathWidth;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTechnology;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboSpotType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISpotType;
        private Core.UI.Controls.DoubleInputSpinEdit m_DILeadOutFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DILeadInFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIContourFeed;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboTechnologyType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITechType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadInFeed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILeadOutFeed;
        private DevExpress.XtraLayout.LayoutControl m_LCGeometry;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGeometryRoot;
        private DevExpress.XtraBars.BarManager m_BarMgr;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPathOptions;
        private Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISafeRetractFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIConnectionFeed;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOperationParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConnectionFeed;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIContourTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIContourTolerance;
        private DevExpress.XtraEditors.TextEdit m_TBOpName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOpName;
        private DevExpress.Utils.ToolTipController toolTipController;
        private CAM.UserControls.UserControlNormalAngleLimits m_UCAngleLimits;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisLimits;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOperationAxis;
        private DevExpress.XtraLayout.LayoutControl m_LCOperationParameters;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabPage m_TabLinks;
        private DevExpress.XtraLayout.LayoutControl m_LCLinks;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLinks;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Core.UI.Controls.DoubleInputSpinEdit m_DISideAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngle;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngle;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisTiltOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngle;
        private UserControlFaceSetSelection m_UCBaseBodyFacesSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCIBaseBodyFaces;
        private DevExpress.XtraBars.BarButtonItem m_BSISaveDefaults;
        private DevExpress.XtraBars.BarButtonItem m_BSIResetDefaults;
        private DevExpress.XtraBars.PopupMenu popupMenuDefaults;
        private UserControlFaceSetSelection m_UCBuildBodyFaceSelection;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCIBuildBodyFaces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SpinEdit m_SELayerAngle;
        private DevExpress.XtraEditors.SpinEdit m_SELayerHeight;
        private Core.UI.Controls.DoubleInputSpinEdit m_DILayerAngleIncrement;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGLayerParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerAngle;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerHeight;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerAngleIncrement;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffset;
        private Core.UI.Controls.IntegerInputSpinEdit m_IILayerCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILayerCount;
        private Core.UI.Controls.UserControlBrepMeshConversionTolerances m_UCConversionTolerances;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Core.UI.Controls.DoubleInputSpinEdit m_DISideAngleBoundary;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIAdvancingAngleBoundary;
        private DevExpress.XtraEditors.CheckEdit m_CECreateBoundaryPath;
        private DevExpress.XtraEditors.CheckEdit m_CEBoundaryPathFirst;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGBoundaryOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISideAngleBoundary;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdvancingAngleBoundary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private CAM.UserControls.UCArcFitSettings m_UCArcFitSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIArcFitSettings;
        private DevExpress.XtraTab.XtraTabPage m_TabPattern;
        private DevExpress.XtraLayout.LayoutControl m_LCPattern;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPattern;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIAngleDelta;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPatternParams;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPatternAngleDelta;
        private Core.UI.Controls.IntegerInputSpinEdit m_IIInstances;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPatternInstanceCount;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboPatternType;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPattern;
        private DevExpress.XtraEditors.ComboBoxEdit m_CEPatternSorting;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPatternSorting;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxisSelection;
        private CAM.UserControls.UCSelectOperationAxis m_UCSelectCentralAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectCentralAxis;
        private DevExpress.XtraEditors.CheckEdit m_CBFlipNormals;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipNormals;
        private CAM.UserControls.UCNormalsChangeRateSmoothingSettings m_UCNormalsChangeRateSmoothingSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCINormalSmoothing;
        private CAM.UserControls.UCConnectionSettings m_UCConnectionSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public MiteVex.LaserTools.MachineSimulation.Commands.BuildBLISKCommand Command
        {
            get { return m_Command as MiteVex.LaserTools.MachineSimulation.Commands.BuildBLISKCommand; }
        }

        /// <summary>
        /// Update operation parameters from ui.
        /// </summary>
        private void UpdateOperation()
        {
            if (this.Command.Operation == null)
                return;

            this.Command.Operation.Name = m_TBOpName.Text;

            if (this.Command.Operation.ConnectionSettings != null)
            {
                this.Command.Operation.ConnectionSettings = m_UCConnectionSettings.Settings;
                m_UCConnectionSettings.UpdateSettings();
            }

            this.Command.Operation.ContourTolerance = m_DIContourTolerance.Value;
            this.Command.Operation.ConnectionFeed = m_DIConnectionFeed.Value;
            this.Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
            this.Command.Operation.SideAngle = m_DISideAngle.Value;
            this.Command.Operation.ContourFeed = m_DIContourFeed.Value;
            this.Command.Operation.LeadInFeed = m_DILeadInFeed.Value;
            this.Command.Operation.LeadOutFeed = m_DILeadOutFeed.Value;
            this.Command.Operation.LayerAngle = (double)m_SELayerAngle.Value;
            this.Command.Operation.LayerAngleIncrement = m_DILayerAngleIncrement.Value;
            this.Command.Operation.LayerHeight = (double)m_SELayerHeight.Value;
            this.Command.Operation.Offset = m_DIOffset.Value;
            this.Command.Operation.NumLayers = m_IILayerCount.Value;
            this.Command.Operation.OffsetOptions.BoundaryOptions.CreateBoundary = m_CECreateBoundaryPath.Checked;
            this.Command.Operation.OffsetOptions.BoundaryOptions.BoundaryFirst = m_CEBoundaryPathFirst.Checked;
            this.Command.Operation.OffsetOptions.BoundaryOptions.SideAngle = m_DISideAngleBoundary.Value;
            this.Command.Operation.OffsetOptions.BoundaryOptions.AdvancingAngle = m_DIAdvancingAngleBoundary.Value;
            this.Command.Operation.OffsetOptions.FlipNormals = m_CBFlipNormals.Checked;
            this.Command.Operation.PatternSettings.DistributionPattern = (CAM.Settings.RadialDistributionPattern)m_ComboPatternType.SelectedIndex;
            this.Command.Operation.PatternSettings.SortingMode = (CAM.Settings.PatternSortingMode)m_CEPatternSorting.SelectedIndex;
            this.Command.Operation.PatternSettings.Instances = m_IIInstances.Value;
            this.Command.Operation.PatternSettings.DistributionAngle = m_DIAngleDelta.Value;

            m_UCArcFitSettings.Settings = this.Command.Operation.ArcFitSettings;
            m_UCArcFitSettings.UpdateSettings();

            m_UCConversionTolerances.Settings = this.Command.Operation.MeshConversionSettings;
            m_UCConversionTolerances.UpdateSettings();

            m_UCNormalsChangeRateSmoothingSettings.Settings = this.Command.Operation.NormalsChangeRateSmoothingSettings;
            m_UCNormalsChangeRateSmoothingSettings.UpdateSettings();

            this.Command.Operation.SafeRetractDistance = m_DISafeRetractDistance.Value;
            this.Command.Operation.SafeRetractFeed = m_DISafeRetractFeed.Value;
        }

        /// <summary>
        /// Event handler for finish command.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Command_CommandFinish(object sender, EventArgs e)
        {

            m_UCSelectCentralAxis.Cleanup();

            this.Command.Viewport.TempEntities.Clear();
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;
            
        }

        /// <summary>
        /// Event handler for cancel command.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void Command_CommandCancel(object sender, EventArgs e)
        {

            m_UCSelectCentralAxis.Cleanup();
            this.Command.Viewport.TempEntities.Clear();
            m_UCConnectionSettings.Cleanup();
            Command.CommandCancel -= Command_CommandCancel;
            Command.CommandFinish -= Command_CommandFinish;

        }

        /// <summary>
        /// Event handler for the okay button press.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            UpdateOperation();

           
            if (this.Command.Operation.ReferenceGeometryAxis == null)
            { 
                MessageBox.Show(this, "Please select a rotation axis.", "Definition incomplete", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            
            m_UCSelectCentralAxis.Cleanup();
            this.Command.Accept();
        }

        protected override void OnCommandSet()
        {
            SetTooltips();
            base.OnCommandSet();
            
            m_UCBaseBodyFacesSelection.Command = Command;
            m_UCBuildBodyFaceSelection.Command = Command;
            m_UCSelectCentralAxis.AxisOperation = this.Command.Operation;

            Command.CommandCancel += Command_CommandCancel;
            Command.CommandFinish += Command_CommandFinish;

            this.UpdateUI();
        }

        private void UpdateUI()
        {
            if (this.Command.Operation == null)
                return;

            m_TBOpName.Text = this.Command.Operation.Name;
            m_ComboPatternType.SelectedIndex = 0;
            m_CBFlipNormals.Checked = this.Command.Operation.OffsetOptions.FlipNormals;
            m_DISafeRetractDistance.Value = this.Command.Operation.SafeRetractDistance;
            m_DISafeRetractFeed.Value = this.Command.Operation.SafeRetractFeed;
            m_DIConnectionFeed.Value = this.Command.Operation.ConnectionFeed;

            m_DIContourFeed.Value = this.Command.Operation.ContourFeed;
            m_DILeadInFeed.Value = this.Command.Operation.LeadInFeed;
            m_DILeadOutFeed.Value = this.Command.Operation.LeadOutFeed;
            m_DIContourTolerance.Value = this.Command.Operation.ContourTolerance;

            m_UCAngleLimits.Project = this.Command.Operation.Project;
            m_UCAngleLimits.AngleLimits = this.Command.Operation.AngleLimits;
            m_DIAdvancingAngle.Value = this.Command.Operation.AdvancingAngle;
            m_DISideAngle.Value = this.Command.Operation.SideAngle;
            m_SELayerAngle.Value = (decimal)this.Command.Operation.LayerAngle;
            m_DILayerAngleIncrement.Value = this.Command.Operation.LayerAngleIncrement;
            m_SELayerHeight.Value = (decimal)this.Command.Operation.LayerHeight;       
            m_IILayerCount.Value = this.Command.Operation.NumLayers;
            m_DIOffset.Value = this.Command.Operation.Offset;

            if (this.Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project == null)
                this.Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Project = this.Command.Operation.Project;
            if (this.Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part == null)
                this.Command.Operation.ConnectionSettings.PathConnectionApproachRetractSettings.Part = this.Command.Operation.Part;

            if (this.Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project == null)
                this.Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Project = this.Command.Operation.Project;
            if (this.Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part == null)
                this.Command.Operation.ConnectionSettings.RegionConnectionApproachRetractSettings.Part = this.Command.Operation.Part;

            m_UCConnectionSettings.Settings = this.Command.Operation.ConnectionSettings;
            m_UCConnectionSettings.Command = this.Command;
            m_UCConnectionSettings.UpdateUI();

            m_CECreateBoundaryPath.Checked = this.Command.Operation.OffsetOptions.BoundaryOptions.CreateBoundary;
            m_CEBoundaryPathFirst.Checked = this.Command.Operation.OffsetOptions.BoundaryOptions.BoundaryFirst;
            m_DISideAngleBoundary.Value = this.Command.Operation.OffsetOptions.BoundaryOptions.SideAngle;
            m_DIAdvancingAngleBoundary.Value = this.Command.Operation.OffsetOptions.BoundaryOptions.AdvancingAngle;

            m_ComboPatternType.SelectedIndex = (int)this.Command.Operation.PatternSettings.DistributionPattern;
            m_CEPatternSorting.SelectedIndex = (int)this.Command.Operation.PatternSettings.SortingMode;
            m_IIInstances.Value = this.Command.Operation.PatternSettings.Instances;
            m_DIAngleDelta.Value = this.Command.Operation.PatternSettings.DistributionAngle;

            m_UCArcFitSettings.Settings = this.Command.Operation.ArcFitSettings;
            m_UCArcFitSettings.UpdateUI();

            m_UCConversionTolerances.Settings = this.Command.Operation.MeshConversionSettings;
            m_UCConversionTolerances.UpdateUI();

            m_UCNormalsChangeRateSmoothingSettings.Settings = this.Command.Operation.NormalsChangeRateSmoothingSettings;
            m_UCNormalsChangeRateSmoothingSettings.UpdateUI();
        }


        private void SetTooltips()
        {
        }

        private void m_DISideAngle_Leave(object sender, EventArgs e)
        {
            this.Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_DISideAngle_ValueChanged(object sender, EventArgs e)
        {
            this.Command.Operation.SideAngle = m_DISideAngle.Value;
        }

        private void m_DIAdvancingAngle_Leave(object sender, EventArgs e)
        {
            this.Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_DIAdvancingAngle_ValueChanged(object sender, EventArgs e)
        {
            this.Command.Operation.AdvancingAngle = m_DIAdvancingAngle.Value;
        }

        private void m_TabControl_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            popupMenuDefaults.ShowPopup(MousePosition);
        }

        private void m_BSISaveDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateOperation();
            this.Command.Operation.WriteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
        }

        private void m_BSIResetDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Command.Operation.DeleteDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
            UpdateOperation();
        }

        private void m_UCFaceSelection1_Load(object sender, EventArgs e)
        {

        }

        private void m_ComboPatternType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool isEnabled = false;

                if (m_ComboPatternType.SelectedIndex > 0) isEnabled = true;

                m_IIInstances.Enabled = isEnabled;
                m_CEPatternSorting.Enabled = isEnabled;
                m_DIAngleDelta.Enabled = isEnabled;
            }
            catch
            {

            }
        }

        private void m_IIInstances_EditValueChanged(object sender, EventArgs e)
        {
            m_DIAngleDelta.Value = 360.0 / m_IIInstances.Value;
        }
    }
}
