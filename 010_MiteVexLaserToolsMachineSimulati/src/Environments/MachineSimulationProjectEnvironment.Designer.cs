using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore.Environments;
using System;
using System.ComponentModel;
using System.Windows.Forms;

#pragma warning disable IDE0060

namespace MiteVex.LaserTools.MachineSimulation.Environments {

	public partial class MachineSimulationProjectEnvironment : DocumentBaseEnvironment {
		/// <summary>
		/// Builds the ribbon pages, groups and items; item Ids must stay below MaxItemId (164).
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineSimulationProjectEnvironment));
			m_RPProject = new DevExpress.XtraBars.Ribbon.RibbonPage();
			m_RPGMachine = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBILoadMachine = new DevExpress.XtraBars.BarButtonItem();
			galleryDropDownMachines = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			m_BBIInsertTool = new DevExpress.XtraBars.BarButtonItem();
			m_BBIInsertToolHolder = new DevExpress.XtraBars.BarButtonItem();
			m_RPGProject = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIAddClamp = new DevExpress.XtraBars.BarButtonItem();
			popupMenuClampSub = new DevExpress.XtraBars.PopupMenu(components);
			barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
			m_BBIOpenPartModel = new DevExpress.XtraBars.BarButtonItem();
			popupMenuPartSub = new DevExpress.XtraBars.PopupMenu(components);
			m_BBIOpenNcFile = new DevExpress.XtraBars.BarButtonItem();
			m_BBITransformFeature = new DevExpress.XtraBars.BarButtonItem();
			m_BBISetOrigin = new DevExpress.XtraBars.BarButtonItem();
			m_RPGTechnology = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_CMDBIEditCAMNodes = new MiteVex.LaserTools.Core.UI.CommandBarItem();
			m_CMDEditTechDefaults = new MiteVex.LaserTools.Core.UI.CommandBarItem();
			m_RPGVerification = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIDeposition = new DevExpress.XtraBars.BarButtonItem();
			m_RPGPostprocessor = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIPostprocessor = new DevExpress.XtraBars.BarButtonItem();
			m_BBIReport = new DevExpress.XtraBars.BarButtonItem();
			m_RPGMachSimTestCommands = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIMeasure2 = new DevExpress.XtraBars.BarButtonItem();
			m_BBITransformTest = new DevExpress.XtraBars.BarButtonItem();
			m_BBIAxesMinMax = new DevExpress.XtraBars.BarButtonItem();
			m_BBIIResolveCollisions = new DevExpress.XtraBars.BarButtonItem();
			m_BBIReachableWorkspace = new DevExpress.XtraBars.BarButtonItem();
			m_BBINormalDeviationCheck = new DevExpress.XtraBars.BarButtonItem();
			m_BBICloosPointReader = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDebugSolver = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEyeshotExport = new DevExpress.XtraBars.BarButtonItem();
			m_BBIProjectEntityList = new DevExpress.XtraBars.BarButtonItem();
			m_BBIExportToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_RPGDocumentSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIDosumentProperties = new DevExpress.XtraBars.BarButtonItem();
			m_BBIPositioningOperation = new MiteVex.LaserTools.Core.UI.CommandBarItem();
			m_BBIDetectFeatures = new MiteVex.LaserTools.Core.UI.CommandBarItem();
			m_RPGToolpath = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIToolpathManipulation = new DevExpress.XtraBars.BarButtonItem();
			m_BBIToolpathReplacment = new DevExpress.XtraBars.BarButtonItem();
			m_BBITrimToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBITeachLinearMoves = new DevExpress.XtraBars.BarButtonItem();
			m_BBIUpdateToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIHandleTRAOFOOF = new DevExpress.XtraBars.BarButtonItem();
			m_BBITestToolpathTrim = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEntityList = new DevExpress.XtraBars.BarButtonItem();
			m_BBIAnalyzeObject = new DevExpress.XtraBars.BarButtonItem();
			m_BBIMeasure = new DevExpress.XtraBars.BarButtonItem();
			m_RPEditor = new DevExpress.XtraBars.Ribbon.RibbonPage();
			m_RPGFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIOpenNcFile2 = new DevExpress.XtraBars.BarButtonItem();
			m_BBISaveNcFile = new DevExpress.XtraBars.BarButtonItem();
			m_BBISaveNcFileAs = new DevExpress.XtraBars.BarButtonItem();
			m_RPGEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIEditorCut = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEditorCopy = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEditorPaste = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEditorUndo = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEditorRedo = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteEditorSelection = new DevExpress.XtraBars.BarButtonItem();
			m_BBIMarkOrDeleteInEditor = new DevExpress.XtraBars.BarButtonItem();
			m_BBIInsertNcFile = new DevExpress.XtraBars.BarButtonItem();
			m_BSITextTemplate = new DevExpress.XtraBars.BarSubItem();
			m_BBIRenumber = new DevExpress.XtraBars.BarButtonItem();
			m_BBIRemoveLineNumber = new DevExpress.XtraBars.BarButtonItem();
			m_BBIEditorSearch = new DevExpress.XtraBars.BarButtonItem();
			m_BBISerachReplace = new DevExpress.XtraBars.BarButtonItem();
			m_RPNCEdit = new DevExpress.XtraBars.Ribbon.RibbonPage();
			m_RPGTolpathEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBISplitToolpathMove = new DevExpress.XtraBars.BarButtonItem();
			m_BBIToolpathEditManipulate = new DevExpress.XtraBars.BarButtonItem();
			m_BBIToolpathEditReplace = new DevExpress.XtraBars.BarButtonItem();
			m_BBIReversePath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIMirrorPath = new DevExpress.XtraBars.BarButtonItem();
			m_BBITranslatePath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIScaleCoordinates = new DevExpress.XtraBars.BarButtonItem();
			m_BBISplitOperation = new DevExpress.XtraBars.BarButtonItem();
			m_BBIReverseOperation = new DevExpress.XtraBars.BarButtonItem();
			m_BBIAngleLock = new DevExpress.XtraBars.BarButtonItem();
			m_BBIUpdateConnMoves = new DevExpress.XtraBars.BarButtonItem();
			m_BBICynozoConnections = new DevExpress.XtraBars.BarButtonItem();
			m_RPGToolpathOptimization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIAnalyzeAngleChanges = new DevExpress.XtraBars.BarButtonItem();
			m_BBIAnjustAngles = new DevExpress.XtraBars.BarButtonItem();
			m_BBILimitAngles = new DevExpress.XtraBars.BarButtonItem();
			m_BBIInvertAngles = new DevExpress.XtraBars.BarButtonItem();
			m_BBIFreezeAngles = new DevExpress.XtraBars.BarButtonItem();
			m_BBIArcFit = new DevExpress.XtraBars.BarButtonItem();
			m_BBIFilterToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIRemoveAngleIndicators = new DevExpress.XtraBars.BarButtonItem();
			m_BBICynozoLiftOffs = new DevExpress.XtraBars.BarButtonItem();
			m_BBIRemoveAxisFlipsFromHoles = new DevExpress.XtraBars.BarButtonItem();
			m_RPGFeedrateDepthOpt = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIOptimizeFeedrate = new MiteVex.LaserTools.Core.UI.CommandBarItem();
			m_BBITranslateToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIRotateToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIMirrorToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_BBIToolpathOptimize = new DevExpress.XtraBars.BarButtonItem();
			ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBIViewShow = new DevExpress.XtraBars.BarButtonItem();
			ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBISaveFile = new DevExpress.XtraBars.BarButtonItem();
			m_BBISaveFileAs = new DevExpress.XtraBars.BarButtonItem();
			m_BBISelectObject = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteSelection = new DevExpress.XtraBars.BarButtonItem();
			m_BSIDeleteByType = new DevExpress.XtraBars.BarSubItem();
			m_BBIDeleteSolids = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteSurfaces = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteMeshes = new DevExpress.XtraBars.BarButtonItem();
			m_BSIDeleteByTypeGeometry = new DevExpress.XtraBars.BarSubItem();
			m_BBIDeleteGeometry = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteText = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteDimension = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDeleteHatch = new DevExpress.XtraBars.BarButtonItem();
			barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
			m_BBICut = new DevExpress.XtraBars.BarButtonItem();
			m_BBICopy = new DevExpress.XtraBars.BarButtonItem();
			m_BBIPaste = new DevExpress.XtraBars.BarButtonItem();
			m_BBIObjectManipulator = new DevExpress.XtraBars.BarButtonItem();
			m_BBIAlign = new DevExpress.XtraBars.BarButtonItem();
			barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			m_BBIDisplayToolpathNormals = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDisplayToolpathNormalMeshes = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			m_RPNesting = new DevExpress.XtraBars.Ribbon.RibbonPage();
			m_RPGNestingManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBINestingNew = new DevExpress.XtraBars.BarButtonItem();
			m_BBINestingOpen = new DevExpress.XtraBars.BarButtonItem();
			m_BBINestingSave = new DevExpress.XtraBars.BarButtonItem();
			m_RPGNestingPart = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BSINestingNewPart = new DevExpress.XtraBars.BarSubItem();
			m_BBINewPart = new DevExpress.XtraBars.BarButtonItem();
			m_BBINewPartFromDxDwg = new DevExpress.XtraBars.BarButtonItem();
			m_BBINewPartFromIGES = new DevExpress.XtraBars.BarButtonItem();
			m_BBINewPartFromPredefinedShape = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			m_BBIToolpathLimits = new DevExpress.XtraBars.BarButtonItem();
			m_BBIFixedViewOnTCP = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDisplayRapidMoves = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDisplayToolpath = new DevExpress.XtraBars.BarButtonItem();
			m_RPGToolpathViewOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			m_BBICenterOnTCP = new DevExpress.XtraBars.BarButtonItem();
			m_BBIDisplayInterpolatedNormals = new DevExpress.XtraBars.BarButtonItem();
			barManager = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			bar2 = new DevExpress.XtraBars.Bar();
			bar3 = new DevExpress.XtraBars.Bar();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			m_RPToolpath = new DevExpress.XtraBars.Ribbon.RibbonPage();
			((System.ComponentModel.ISupportInitialize)(m_RibbonCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(m_BarAndDockingController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(galleryDropDownMachines)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuClampSub)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuPartSub)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
			this.SuspendLayout();
			// 
			// m_RibbonPageDocument
			// 
			this.m_RibbonPageDocument.MergeOrder = 99;
			this.m_RibbonPageDocument.Visible = false;
			// 
			// m_RibbonPageView
			// 
			this.m_RibbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.m_RPGToolpathViewOptions });
			this.m_RibbonPageView.MergeOrder = 110;
			// 
			// m_RibbonCtrl
			// 
			this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 46, 45, 46);
			this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
			this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBILoadMachine,
            this.m_BBIOpenNcFile,
            this.m_BBIOpenPartModel,
            this.m_BBIAddClamp,
            this.m_BBIToolpathManipulation,
            this.m_BBIToolpathReplacment,
            this.m_BBIUpdateToolpath,
            this.m_BBIDeposition,
            this.m_BBIPostprocessor,
            this.m_BBIOpenNcFile2,
            this.m_BBISaveNcFile,
            this.m_BBISaveNcFileAs,
            this.m_BBIEditorCut,
            this.m_BBIEditorCopy,
            this.m_BBIEditorPaste,
            this.m_BBIEditorUndo,
            this.m_BBIEditorRedo,
            this.m_BBIDeleteEditorSelection,
            this.m_BBIMarkOrDeleteInEditor,
            this.m_BBIInsertNcFile,
            this.m_BSITextTemplate,
            this.m_BBIRenumber,
            this.m_BBIEditorSearch,
            this.m_BBISerachReplace,
            this.m_BBITranslateToolpath,
            this.m_BBIRotateToolpath,
            this.m_BBIMirrorToolpath,
            this.m_BBIToolpathOptimize,
            this.m_BBIAnalyzeAngleChanges,
            this.m_BBIAnjustAngles,
            this.m_BBILimitAngles,
            this.m_BBIInvertAngles,
            this.m_BBIArcFit,
            this.m_BBIRemoveAngleIndicators,
            this.m_BBISplitToolpathMove,
            this.m_BBIToolpathEditManipulate,
            this.m_BBIToolpathEditReplace,
            this.m_BBIReversePath,
            this.m_BBICynozoLiftOffs,
            this.m_BBITransformTest,
            this.m_BBIAxesMinMax,
            this.m_BBIFreezeAngles,
            this.m_BBICloosPointReader,
            this.m_BBIMirrorPath,
            this.m_BBITranslatePath,
            this.m_BBISplitOperation,
            this.m_BBIReverseOperation,
            this.m_BBIAngleLock,
            this.m_BBIUpdateConnMoves,
            this.m_BBIDisplayToolpathNormals,
            this.m_BBIDisplayToolpathNormalMeshes,
            this.barButtonItem1,
            this.m_BBISetOrigin,
            this.m_BBIAnalyzeObject,
            this.m_BBIMeasure,
            this.m_BBIHandleTRAOFOOF,
            this.barButtonItem2,
            this.m_BBINestingNew,
            this.m_BBINestingOpen,
            this.m_BBINestingSave,
            this.m_BSINestingNewPart,
            this.m_BBINewPartFromDxDwg,
            this.m_BBINewPart,
            this.m_BBINewPartFromIGES,
            this.m_BBINewPartFromPredefinedShape,
            this.m_BBIRemoveLineNumber,
            this.m_BBITestToolpathTrim,
            this.m_BBITeachLinearMoves,
            this.m_BBIToolpathLimits,
            this.m_BBITrimToolpath,
            this.m_BBIFixedViewOnTCP,
            this.m_BBIEntityList,
            this.m_BBICynozoConnections,
            this.m_BBIScaleCoordinates,
            this.m_BBIInsertTool,
            this.m_BBIInsertToolHolder,
            this.barButtonItem7,
            this.m_BBIMeasure2,
            this.m_BBIRemoveAxisFlipsFromHoles,
            this.m_BBIIResolveCollisions,
            this.m_BBIDisplayRapidMoves,
            this.m_BBIDisplayToolpath,
            this.m_BBICenterOnTCP,
            this.barHeaderItem1,
            this.m_BBINormalDeviationCheck,
            this.m_BBIDebugSolver,
            this.m_BBITransformFeature,
            this.m_BBIDisplayInterpolatedNormals,
            this.m_BBIFilterToolpath,
            this.m_BBIEyeshotExport,
            this.m_BBIProjectEntityList,
            this.m_BBIExportToolpath,
            this.m_BBIPositioningOperation,
            this.m_CMDBIEditCAMNodes,
            this.m_CMDEditTechDefaults,
            this.m_BBIDetectFeatures,
            this.m_BBIOptimizeFeedrate,
            this.m_BBIReport,
            this.m_BBIReachableWorkspace,
            this.m_BBIDosumentProperties,
            });
			this.m_RibbonCtrl.MaxItemId = 164;
			this.m_RibbonCtrl.OptionsMenuMinWidth = 330;
			resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
			this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.m_RPProject,
            this.m_RPEditor,
            this.m_RPNCEdit,
            this.m_RPNesting,
            this.m_RPToolpath});
			// 
			// m_RPProject
			// 
			this.m_RPProject.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.m_RPGMachine,
			this.m_RPGProject,
			this.m_RPGTechnology,
			this.m_RPGVerification,
			this.m_RPGPostprocessor,
			this.m_RPGMachSimTestCommands,
			this.m_RPGDocumentSettings});
			this.m_RPProject.MergeOrder = 90;
			this.m_RPProject.Name = "m_RPProject";
			resources.ApplyResources(this.m_RPProject, "m_RPProject");
			// 
			// m_RPGMachine
			// 
			this.m_RPGMachine.ItemLinks.Add(this.m_BBILoadMachine);
			this.m_RPGMachine.ItemLinks.Add(this.m_BBIInsertTool, true);
			this.m_RPGMachine.ItemLinks.Add(this.m_BBIInsertToolHolder);
			this.m_RPGMachine.Name = "m_RPGMachine";
			resources.ApplyResources(this.m_RPGMachine, "m_RPGMachine");
			// 
			// m_BBILoadMachine
			// 
			this.m_BBILoadMachine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.m_BBILoadMachine, "m_BBILoadMachine");
			this.m_BBILoadMachine.DropDownControl = this.galleryDropDownMachines;
			this.m_BBILoadMachine.Id = 1;
			this.m_BBILoadMachine.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBILoadMachine.ImageOptions.SvgImage");
			this.m_BBILoadMachine.Name = "m_BBILoadMachine";
			this.m_BBILoadMachine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBILoadMachine_ItemClick);
			// 
			// galleryDropDownMachines
			// 
			galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1});
			this.galleryDropDownMachines.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
			this.galleryDropDownMachines.Gallery.ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.None;
			this.galleryDropDownMachines.Name = "galleryDropDownMachines";
			this.galleryDropDownMachines.OptionsMultiColumn.MaxItemWidth = 60;
			this.galleryDropDownMachines.OptionsMultiColumn.UseMaxItemWidth = DevExpress.Utils.DefaultBoolean.True;
			this.galleryDropDownMachines.Ribbon = this.m_RibbonCtrl;
			// 
			// m_BBIInsertTool
			// 
			resources.ApplyResources(this.m_BBIInsertTool, "m_BBIInsertTool");
			this.m_BBIInsertTool.Id = 128;
			this.m_BBIInsertTool.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIInsertTool.ImageOptions.SvgImage");
			this.m_BBIInsertTool.Name = "m_BBIInsertTool";
			this.m_BBIInsertTool.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIInsertTool_ItemClick);
			// 
			// m_BBIInsertToolHolder
			// 
			resources.ApplyResources(this.m_BBIInsertToolHolder, "m_BBIInsertToolHolder");
			this.m_BBIInsertToolHolder.Id = 129;
			this.m_BBIInsertToolHolder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIInsertToolHolder.ImageOptions.SvgImage");
			this.m_BBIInsertToolHolder.Name = "m_BBIInsertToolHolder";
			this.m_BBIInsertToolHolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIInsertToolHolder_ItemClick);
			// 
			// m_RPGProject
			// 
			this.m_RPGProject.ItemLinks.Add(this.m_BBIAddClamp);
			this.m_RPGProject.ItemLinks.Add(this.m_BBIOpenPartModel);
			this.m_RPGProject.ItemLinks.Add(this.m_BBIOpenNcFile);
			this.m_RPGProject.ItemLinks.Add(this.m_BBITransformFeature, true);
			this.m_RPGProject.ItemLinks.Add(this.m_BBISetOrigin);
			this.m_RPGProject.Name = "m_RPGProject";
			resources.ApplyResources(this.m_RPGProject, "m_RPGProject");
			// 
			// m_BBIAddClamp
			// 
			this.m_BBIAddClamp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.m_BBIAddClamp, "m_BBIAddClamp");
			this.m_BBIAddClamp.DropDownControl = this.popupMenuClampSub;
			this.m_BBIAddClamp.Id = 5;
			this.m_BBIAddClamp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIAddClamp.ImageOptions.SvgImage");
			this.m_BBIAddClamp.Name = "m_BBIAddClamp";
			this.m_BBIAddClamp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAddClamp_ItemClick);
			// 
			// popupMenuClampSub
			// 
			this.popupMenuClampSub.ItemLinks.Add(this.barHeaderItem1);
			this.popupMenuClampSub.Name = "popupMenuClampSub";
			this.popupMenuClampSub.Ribbon = this.m_RibbonCtrl;
			// 
			// barHeaderItem1
			// 
			resources.ApplyResources(this.barHeaderItem1, "barHeaderItem1");
			this.barHeaderItem1.Id = 140;
			this.barHeaderItem1.Name = "barHeaderItem1";
			// 
			// m_BBIOpenPartModel
			// 
			this.m_BBIOpenPartModel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			resources.ApplyResources(this.m_BBIOpenPartModel, "m_BBIOpenPartModel");
			this.m_BBIOpenPartModel.DropDownControl = this.popupMenuPartSub;
			this.m_BBIOpenPartModel.Id = 4;
			this.m_BBIOpenPartModel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIOpenPartModel.ImageOptions.SvgImage");
			this.m_BBIOpenPartModel.Name = "m_BBIOpenPartModel";
			this.m_BBIOpenPartModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIOpenPartModel_ItemClick);
			// 
			// popupMenuPartSub
			// 
			this.popupMenuPartSub.ItemLinks.Add(this.barHeaderItem1);
			this.popupMenuPartSub.Name = "popupMenuPartSub";
			this.popupMenuPartSub.Ribbon = this.m_RibbonCtrl;
			// 
			// m_BBIOpenNcFile
			// 
			resources.ApplyResources(this.m_BBIOpenNcFile, "m_BBIOpenNcFile");
			this.m_BBIOpenNcFile.Id = 3;
			this.m_BBIOpenNcFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIOpenNcFile.ImageOptions.SvgImage");
			this.m_BBIOpenNcFile.Name = "m_BBIOpenNcFile";
			this.m_BBIOpenNcFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIOpenNcFile_ItemClick);
			// 
			// m_BBITransformFeature
			// 
			resources.ApplyResources(this.m_BBITransformFeature, "m_BBITransformFeature");
			this.m_BBITransformFeature.Id = 143;
			this.m_BBITransformFeature.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBITransformFeature.ImageOptions.SvgImage");
			this.m_BBITransformFeature.Name = "m_BBITransformFeature";
			this.m_BBITransformFeature.Tag = "#STT_CAM_Place_Component";
			this.m_BBITransformFeature.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITransformFeature_ItemClick);
			// 
			// m_BBISetOrigin
			// 
			resources.ApplyResources(this.m_BBISetOrigin, "m_BBISetOrigin");
			this.m_BBISetOrigin.Id = 99;
			this.m_BBISetOrigin.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISetOrigin.ImageOptions.SvgImage");
			this.m_BBISetOrigin.Name = "m_BBISetOrigin";
			this.m_BBISetOrigin.Tag = "#STT_CAM_Origin";
			this.m_BBISetOrigin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISetOrigin_ItemClick);
			// 
			// m_RPGTechnology
			// 
			this.m_RPGTechnology.ItemLinks.Add(this.m_CMDBIEditCAMNodes);
			this.m_RPGTechnology.ItemLinks.Add(this.m_CMDEditTechDefaults);
			this.m_RPGTechnology.Name = "m_RPGTechnology";
			resources.ApplyResources(this.m_RPGTechnology, "m_RPGTechnology");
			// 
			// m_CMDBIEditCAMNodes
			// 
			resources.ApplyResources(this.m_CMDBIEditCAMNodes, "m_CMDBIEditCAMNodes");
			this.m_CMDBIEditCAMNodes.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.EditCAMNodesCommand";
			this.m_CMDBIEditCAMNodes.Id = 156;
			this.m_CMDBIEditCAMNodes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_CMDBIEditCAMNodes.ImageOptions.SvgImage");
			this.m_CMDBIEditCAMNodes.Name = "m_CMDBIEditCAMNodes";
			// 
			// m_CMDEditTechDefaults
			// 
			resources.ApplyResources(this.m_CMDEditTechDefaults, "m_CMDEditTechDefaults");
			this.m_CMDEditTechDefaults.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.TechnologySettingsCommand";
			this.m_CMDEditTechDefaults.Id = 157;
			this.m_CMDEditTechDefaults.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_CMDEditTechDefaults.ImageOptions.SvgImage");
			this.m_CMDEditTechDefaults.Name = "m_CMDEditTechDefaults";
			// 
			// m_RPGVerification
			// 
			this.m_RPGVerification.ItemLinks.Add(this.m_BBIDeposition);
			this.m_RPGVerification.Name = "m_RPGVerification";
			this.m_RPGVerification.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
			resources.ApplyResources(this.m_RPGVerification, "m_RPGVerification");
			// 
			// m_BBIDeposition
			// 
			resources.ApplyResources(this.m_BBIDeposition, "m_BBIDeposition");
			this.m_BBIDeposition.Id = 10;
			this.m_BBIDeposition.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIDeposition.ImageOptions.SvgImage");
			this.m_BBIDeposition.Name = "m_BBIDeposition";
			this.m_BBIDeposition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeposition_ItemClick);
			// 
			// m_RPGPostprocessor
			// 
			this.m_RPGPostprocessor.ItemLinks.Add(this.m_BBIPostprocessor);
			this.m_RPGPostprocessor.ItemLinks.Add(this.m_BBIReport);
			this.m_RPGPostprocessor.Name = "m_RPGPostprocessor";
			this.m_RPGPostprocessor.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
			resources.ApplyResources(this.m_RPGPostprocessor, "m_RPGPostprocessor");
			// 
			// m_BBIPostprocessor
			// 
			resources.ApplyResources(this.m_BBIPostprocessor, "m_BBIPostprocessor");
			this.m_BBIPostprocessor.Id = 11;
			this.m_BBIPostprocessor.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIPostprocessor.ImageOptions.SvgImage");
			this.m_BBIPostprocessor.Name = "m_BBIPostprocessor";
			this.m_BBIPostprocessor.Tag = "#STT_CAM_Postprocess";
			this.m_BBIPostprocessor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIPostprocessor_ItemClick);
			// 
			// m_BBIReport
			// 
			resources.ApplyResources(this.m_BBIReport, "m_BBIReport");
			this.m_BBIReport.Id = 161;
			this.m_BBIReport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIReport.ImageOptions.SvgImage");
			this.m_BBIReport.Name = "m_BBIReport";
			this.m_BBIReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIReport_ItemClick);
			// 
			// m_RPGMachSimTestCommands
			// 
			this.m_RPGMachSimTestCommands.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIMeasure2, true);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBITransformTest);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIAxesMinMax);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIIResolveCollisions);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIReachableWorkspace);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBINormalDeviationCheck);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBICloosPointReader, true);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIDebugSolver);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIEyeshotExport);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIProjectEntityList);
			this.m_RPGMachSimTestCommands.ItemLinks.Add(this.m_BBIExportToolpath);
			this.m_RPGMachSimTestCommands.Name = "m_RPGMachSimTestCommands";
			this.m_RPGMachSimTestCommands.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
			resources.ApplyResources(this.m_RPGMachSimTestCommands, "m_RPGMachSimTestCommands");
			// 
			// m_BBIMeasure2
			// 
			resources.ApplyResources(this.m_BBIMeasure2, "m_BBIMeasure2");
			this.m_BBIMeasure2.Id = 132;
			this.m_BBIMeasure2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIMeasure2.ImageOptions.SvgImage");
			this.m_BBIMeasure2.Name = "m_BBIMeasure2";
			this.m_BBIMeasure2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMeasure_ItemClick);
			// 
			// m_BBITransformTest
			// 
			resources.ApplyResources(this.m_BBITransformTest, "m_BBITransformTest");
			this.m_BBITransformTest.Enabled = false;
			this.m_BBITransformTest.Id = 76;
			this.m_BBITransformTest.Name = "m_BBITransformTest";
			this.m_BBITransformTest.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBITransformTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITransformTest_ItemClick);
			// 
			// m_BBIAxesMinMax
			// 
			resources.ApplyResources(this.m_BBIAxesMinMax, "m_BBIAxesMinMax");
			this.m_BBIAxesMinMax.Id = 77;
			this.m_BBIAxesMinMax.Name = "m_BBIAxesMinMax";
			this.m_BBIAxesMinMax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAxesMinMax_ItemClick);
			// 
			// m_BBIIResolveCollisions
			// 
			resources.ApplyResources(this.m_BBIIResolveCollisions, "m_BBIIResolveCollisions");
			this.m_BBIIResolveCollisions.Id = 134;
			this.m_BBIIResolveCollisions.Name = "m_BBIIResolveCollisions";
			this.m_BBIIResolveCollisions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIIResolveCollisions_ItemClick);
			// 
			// m_BBIReachableWorkspace
			// 
			resources.ApplyResources(this.m_BBIReachableWorkspace, "m_BBIReachableWorkspace");
			this.m_BBIReachableWorkspace.Id = 162;
			this.m_BBIReachableWorkspace.Name = "m_BBIReachableWorkspace";
			this.m_BBIReachableWorkspace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIReachableWorkspace_ItemClick);
			// 
			// m_BBINormalDeviationCheck
			// 
			resources.ApplyResources(this.m_BBINormalDeviationCheck, "m_BBINormalDeviationCheck");
			this.m_BBINormalDeviationCheck.Id = 141;
			this.m_BBINormalDeviationCheck.Name = "m_BBINormalDeviationCheck";
			this.m_BBINormalDeviationCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBINormalDeviationCheck_ItemClick);
			// 
			// m_BBICloosPointReader
			// 
			resources.ApplyResources(this.m_BBICloosPointReader, "m_BBICloosPointReader");
			this.m_BBICloosPointReader.Enabled = false;
			this.m_BBICloosPointReader.Id = 80;
			this.m_BBICloosPointReader.Name = "m_BBICloosPointReader";
			this.m_BBICloosPointReader.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBICloosPointReader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICloosPointReader_ItemClick);
			// 
			// m_BBIDebugSolver
			// 
			resources.ApplyResources(this.m_BBIDebugSolver, "m_BBIDebugSolver");
			this.m_BBIDebugSolver.Id = 142;
			this.m_BBIDebugSolver.Name = "m_BBIDebugSolver";
			this.m_BBIDebugSolver.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIDebugSolver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDebugSolver_ItemClick);
			// 
			// m_BBIEyeshotExport
			// 
			resources.ApplyResources(this.m_BBIEyeshotExport, "m_BBIEyeshotExport");
			this.m_BBIEyeshotExport.Id = 146;
			this.m_BBIEyeshotExport.Name = "m_BBIEyeshotExport";
			this.m_BBIEyeshotExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEyeshotExport_ItemClick);
			// 
			// m_BBIProjectEntityList
			// 
			resources.ApplyResources(this.m_BBIProjectEntityList, "m_BBIProjectEntityList");
			this.m_BBIProjectEntityList.Id = 147;
			this.m_BBIProjectEntityList.Name = "m_BBIProjectEntityList";
			this.m_BBIProjectEntityList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIProjectEntityList_ItemClick);
			// 
			// m_BBIExportToolpath
			// 
			resources.ApplyResources(this.m_BBIExportToolpath, "m_BBIExportToolpath");
			this.m_BBIExportToolpath.Id = 154;
			this.m_BBIExportToolpath.Name = "m_BBIExportToolpath";
			this.m_BBIExportToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIExportToolpath_ItemClick);
			// 
			// m_RPGDocumentSettings
			// 
			this.m_RPGDocumentSettings.ItemLinks.Add(this.m_BBIDosumentProperties);
			this.m_RPGDocumentSettings.Name = "m_RPGDocumentSettings";
			resources.ApplyResources(this.m_RPGDocumentSettings, "m_RPGDocumentSettings");
			// 
			// m_BBIDosumentProperties
			// 
			resources.ApplyResources(this.m_BBIDosumentProperties, "m_BBIDosumentProperties");
			this.m_BBIDosumentProperties.Id = 163;
			this.m_BBIDosumentProperties.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIDosumentProperties.ImageOptions.SvgImage");
			this.m_BBIDosumentProperties.Name = "m_BBIDosumentProperties";
			this.m_BBIDosumentProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDosumentProperties_ItemClick);
			// 
			// m_BBIPositioningOperation
			// 
			resources.ApplyResources(this.m_BBIPositioningOperation, "m_BBIPositioningOperation");
			this.m_BBIPositioningOperation.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.PositioningOpCommand";
			this.m_BBIPositioningOperation.Id = 155;
			this.m_BBIPositioningOperation.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIPositioningOperation.ImageOptions.SvgImage");
			this.m_BBIPositioningOperation.Name = "m_BBIPositioningOperation";
			// 
			// m_BBIDetectFeatures
			// 
			resources.ApplyResources(this.m_BBIDetectFeatures, "m_BBIDetectFeatures");
			this.m_BBIDetectFeatures.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.FeatureDetectionTestCommand";
			this.m_BBIDetectFeatures.Id = 158;
			this.m_BBIDetectFeatures.Name = "m_BBIDetectFeatures";
			// 
			// m_RPGToolpath
			// 
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIPositioningOperation);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIToolpathManipulation);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIToolpathReplacment);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBITrimToolpath);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBITeachLinearMoves);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIUpdateToolpath);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIDetectFeatures);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIHandleTRAOFOOF);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBITestToolpathTrim);
			this.m_RPGToolpath.ItemLinks.Add(this.m_BBIEntityList);
			this.m_RPGToolpath.Name = "m_RPGToolpath";
			resources.ApplyResources(this.m_RPGToolpath, "m_RPGToolpath");
			// 
			// m_BBIToolpathManipulation
			// 
			resources.ApplyResources(this.m_BBIToolpathManipulation, "m_BBIToolpathManipulation");
			this.m_BBIToolpathManipulation.Id = 6;
			this.m_BBIToolpathManipulation.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIToolpathManipulation.ImageOptions.SvgImage");
			this.m_BBIToolpathManipulation.Name = "m_BBIToolpathManipulation";
			this.m_BBIToolpathManipulation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIToolpathManipulation_ItemClick);
			// 
			// m_BBIToolpathReplacment
			// 
			resources.ApplyResources(this.m_BBIToolpathReplacment, "m_BBIToolpathReplacment");
			this.m_BBIToolpathReplacment.Id = 7;
			this.m_BBIToolpathReplacment.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIToolpathReplacment.ImageOptions.SvgImage");
			this.m_BBIToolpathReplacment.Name = "m_BBIToolpathReplacment";
			this.m_BBIToolpathReplacment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIToolpathReplacment_ItemClick);
			// 
			// m_BBITrimToolpath
			// 
			resources.ApplyResources(this.m_BBITrimToolpath, "m_BBITrimToolpath");
			this.m_BBITrimToolpath.Id = 123;
			this.m_BBITrimToolpath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBITrimToolpath.ImageOptions.SvgImage");
			this.m_BBITrimToolpath.Name = "m_BBITrimToolpath";
			this.m_BBITrimToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITrimToolpath_ItemClick);
			// 
			// m_BBITeachLinearMoves
			// 
			resources.ApplyResources(this.m_BBITeachLinearMoves, "m_BBITeachLinearMoves");
			this.m_BBITeachLinearMoves.Id = 120;
			this.m_BBITeachLinearMoves.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBITeachLinearMoves.ImageOptions.SvgImage");
			this.m_BBITeachLinearMoves.Name = "m_BBITeachLinearMoves";
			this.m_BBITeachLinearMoves.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBITeachLinearMoves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITeachLinearMoves_ItemClick);
			// 
			// m_BBIUpdateToolpath
			// 
			resources.ApplyResources(this.m_BBIUpdateToolpath, "m_BBIUpdateToolpath");
			this.m_BBIUpdateToolpath.Id = 8;
			this.m_BBIUpdateToolpath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIUpdateToolpath.ImageOptions.SvgImage");
			this.m_BBIUpdateToolpath.Name = "m_BBIUpdateToolpath";
			this.m_BBIUpdateToolpath.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIUpdateToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIUpdateToolpath_ItemClick);
			// 
			// m_BBIHandleTRAOFOOF
			// 
			resources.ApplyResources(this.m_BBIHandleTRAOFOOF, "m_BBIHandleTRAOFOOF");
			this.m_BBIHandleTRAOFOOF.Id = 105;
			this.m_BBIHandleTRAOFOOF.Name = "m_BBIHandleTRAOFOOF";
			this.m_BBIHandleTRAOFOOF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIHandleTRAOFOOF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIHandleTRAOFOOF_ItemClick);
			// 
			// m_BBITestToolpathTrim
			// 
			resources.ApplyResources(this.m_BBITestToolpathTrim, "m_BBITestToolpathTrim");
			this.m_BBITestToolpathTrim.Id = 119;
			this.m_BBITestToolpathTrim.Name = "m_BBITestToolpathTrim";
			this.m_BBITestToolpathTrim.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBITestToolpathTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITestToolpathTrim_ItemClick);
			// 
			// m_BBIEntityList
			// 
			resources.ApplyResources(this.m_BBIEntityList, "m_BBIEntityList");
			this.m_BBIEntityList.Id = 125;
			this.m_BBIEntityList.Name = "m_BBIEntityList";
			this.m_BBIEntityList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEntityList_ItemClick);
			// 
			// m_BBIAnalyzeObject
			// 
			resources.ApplyResources(this.m_BBIAnalyzeObject, "m_BBIAnalyzeObject");
			this.m_BBIAnalyzeObject.Id = 103;
			this.m_BBIAnalyzeObject.Name = "m_BBIAnalyzeObject";
			this.m_BBIAnalyzeObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAnalyzeObject_ItemClick);
			// 
			// m_BBIMeasure
			// 
			resources.ApplyResources(this.m_BBIMeasure, "m_BBIMeasure");
			this.m_BBIMeasure.Id = 104;
			this.m_BBIMeasure.Name = "m_BBIMeasure";
			this.m_BBIMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMeasure_ItemClick);
			// 
			// m_RPEditor
			// 
			this.m_RPEditor.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.m_RPGFile,
			this.m_RPGEdit});
			this.m_RPEditor.MergeOrder = 97;
			this.m_RPEditor.Name = "m_RPEditor";
			resources.ApplyResources(this.m_RPEditor, "m_RPEditor");
			// 
			// m_RPGFile
			// 
			this.m_RPGFile.ItemLinks.Add(this.m_BBIOpenNcFile2);
			this.m_RPGFile.ItemLinks.Add(this.m_BBISaveNcFile);
			this.m_RPGFile.ItemLinks.Add(this.m_BBISaveNcFileAs);
			this.m_RPGFile.Name = "m_RPGFile";
			resources.ApplyResources(this.m_RPGFile, "m_RPGFile");
			// 
			// m_BBIOpenNcFile2
			// 
			resources.ApplyResources(this.m_BBIOpenNcFile2, "m_BBIOpenNcFile2");
			this.m_BBIOpenNcFile2.Id = 13;
			this.m_BBIOpenNcFile2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIOpenNcFile2.ImageOptions.SvgImage");
			this.m_BBIOpenNcFile2.Name = "m_BBIOpenNcFile2";
			this.m_BBIOpenNcFile2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIOpenNcFile_ItemClick);
			// 
			// m_BBISaveNcFile
			// 
			resources.ApplyResources(this.m_BBISaveNcFile, "m_BBISaveNcFile");
			this.m_BBISaveNcFile.Id = 14;
			this.m_BBISaveNcFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISaveNcFile.ImageOptions.SvgImage");
			this.m_BBISaveNcFile.Name = "m_BBISaveNcFile";
			this.m_BBISaveNcFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISaveNcFile_ItemClick);
			// 
			// m_BBISaveNcFileAs
			// 
			resources.ApplyResources(this.m_BBISaveNcFileAs, "m_BBISaveNcFileAs");
			this.m_BBISaveNcFileAs.Id = 15;
			this.m_BBISaveNcFileAs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISaveNcFileAs.ImageOptions.SvgImage");
			this.m_BBISaveNcFileAs.Name = "m_BBISaveNcFileAs";
			this.m_BBISaveNcFileAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISaveNcFileAs_ItemClick);
			// 
			// m_RPGEdit
			// 
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorCut);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorCopy);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorPaste);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorUndo, true);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorRedo);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIDeleteEditorSelection, true);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIMarkOrDeleteInEditor);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIInsertNcFile);
			this.m_RPGEdit.ItemLinks.Add(this.m_BSITextTemplate, true);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIRenumber);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIRemoveLineNumber);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBIEditorSearch, true);
			this.m_RPGEdit.ItemLinks.Add(this.m_BBISerachReplace);
			this.m_RPGEdit.Name = "m_RPGEdit";
			resources.ApplyResources(this.m_RPGEdit, "m_RPGEdit");
			// 
			// m_BBIEditorCut
			// 
			resources.ApplyResources(this.m_BBIEditorCut, "m_BBIEditorCut");
			this.m_BBIEditorCut.Id = 16;
			this.m_BBIEditorCut.Name = "m_BBIEditorCut";
			this.m_BBIEditorCut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIEditorCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorCut_ItemClick);
			// 
			// m_BBIEditorCopy
			// 
			resources.ApplyResources(this.m_BBIEditorCopy, "m_BBIEditorCopy");
			this.m_BBIEditorCopy.Id = 17;
			this.m_BBIEditorCopy.Name = "m_BBIEditorCopy";
			this.m_BBIEditorCopy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIEditorCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorCopy_ItemClick);
			// 
			// m_BBIEditorPaste
			// 
			resources.ApplyResources(this.m_BBIEditorPaste, "m_BBIEditorPaste");
			this.m_BBIEditorPaste.Id = 18;
			this.m_BBIEditorPaste.Name = "m_BBIEditorPaste";
			this.m_BBIEditorPaste.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIEditorPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorPaste_ItemClick);
			// 
			// m_BBIEditorUndo
			// 
			resources.ApplyResources(this.m_BBIEditorUndo, "m_BBIEditorUndo");
			this.m_BBIEditorUndo.Id = 19;
			this.m_BBIEditorUndo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIEditorUndo.ImageOptions.SvgImage");
			this.m_BBIEditorUndo.Name = "m_BBIEditorUndo";
			this.m_BBIEditorUndo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIEditorUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorUndo_ItemClick);
			// 
			// m_BBIEditorRedo
			// 
			resources.ApplyResources(this.m_BBIEditorRedo, "m_BBIEditorRedo");
			this.m_BBIEditorRedo.Id = 20;
			this.m_BBIEditorRedo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIEditorRedo.ImageOptions.SvgImage");
			this.m_BBIEditorRedo.Name = "m_BBIEditorRedo";
			this.m_BBIEditorRedo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIEditorRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorRedo_ItemClick);
			// 
			// m_BBIDeleteEditorSelection
			// 
			resources.ApplyResources(this.m_BBIDeleteEditorSelection, "m_BBIDeleteEditorSelection");
			this.m_BBIDeleteEditorSelection.Id = 21;
			this.m_BBIDeleteEditorSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIDeleteEditorSelection.ImageOptions.SvgImage");
			this.m_BBIDeleteEditorSelection.Name = "m_BBIDeleteEditorSelection";
			this.m_BBIDeleteEditorSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeleteEditorSelection_ItemClick);
			// 
			// m_BBIMarkOrDeleteInEditor
			// 
			this.m_BBIMarkOrDeleteInEditor.Id = 149;
			this.m_BBIMarkOrDeleteInEditor.Name = "m_BBIMarkOrDeleteInEditor";
			// 
			// m_BBIInsertNcFile
			// 
			resources.ApplyResources(this.m_BBIInsertNcFile, "m_BBIInsertNcFile");
			this.m_BBIInsertNcFile.Enabled = false;
			this.m_BBIInsertNcFile.Id = 23;
			this.m_BBIInsertNcFile.Name = "m_BBIInsertNcFile";
			// 
			// m_BSITextTemplate
			// 
			resources.ApplyResources(this.m_BSITextTemplate, "m_BSITextTemplate");
			this.m_BSITextTemplate.Id = 24;
			this.m_BSITextTemplate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BSITextTemplate.ImageOptions.SvgImage");
			this.m_BSITextTemplate.Name = "m_BSITextTemplate";
			this.m_BSITextTemplate.Popup += new System.EventHandler(this.m_BSITextTemplate_Popup);
			this.m_BSITextTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITextTemplate_ItemClick);
			// 
			// m_BBIRenumber
			// 
			resources.ApplyResources(this.m_BBIRenumber, "m_BBIRenumber");
			this.m_BBIRenumber.Id = 25;
			this.m_BBIRenumber.Name = "m_BBIRenumber";
			this.m_BBIRenumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRenumber_ItemClick);
			// 
			// m_BBIRemoveLineNumber
			// 
			resources.ApplyResources(this.m_BBIRemoveLineNumber, "m_BBIRemoveLineNumber");
			this.m_BBIRemoveLineNumber.Id = 118;
			this.m_BBIRemoveLineNumber.Name = "m_BBIRemoveLineNumber";
			this.m_BBIRemoveLineNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRemoveLineNumber_ItemClick);
			// 
			// m_BBIEditorSearch
			// 
			resources.ApplyResources(this.m_BBIEditorSearch, "m_BBIEditorSearch");
			this.m_BBIEditorSearch.Id = 26;
			this.m_BBIEditorSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIEditorSearch.ImageOptions.SvgImage");
			this.m_BBIEditorSearch.Name = "m_BBIEditorSearch";
			this.m_BBIEditorSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditorSearch_ItemClick);
			// 
			// m_BBISerachReplace
			// 
			resources.ApplyResources(this.m_BBISerachReplace, "m_BBISerachReplace");
			this.m_BBISerachReplace.Id = 27;
			this.m_BBISerachReplace.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISerachReplace.ImageOptions.SvgImage");
			this.m_BBISerachReplace.Name = "m_BBISerachReplace";
			this.m_BBISerachReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISerachReplace_ItemClick);
			// 
			// m_RPNCEdit
			// 
			this.m_RPNCEdit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.m_RPGTolpathEdit,
			this.m_RPGToolpathOptimization,
			this.m_RPGFeedrateDepthOpt});
			this.m_RPNCEdit.MergeOrder = 96;
			this.m_RPNCEdit.Name = "m_RPNCEdit";
			resources.ApplyResources(this.m_RPNCEdit, "m_RPNCEdit");
			// 
			// m_RPGTolpathEdit
			// 
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBISplitToolpathMove);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIToolpathEditManipulate);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIToolpathEditReplace);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIReversePath);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIMirrorPath, true);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBITranslatePath);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIScaleCoordinates);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBISplitOperation, true);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIReverseOperation);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIAngleLock);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBIUpdateConnMoves);
			this.m_RPGTolpathEdit.ItemLinks.Add(this.m_BBICynozoConnections);
			this.m_RPGTolpathEdit.Name = "m_RPGTolpathEdit";
			resources.ApplyResources(this.m_RPGTolpathEdit, "m_RPGTolpathEdit");
			// 
			// m_BBISplitToolpathMove
			// 
			resources.ApplyResources(this.m_BBISplitToolpathMove, "m_BBISplitToolpathMove");
			this.m_BBISplitToolpathMove.Id = 38;
			this.m_BBISplitToolpathMove.Name = "m_BBISplitToolpathMove";
			this.m_BBISplitToolpathMove.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBISplitToolpathMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISplitToolpathMove_ItemClick);
			// 
			// m_BBIToolpathEditManipulate
			// 
			resources.ApplyResources(this.m_BBIToolpathEditManipulate, "m_BBIToolpathEditManipulate");
			this.m_BBIToolpathEditManipulate.Id = 39;
			this.m_BBIToolpathEditManipulate.Name = "m_BBIToolpathEditManipulate";
			this.m_BBIToolpathEditManipulate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIToolpathEditManipulate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIToolpathEditManipulate_ItemClick);
			// 
			// m_BBIToolpathEditReplace
			// 
			resources.ApplyResources(this.m_BBIToolpathEditReplace, "m_BBIToolpathEditReplace");
			this.m_BBIToolpathEditReplace.Id = 40;
			this.m_BBIToolpathEditReplace.Name = "m_BBIToolpathEditReplace";
			this.m_BBIToolpathEditReplace.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIToolpathEditReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIToolpathEditReplace_ItemClick);
			// 
			// m_BBIReversePath
			// 
			resources.ApplyResources(this.m_BBIReversePath, "m_BBIReversePath");
			this.m_BBIReversePath.Id = 74;
			this.m_BBIReversePath.Name = "m_BBIReversePath";
			this.m_BBIReversePath.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIReversePath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIReversePath_ItemClick);
			// 
			// m_BBIMirrorPath
			// 
			resources.ApplyResources(this.m_BBIMirrorPath, "m_BBIMirrorPath");
			this.m_BBIMirrorPath.Id = 81;
			this.m_BBIMirrorPath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIMirrorPath.ImageOptions.SvgImage");
			this.m_BBIMirrorPath.Name = "m_BBIMirrorPath";
			this.m_BBIMirrorPath.Tag = "#STT_CAM_MirrorToolpath";
			this.m_BBIMirrorPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMirrorPath_ItemClick);
			// 
			// m_BBITranslatePath
			// 
			resources.ApplyResources(this.m_BBITranslatePath, "m_BBITranslatePath");
			this.m_BBITranslatePath.Id = 82;
			this.m_BBITranslatePath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBITranslatePath.ImageOptions.SvgImage");
			this.m_BBITranslatePath.Name = "m_BBITranslatePath";
			this.m_BBITranslatePath.Tag = "#STT_CAM_Shift_Toolpath";
			this.m_BBITranslatePath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITranslatePath_ItemClick);
			// 
			// m_BBIScaleCoordinates
			// 
			resources.ApplyResources(this.m_BBIScaleCoordinates, "m_BBIScaleCoordinates");
			this.m_BBIScaleCoordinates.Id = 127;
			this.m_BBIScaleCoordinates.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIScaleCoordinates.ImageOptions.SvgImage");
			this.m_BBIScaleCoordinates.Name = "m_BBIScaleCoordinates";
			this.m_BBIScaleCoordinates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIScaleCoordinates_ItemClick);
			// 
			// m_BBISplitOperation
			// 
			resources.ApplyResources(this.m_BBISplitOperation, "m_BBISplitOperation");
			this.m_BBISplitOperation.Id = 87;
			this.m_BBISplitOperation.Name = "m_BBISplitOperation";
			this.m_BBISplitOperation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBISplitOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISplitOperation_ItemClick);
			// 
			// m_BBIReverseOperation
			// 
			resources.ApplyResources(this.m_BBIReverseOperation, "m_BBIReverseOperation");
			this.m_BBIReverseOperation.Id = 88;
			this.m_BBIReverseOperation.Name = "m_BBIReverseOperation";
			this.m_BBIReverseOperation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIReverseOperation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIReverseOperation_ItemClick);
			// 
			// m_BBIAngleLock
			// 
			resources.ApplyResources(this.m_BBIAngleLock, "m_BBIAngleLock");
			this.m_BBIAngleLock.Enabled = false;
			this.m_BBIAngleLock.Id = 89;
			this.m_BBIAngleLock.Name = "m_BBIAngleLock";
			this.m_BBIAngleLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAngleLock_ItemClick);
			// 
			// m_BBIUpdateConnMoves
			// 
			resources.ApplyResources(this.m_BBIUpdateConnMoves, "m_BBIUpdateConnMoves");
			this.m_BBIUpdateConnMoves.Enabled = false;
			this.m_BBIUpdateConnMoves.Id = 90;
			this.m_BBIUpdateConnMoves.Name = "m_BBIUpdateConnMoves";
			this.m_BBIUpdateConnMoves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIUpdateConnMoves_ItemClick);
			// 
			// m_BBICynozoConnections
			// 
			resources.ApplyResources(this.m_BBICynozoConnections, "m_BBICynozoConnections");
			this.m_BBICynozoConnections.Id = 126;
			this.m_BBICynozoConnections.Name = "m_BBICynozoConnections";
			this.m_BBICynozoConnections.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBICynozoConnections.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICynozoConnections_ItemClick);
			// 
			// m_RPGToolpathOptimization
			// 
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIAnalyzeAngleChanges);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIAnjustAngles);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBILimitAngles);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIInvertAngles);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIFreezeAngles);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIArcFit);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIFilterToolpath);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIRemoveAngleIndicators, true);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBICynozoLiftOffs);
			this.m_RPGToolpathOptimization.ItemLinks.Add(this.m_BBIRemoveAxisFlipsFromHoles);
			this.m_RPGToolpathOptimization.Name = "m_RPGToolpathOptimization";
			resources.ApplyResources(this.m_RPGToolpathOptimization, "m_RPGToolpathOptimization");
			// 
			// m_BBIAnalyzeAngleChanges
			// 
			resources.ApplyResources(this.m_BBIAnalyzeAngleChanges, "m_BBIAnalyzeAngleChanges");
			this.m_BBIAnalyzeAngleChanges.Id = 32;
			this.m_BBIAnalyzeAngleChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIAnalyzeAngleChanges.ImageOptions.SvgImage");
			this.m_BBIAnalyzeAngleChanges.Name = "m_BBIAnalyzeAngleChanges";
			this.m_BBIAnalyzeAngleChanges.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIAnalyzeAngleChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAnalyzeAngleChanges_ItemClick);
			// 
			// m_BBIAnjustAngles
			// 
			resources.ApplyResources(this.m_BBIAnjustAngles, "m_BBIAnjustAngles");
			this.m_BBIAnjustAngles.Id = 33;
			this.m_BBIAnjustAngles.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIAnjustAngles.ImageOptions.SvgImage");
			this.m_BBIAnjustAngles.Name = "m_BBIAnjustAngles";
			this.m_BBIAnjustAngles.Tag = "#STT_CAM_Adjust_Angles";
			this.m_BBIAnjustAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAnjustAngles_ItemClick);
			// 
			// m_BBILimitAngles
			// 
			resources.ApplyResources(this.m_BBILimitAngles, "m_BBILimitAngles");
			this.m_BBILimitAngles.Id = 34;
			this.m_BBILimitAngles.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBILimitAngles.ImageOptions.SvgImage");
			this.m_BBILimitAngles.Name = "m_BBILimitAngles";
			this.m_BBILimitAngles.Tag = "#STT_CAM_Limit_Angles";
			this.m_BBILimitAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBILimitAngles_ItemClick);
			// 
			// m_BBIInvertAngles
			// 
			resources.ApplyResources(this.m_BBIInvertAngles, "m_BBIInvertAngles");
			this.m_BBIInvertAngles.Id = 35;
			this.m_BBIInvertAngles.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIInvertAngles.ImageOptions.SvgImage");
			this.m_BBIInvertAngles.Name = "m_BBIInvertAngles";
			this.m_BBIInvertAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIInvertAngles_ItemClick);
			// 
			// m_BBIFreezeAngles
			// 
			resources.ApplyResources(this.m_BBIFreezeAngles, "m_BBIFreezeAngles");
			this.m_BBIFreezeAngles.Id = 79;
			this.m_BBIFreezeAngles.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIFreezeAngles.ImageOptions.SvgImage");
			this.m_BBIFreezeAngles.Name = "m_BBIFreezeAngles";
			this.m_BBIFreezeAngles.Tag = "#STT_CAM_Freeze_Angles";
			this.m_BBIFreezeAngles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFreezeAngles_ItemClick);
			// 
			// m_BBIArcFit
			// 
			resources.ApplyResources(this.m_BBIArcFit, "m_BBIArcFit");
			this.m_BBIArcFit.Id = 36;
			this.m_BBIArcFit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIArcFit.ImageOptions.SvgImage");
			this.m_BBIArcFit.Name = "m_BBIArcFit";
			this.m_BBIArcFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIArcFit_ItemClick);
			// 
			// m_BBIFilterToolpath
			// 
			resources.ApplyResources(this.m_BBIFilterToolpath, "m_BBIFilterToolpath");
			this.m_BBIFilterToolpath.Id = 145;
			this.m_BBIFilterToolpath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIFilterToolpath.ImageOptions.SvgImage");
			this.m_BBIFilterToolpath.Name = "m_BBIFilterToolpath";
			this.m_BBIFilterToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFilterToolpath_ItemClick);
			// 
			// m_BBIRemoveAngleIndicators
			// 
			resources.ApplyResources(this.m_BBIRemoveAngleIndicators, "m_BBIRemoveAngleIndicators");
			this.m_BBIRemoveAngleIndicators.Id = 37;
			this.m_BBIRemoveAngleIndicators.Name = "m_BBIRemoveAngleIndicators";
			this.m_BBIRemoveAngleIndicators.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
			this.m_BBIRemoveAngleIndicators.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIRemoveAngleIndicators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRemoveAngleIndicators_ItemClick);
			// 
			// m_BBICynozoLiftOffs
			// 
			resources.ApplyResources(this.m_BBICynozoLiftOffs, "m_BBICynozoLiftOffs");
			this.m_BBICynozoLiftOffs.Enabled = false;
			this.m_BBICynozoLiftOffs.Id = 75;
			this.m_BBICynozoLiftOffs.Name = "m_BBICynozoLiftOffs";
			this.m_BBICynozoLiftOffs.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBICynozoLiftOffs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRemoveLiftOffs_ItemClick);
			// 
			// m_BBIRemoveAxisFlipsFromHoles
			// 
			resources.ApplyResources(this.m_BBIRemoveAxisFlipsFromHoles, "m_BBIRemoveAxisFlipsFromHoles");
			this.m_BBIRemoveAxisFlipsFromHoles.Id = 133;
			this.m_BBIRemoveAxisFlipsFromHoles.Name = "m_BBIRemoveAxisFlipsFromHoles";
			this.m_BBIRemoveAxisFlipsFromHoles.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.m_BBIRemoveAxisFlipsFromHoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRemoveAxisFlipsFromHoles_ItemClick);
			// 
			// m_RPGFeedrateDepthOpt
			// 
			this.m_RPGFeedrateDepthOpt.ItemLinks.Add(this.m_BBIOptimizeFeedrate);
			this.m_RPGFeedrateDepthOpt.Name = "m_RPGFeedrateDepthOpt";
			resources.ApplyResources(this.m_RPGFeedrateDepthOpt, "m_RPGFeedrateDepthOpt");
			// 
			// m_BBIOptimizeFeedrate
			// 
			resources.ApplyResources(this.m_BBIOptimizeFeedrate, "m_BBIOptimizeFeedrate");
			this.m_BBIOptimizeFeedrate.CommandClass = "MiteVex.LaserTools.MachineSimulation.Commands.NcEdit.FeedrateOptimizeByThicknessCommand";
			this.m_BBIOptimizeFeedrate.Id = 160;
			this.m_BBIOptimizeFeedrate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIOptimizeFeedrate.ImageOptions.SvgImage");
			this.m_BBIOptimizeFeedrate.Name = "m_BBIOptimizeFeedrate";
			// 
			// m_BBITranslateToolpath
			// 
			this.m_BBITranslateToolpath.Id = 150;
			this.m_BBITranslateToolpath.Name = "m_BBITranslateToolpath";
			// 
			// m_BBIRotateToolpath
			// 
			this.m_BBIRotateToolpath.Id = 151;
			this.m_BBIRotateToolpath.Name = "m_BBIRotateToolpath";
			// 
			// m_BBIMirrorToolpath
			// 
			this.m_BBIMirrorToolpath.Id = 152;
			this.m_BBIMirrorToolpath.Name = "m_BBIMirrorToolpath";
			// 
			// m_BBIToolpathOptimize
			// 
			this.m_BBIToolpathOptimize.Id = 153;
			this.m_BBIToolpathOptimize.Name = "m_BBIToolpathOptimize";
			// 
			// ribbonPageGroup1
			// 
			ribbonPageGroup1.Name = "ribbonPageGroup1";
			// 
			// m_BBIViewShow
			// 
			resources.ApplyResources(this.m_BBIViewShow, "m_BBIViewShow");
			this.m_BBIViewShow.Id = 53;
			this.m_BBIViewShow.Name = "m_BBIViewShow";
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.m_BBISaveFile);
			this.ribbonPageGroup2.ItemLinks.Add(this.m_BBISaveFileAs);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
			// 
			// m_BBISaveFile
			// 
			resources.ApplyResources(this.m_BBISaveFile, "m_BBISaveFile");
			this.m_BBISaveFile.Id = 19;
			this.m_BBISaveFile.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISaveFile.ImageOptions.SvgImage");
			this.m_BBISaveFile.Name = "m_BBISaveFile";
			// 
			// m_BBISaveFileAs
			// 
			resources.ApplyResources(this.m_BBISaveFileAs, "m_BBISaveFileAs");
			this.m_BBISaveFileAs.Id = 20;
			this.m_BBISaveFileAs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISaveFileAs.ImageOptions.SvgImage");
			this.m_BBISaveFileAs.Name = "m_BBISaveFileAs";
			// 
			// m_BBISelectObject
			// 
			resources.ApplyResources(this.m_BBISelectObject, "m_BBISelectObject");
			this.m_BBISelectObject.Id = 1;
			this.m_BBISelectObject.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBISelectObject.ImageOptions.SvgImage");
			this.m_BBISelectObject.Name = "m_BBISelectObject";
			// 
			// m_BBIDeleteSelection
			// 
			resources.ApplyResources(this.m_BBIDeleteSelection, "m_BBIDeleteSelection");
			this.m_BBIDeleteSelection.Id = 2;
			this.m_BBIDeleteSelection.Name = "m_BBIDeleteSelection";
			// 
			// m_BSIDeleteByType
			// 
			resources.ApplyResources(this.m_BSIDeleteByType, "m_BSIDeleteByType");
			this.m_BSIDeleteByType.Id = 8;
			this.m_BSIDeleteByType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteSolids),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteSurfaces),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteMeshes),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BSIDeleteByTypeGeometry)});
			this.m_BSIDeleteByType.Name = "m_BSIDeleteByType";
			// 
			// m_BBIDeleteSolids
			// 
			resources.ApplyResources(this.m_BBIDeleteSolids, "m_BBIDeleteSolids");
			this.m_BBIDeleteSolids.Id = 9;
			this.m_BBIDeleteSolids.Name = "m_BBIDeleteSolids";
			// 
			// m_BBIDeleteSurfaces
			// 
			resources.ApplyResources(this.m_BBIDeleteSurfaces, "m_BBIDeleteSurfaces");
			this.m_BBIDeleteSurfaces.Id = 10;
			this.m_BBIDeleteSurfaces.Name = "m_BBIDeleteSurfaces";
			// 
			// m_BBIDeleteMeshes
			// 
			resources.ApplyResources(this.m_BBIDeleteMeshes, "m_BBIDeleteMeshes");
			this.m_BBIDeleteMeshes.Id = 11;
			this.m_BBIDeleteMeshes.Name = "m_BBIDeleteMeshes";
			// 
			// m_BSIDeleteByTypeGeometry
			// 
			resources.ApplyResources(this.m_BSIDeleteByTypeGeometry, "m_BSIDeleteByTypeGeometry");
			this.m_BSIDeleteByTypeGeometry.Id = 12;
			this.m_BSIDeleteByTypeGeometry.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteGeometry),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteText),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteDimension),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteHatch)});
			this.m_BSIDeleteByTypeGeometry.Name = "m_BSIDeleteByTypeGeometry";
			// 
			// m_BBIDeleteGeometry
			// 
			resources.ApplyResources(this.m_BBIDeleteGeometry, "m_BBIDeleteGeometry");
			this.m_BBIDeleteGeometry.Id = 13;
			this.m_BBIDeleteGeometry.Name = "m_BBIDeleteGeometry";
			// 
			// m_BBIDeleteText
			// 
			resources.ApplyResources(this.m_BBIDeleteText, "m_BBIDeleteText");
			this.m_BBIDeleteText.Id = 14;
			this.m_BBIDeleteText.Name = "m_BBIDeleteText";
			// 
			// m_BBIDeleteDimension
			// 
			resources.ApplyResources(this.m_BBIDeleteDimension, "m_BBIDeleteDimension");
			this.m_BBIDeleteDimension.Id = 15;
			this.m_BBIDeleteDimension.Name = "m_BBIDeleteDimension";
			// 
			// m_BBIDeleteHatch
			// 
			resources.ApplyResources(this.m_BBIDeleteHatch, "m_BBIDeleteHatch");
			this.m_BBIDeleteHatch.Id = 16;
			this.m_BBIDeleteHatch.Name = "m_BBIDeleteHatch";
			// 
			// barButtonGroup1
			// 
			resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
			this.barButtonGroup1.Id = 54;
			this.barButtonGroup1.Name = "barButtonGroup1";
			// 
			// m_BBICut
			// 
			resources.ApplyResources(this.m_BBICut, "m_BBICut");
			this.m_BBICut.Id = 4;
			this.m_BBICut.Name = "m_BBICut";
			// 
			// m_BBICopy
			// 
			resources.ApplyResources(this.m_BBICopy, "m_BBICopy");
			this.m_BBICopy.Id = 5;
			this.m_BBICopy.Name = "m_BBICopy";
			// 
			// m_BBIPaste
			// 
			resources.ApplyResources(this.m_BBIPaste, "m_BBIPaste");
			this.m_BBIPaste.Id = 6;
			this.m_BBIPaste.Name = "m_BBIPaste";
			// 
			// m_BBIObjectManipulator
			// 
			resources.ApplyResources(this.m_BBIObjectManipulator, "m_BBIObjectManipulator");
			this.m_BBIObjectManipulator.Id = 17;
			this.m_BBIObjectManipulator.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIObjectManipulator.ImageOptions.SvgImage");
			this.m_BBIObjectManipulator.Name = "m_BBIObjectManipulator";
			// 
			// m_BBIAlign
			// 
			resources.ApplyResources(this.m_BBIAlign, "m_BBIAlign");
			this.m_BBIAlign.Id = 18;
			this.m_BBIAlign.Name = "m_BBIAlign";
			// 
			// barSubItem1
			// 
			barSubItem1.Name = "barSubItem1";
			// 
			// m_BBIDisplayToolpathNormals
			// 
			resources.ApplyResources(this.m_BBIDisplayToolpathNormals, "m_BBIDisplayToolpathNormals");
			this.m_BBIDisplayToolpathNormals.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIDisplayToolpathNormals.Id = 93;
			this.m_BBIDisplayToolpathNormals.Name = "m_BBIDisplayToolpathNormals";
			this.m_BBIDisplayToolpathNormals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDisplayToolpathNormals_ItemClick);
			// 
			// m_BBIDisplayToolpathNormalMeshes
			// 
			resources.ApplyResources(this.m_BBIDisplayToolpathNormalMeshes, "m_BBIDisplayToolpathNormalMeshes");
			this.m_BBIDisplayToolpathNormalMeshes.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIDisplayToolpathNormalMeshes.Id = 94;
			this.m_BBIDisplayToolpathNormalMeshes.Name = "m_BBIDisplayToolpathNormalMeshes";
			this.m_BBIDisplayToolpathNormalMeshes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDisplayToolpathNormalMeshes_ItemClick);
			// 
			// barButtonItem1
			// 
			resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
			this.barButtonItem1.Id = 96;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// m_RPNesting
			// 
			this.m_RPNesting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.m_RPGNestingManagement,
			this.m_RPGNestingPart});
			this.m_RPNesting.Name = "m_RPNesting";
			resources.ApplyResources(this.m_RPNesting, "m_RPNesting");
			this.m_RPNesting.Visible = false;
			// 
			// m_RPGNestingManagement
			// 
			this.m_RPGNestingManagement.ItemLinks.Add(this.m_BBINestingNew);
			this.m_RPGNestingManagement.ItemLinks.Add(this.m_BBINestingOpen);
			this.m_RPGNestingManagement.ItemLinks.Add(this.m_BBINestingSave);
			this.m_RPGNestingManagement.Name = "m_RPGNestingManagement";
			resources.ApplyResources(this.m_RPGNestingManagement, "m_RPGNestingManagement");
			// 
			// m_BBINestingNew
			// 
			resources.ApplyResources(this.m_BBINestingNew, "m_BBINestingNew");
			this.m_BBINestingNew.Id = 108;
			this.m_BBINestingNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBINestingNew.ImageOptions.SvgImage");
			this.m_BBINestingNew.Name = "m_BBINestingNew";
			// 
			// m_BBINestingOpen
			// 
			resources.ApplyResources(this.m_BBINestingOpen, "m_BBINestingOpen");
			this.m_BBINestingOpen.Id = 109;
			this.m_BBINestingOpen.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBINestingOpen.ImageOptions.SvgImage");
			this.m_BBINestingOpen.Name = "m_BBINestingOpen";
			// 
			// m_BBINestingSave
			// 
			resources.ApplyResources(this.m_BBINestingSave, "m_BBINestingSave");
			this.m_BBINestingSave.Id = 110;
			this.m_BBINestingSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBINestingSave.ImageOptions.SvgImage");
			this.m_BBINestingSave.Name = "m_BBINestingSave";
			// 
			// m_RPGNestingPart
			// 
			this.m_RPGNestingPart.ItemLinks.Add(this.m_BSINestingNewPart);
			this.m_RPGNestingPart.ItemLinks.Add(this.barButtonItem2);
			this.m_RPGNestingPart.Name = "m_RPGNestingPart";
			resources.ApplyResources(this.m_RPGNestingPart, "m_RPGNestingPart");
			// 
			// m_BSINestingNewPart
			// 
			resources.ApplyResources(this.m_BSINestingNewPart, "m_BSINestingNewPart");
			this.m_BSINestingNewPart.Id = 112;
			this.m_BSINestingNewPart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BSINestingNewPart.ImageOptions.SvgImage");
			this.m_BSINestingNewPart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBINewPart),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBINewPartFromDxDwg),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBINewPartFromIGES),
				new DevExpress.XtraBars.LinkPersistInfo(this.m_BBINewPartFromPredefinedShape)});
			this.m_BSINestingNewPart.Name = "m_BSINestingNewPart";
			// 
			// m_BBINewPart
			// 
			resources.ApplyResources(this.m_BBINewPart, "m_BBINewPart");
			this.m_BBINewPart.Id = 114;
			this.m_BBINewPart.Name = "m_BBINewPart";
			// 
			// m_BBINewPartFromDxDwg
			// 
			resources.ApplyResources(this.m_BBINewPartFromDxDwg, "m_BBINewPartFromDxDwg");
			this.m_BBINewPartFromDxDwg.Id = 113;
			this.m_BBINewPartFromDxDwg.Name = "m_BBINewPartFromDxDwg";
			// 
			// m_BBINewPartFromIGES
			// 
			resources.ApplyResources(this.m_BBINewPartFromIGES, "m_BBINewPartFromIGES");
			this.m_BBINewPartFromIGES.Id = 115;
			this.m_BBINewPartFromIGES.Name = "m_BBINewPartFromIGES";
			// 
			// m_BBINewPartFromPredefinedShape
			// 
			resources.ApplyResources(this.m_BBINewPartFromPredefinedShape, "m_BBINewPartFromPredefinedShape");
			this.m_BBINewPartFromPredefinedShape.Id = 116;
			this.m_BBINewPartFromPredefinedShape.Name = "m_BBINewPartFromPredefinedShape";
			// 
			// barButtonItem2
			// 
			resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
			this.barButtonItem2.Id = 107;
			this.barButtonItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem2.ImageOptions.SvgImage");
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
			this.barButtonItem3.Id = 5;
			this.barButtonItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem3.ImageOptions.SvgImage");
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// m_BBIToolpathLimits
			// 
			resources.ApplyResources(this.m_BBIToolpathLimits, "m_BBIToolpathLimits");
			this.m_BBIToolpathLimits.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIToolpathLimits.Id = 122;
			this.m_BBIToolpathLimits.Name = "m_BBIToolpathLimits";
			this.m_BBIToolpathLimits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIToolpathLimits_ItemClick);
			// 
			// m_BBIFixedViewOnTCP
			// 
			resources.ApplyResources(this.m_BBIFixedViewOnTCP, "m_BBIFixedViewOnTCP");
			this.m_BBIFixedViewOnTCP.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIFixedViewOnTCP.Id = 124;
			this.m_BBIFixedViewOnTCP.Name = "m_BBIFixedViewOnTCP";
			this.m_BBIFixedViewOnTCP.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFixedViewOnTCP_DownChanged);
			// 
			// barButtonItem5
			// 
			resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
			this.barButtonItem5.Id = 87;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem6
			// 
			resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
			this.barButtonItem6.Id = 87;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem7
			// 
			resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
			this.barButtonItem7.Id = 130;
			this.barButtonItem7.Name = "barButtonItem7";
			// 
			// m_BBIDisplayRapidMoves
			// 
			resources.ApplyResources(this.m_BBIDisplayRapidMoves, "m_BBIDisplayRapidMoves");
			this.m_BBIDisplayRapidMoves.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIDisplayRapidMoves.Id = 136;
			this.m_BBIDisplayRapidMoves.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIDisplayRapidMoves.ImageOptions.SvgImage");
			this.m_BBIDisplayRapidMoves.Name = "m_BBIDisplayRapidMoves";
			this.m_BBIDisplayRapidMoves.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.m_BBIDisplayRapidMoves.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDisplayRapidMoves_ItemClick);
			// 
			// m_BBIDisplayToolpath
			// 
			resources.ApplyResources(this.m_BBIDisplayToolpath, "m_BBIDisplayToolpath");
			this.m_BBIDisplayToolpath.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIDisplayToolpath.Id = 137;
			this.m_BBIDisplayToolpath.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBIDisplayToolpath.ImageOptions.SvgImage");
			this.m_BBIDisplayToolpath.Name = "m_BBIDisplayToolpath";
			this.m_BBIDisplayToolpath.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
			this.m_BBIDisplayToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDisplayToolpath_ItemClick);
			// 
			// m_RPGToolpathViewOptions
			// 
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBICenterOnTCP);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIDisplayToolpathNormals, true);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIDisplayInterpolatedNormals);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIDisplayToolpathNormalMeshes);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIDisplayToolpath, true);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIDisplayRapidMoves);
			this.m_RPGToolpathViewOptions.ItemLinks.Add(this.m_BBIToolpathLimits);
			this.m_RPGToolpathViewOptions.Name = "m_RPGToolpathViewOptions";
			resources.ApplyResources(this.m_RPGToolpathViewOptions, "m_RPGToolpathViewOptions");
			// 
			// m_BBICenterOnTCP
			// 
			resources.ApplyResources(this.m_BBICenterOnTCP, "m_BBICenterOnTCP");
			this.m_BBICenterOnTCP.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBICenterOnTCP.Id = 139;
			this.m_BBICenterOnTCP.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_BBICenterOnTCP.ImageOptions.SvgImage");
			this.m_BBICenterOnTCP.Name = "m_BBICenterOnTCP";
			this.m_BBICenterOnTCP.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBICenterOnTCP_DownChanged);
			// 
			// m_BBIDisplayInterpolatedNormals
			// 
			resources.ApplyResources(this.m_BBIDisplayInterpolatedNormals, "m_BBIDisplayInterpolatedNormals");
			this.m_BBIDisplayInterpolatedNormals.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.m_BBIDisplayInterpolatedNormals.Id = 144;
			this.m_BBIDisplayInterpolatedNormals.Name = "m_BBIDisplayInterpolatedNormals";
			this.m_BBIDisplayInterpolatedNormals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDisplayInterpolatedNormals_ItemClick);
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1,
			this.bar2,
			this.bar3});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.MainMenu = this.bar2;
			this.barManager.StatusBar = this.bar3;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 1;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			resources.ApplyResources(this.bar1, "bar1");
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.bar2, "bar2");
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			resources.ApplyResources(this.bar3, "bar3");
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager;
			// 
			// m_RPToolpath
			// 
			this.m_RPToolpath.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.m_RPGToolpath});
			this.m_RPToolpath.MergeOrder = 93;
			this.m_RPToolpath.Name = "m_RPToolpath";
			resources.ApplyResources(this.m_RPToolpath, "m_RPToolpath");
			// 
			// MachineSimulationProjectEnvironment
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "MachineSimulationProjectEnvironment";
			this.Load += MachineSimulationProjectEnvironment_Load;
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.m_RibbonCtrl, 0);

			((System.ComponentModel.ISupportInitialize)(m_RibbonCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(m_BarAndDockingController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(galleryDropDownMachines)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuClampSub)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuPartSub)).EndInit();
			((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
