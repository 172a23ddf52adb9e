using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers;

namespace MiteVex.LaserTools.Forms
{
    partial class frmMainApp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private RibbonControl m_RibbonCtrl;
        private RibbonStatusBar m_RibbonStatusBar;
        private DockManager m_DockManager;
        private TabbedView m_DocumentsTabbedView;
        private DevExpress.XtraBars.Docking2010.DocumentManager m_DocumentManager;
        private DockPanel m_DockPanelSimCtrls;
        private ControlContainer m_DockPanelSimCtrls_Container;
        private DockPanel m_DockPanelNCEditor;
        private ControlContainer m_DockPanelNCEditor_Container;
        private DockPanel m_DockPanelFeatureTree;
        private ControlContainer m_DockPanelFeatureTree_Container;
        private DockPanel m_DockPanelMachine;
        private ControlContainer m_DockPanelMachine_Container;
        private DockPanel m_DockPanelCmdControl;
        private ControlContainer m_DockPanelCmdControl_Container;
        private DockPanel m_DockPanelModifiers;
        private ControlContainer m_DocPanelModifiers_Container;
        private UserControlNCEditor m_NCEditorCtrl;
        private DockContainerSimulationControl m_SimCtrl;
        private DockPanel m_DockPanelContainerDocument;
        private DockContainerMachineAxesControl m_MachineAxesControl;
        private BarStaticItem m_StatusBarText;
        private BarButtonItem m_BBINewDoc;
        private BarButtonItem m_BBIOpenDoc;
        private BarButtonItem m_BBIInsertDoc;
        private BarButtonItem m_BBISaveDoc;
        private BarButtonItem m_BBISaveDocAs;
        private BarButtonItem m_BBICloseDoc;
        private PopupControlContainer m_FileMenuControlContainer;
        private ApplicationMenu m_AppMenu;
        private SimpleButton m_ButtonOptions;
        private SimpleButton m_ButtonQuit;
        private PanelControl m_PanelControlMRUList;
        private DockPanel m_DockPanelDrawingTree;
        private ControlContainer dockPanel1_Container;
        private RibbonPage m_RPEnvironment;
        private RibbonPageGroup m_RPGAppearance;
        private SkinDropDownButtonItem m_BBISkin;
        private SkinPaletteDropDownButtonItem m_BBISkinPalette;
        private MiteVex.LaserTools.AppCore.UserControls.UserControlDrawingTree m_DrawingTree;
        private BarButtonItem m_BBIQatFileNew;
        private BarButtonItem m_BBIQatFileOpen;
        private BarButtonItem m_BBIQatFileSave;
        private LayoutControl m_LCRecentFiles;
        private LayoutControlGroup Root;
        private LayoutControlItem m_LCIRecentFiles;
        private LayoutControlItem m_LCIRecentFilesOptions;
        private SimpleLabelItem m_LBLRecentFiles;
        private LayoutControlItem m_LCIRecentFilesQuit;
        private MiteVex.LaserTools.CAM.UserControls.UserControlCAMProjectTree m_CAMProjectTree;
        private DockPanel m_DockPanelErrorList;
        private ControlContainer m_DockPanelErrorList_Container;
        private MiteVex.LaserTools.AppCore.UserControls.UserControlErrorList m_DocErrorList;
        private System.Windows.Forms.HelpProvider helpProvider;
        private BarButtonItem m_BBIQatUndo;
        private BarButtonItem m_BBIQatRedo;
        private BarButtonItem barButtonItem1;
        private BarSubItem m_BSIFileNew;
        private BarButtonItem m_BBIFileNewPart;
        private BarButtonItem m_BBIFileNewCAMProject;
        private BarButtonItem barButtonItem2;
        private PopupMenu m_PUMFileNewQat;
        private BarButtonItem m_BBIFileNewPartQat;
        private BarButtonItem m_BBIFileNewCamProjectQat;
        private BarWorkspaceMenuItem m_BWSPIApp;
        private DevExpress.Utils.WorkspaceManager m_WorkspaceManager;
        private MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.UCModelTree m_FeatureTree;
        private BarButtonItem barButtonItem3;
        private BarButtonItem m_BBISaveCurrentDocLayout;
        private BarButtonItem m_BBIResetCurrentLayout;
        private DockPanel m_DockPanelMachineEditor;
        private ControlContainer controlContainer1;
        private MiteVex.LaserTools.MachineEditor.UI.UCMachineEditorTree m_MachineEditorTree;
        private BarButtonItem m_BBIMaterialLibraries;
        private BarButtonItem m_BBIOptions;
        private BarButtonItem m_BBIQuit;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, (System.Type)null, true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainApp));
            DevExpress.Utils.Animation.PushTransition pushTransition2 = new DevExpress.Utils.Animation.PushTransition();
            this.m_RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.m_AppMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.m_BSIFileNew = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIFileNewPart = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFileNewCAMProject = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIOpenDoc = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIInsertDoc = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISaveDoc = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISaveDocAs = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBICloseDoc = new DevExpress.XtraBars.BarButtonItem();
			this.m_BBIMaterialLibraries = new DevExpress.XtraBars.BarButtonItem();
			this.m_BBIOptions = new DevExpress.XtraBars.BarButtonItem();
			this.m_BBIQuit = new DevExpress.XtraBars.BarButtonItem();
			this.m_FileMenuControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.m_LCRecentFiles = new DevExpress.XtraLayout.LayoutControl();
            this.m_ButtonQuit = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonOptions = new DevExpress.XtraEditors.SimpleButton();
            this.m_PanelControlMRUList = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIRecentFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRecentFilesOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LBLRecentFiles = new DevExpress.XtraLayout.SimpleLabelItem();
            this.m_LCIRecentFilesQuit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_StatusBarText = new DevExpress.XtraBars.BarStaticItem();
            this.m_BBINewDoc = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISkin = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.m_BBISkinPalette = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.m_BBIQatFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.m_PUMFileNewQat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_BBIFileNewPartQat = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFileNewCamProjectQat = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIQatFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIQatFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIQatUndo = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIQatRedo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.m_BWSPIApp = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.m_WorkspaceManager = new DevExpress.Utils.WorkspaceManager(this.components);
            this.m_BBISaveCurrentDocLayout = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIResetCurrentLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.m_RPEnvironment = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.m_RPGAppearance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_RibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.m_DockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.m_DockPanelModifiers = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DocPanelModifiers_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_DockPanelContainerDocument = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelFeatureTree = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelFeatureTree_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_FeatureTree = new MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.UCModelTree();
            this.m_CAMProjectTree = new MiteVex.LaserTools.CAM.UserControls.UserControlCAMProjectTree();
            this.m_DockPanelDrawingTree = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_DrawingTree = new MiteVex.LaserTools.AppCore.UserControls.UserControlDrawingTree();
            this.m_DockPanelMachine = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelMachine_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_MachineAxesControl = new MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers.DockContainerMachineAxesControl();
            this.m_DockPanelCmdControl = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelCmdControl_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.m_DockPanelMachineEditor = new DevExpress.XtraBars.Docking.DockPanel();
			this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
			this.m_MachineEditorTree = new MiteVex.LaserTools.MachineEditor.UI.UCMachineEditorTree();
			this.m_DockPanelNCEditor = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelNCEditor_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_NCEditorCtrl = new MiteVex.LaserTools.MachineSimulation.UserControls.UserControlNCEditor();
            this.m_DockPanelSimCtrls = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelSimCtrls_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_SimCtrl = new MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers.DockContainerSimulationControl();
            this.m_DockPanelErrorList = new DevExpress.XtraBars.Docking.DockPanel();
            this.m_DockPanelErrorList_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.m_DocErrorList = new MiteVex.LaserTools.AppCore.UserControls.UserControlErrorList();
            this.m_DocumentsTabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.m_DocumentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AppMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_FileMenuControlContainer)).BeginInit();
            this.m_FileMenuControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCRecentFiles)).BeginInit();
            this.m_LCRecentFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelControlMRUList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFilesOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LBLRecentFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFilesQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PUMFileNewQat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DockManager)).BeginInit();
            this.m_DockPanelModifiers.SuspendLayout();
            this.m_DockPanelContainerDocument.SuspendLayout();
            this.m_DockPanelFeatureTree.SuspendLayout();
            this.m_DockPanelFeatureTree_Container.SuspendLayout();
            this.m_DockPanelDrawingTree.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.m_DockPanelMachine.SuspendLayout();
            this.m_DockPanelMachine_Container.SuspendLayout();
            this.m_DockPanelCmdControl.SuspendLayout();
            this.m_DockPanelMachineEditor.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.m_DockPanelNCEditor.SuspendLayout();
            this.m_DockPanelNCEditor_Container.SuspendLayout();
            this.m_DockPanelSimCtrls.SuspendLayout();
            this.m_DockPanelSimCtrls_Container.SuspendLayout();
            this.m_DockPanelErrorList.SuspendLayout();
            this.m_DockPanelErrorList_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DocumentsTabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DocumentManager)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.ApplicationButtonDropDownControl = this.m_AppMenu;
            this.m_RibbonCtrl.AutoUpdateMergedRibbons = DevExpress.Utils.DefaultBoolean.False;
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45);
            this.m_RibbonCtrl.EmptyAreaImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_RibbonCtrl.EmptyAreaImageOptions.SvgImage")));
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_RibbonCtrl.ExpandCollapseItem,
            this.m_StatusBarText,
            this.m_BBINewDoc,
            this.m_BBIOpenDoc,
            this.m_BBIInsertDoc,
            this.m_BBISaveDoc,
            this.m_BBISaveDocAs,
            this.m_BBICloseDoc,
            this.m_BBISkin,
            this.m_BBISkinPalette,
            this.m_BBIQatFileNew,
            this.m_BBIQatFileOpen,
            this.m_BBIQatFileSave,
            this.m_BBIQatUndo,
            this.m_BBIQatRedo,
            this.barButtonItem1,
            this.m_BSIFileNew,
            this.m_BBIFileNewPart,
            this.m_BBIFileNewCAMProject,
            this.barButtonItem2,
            this.m_BBIFileNewPartQat,
            this.m_BBIFileNewCamProjectQat,
            this.m_BWSPIApp,
            this.m_BBISaveCurrentDocLayout,
            this.m_BBIResetCurrentLayout,
            this.barButtonItem3,
			this.m_BBIMaterialLibraries,
			this.m_BBIOptions,
			this.m_BBIQuit});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 86;
            this.m_RibbonCtrl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.m_RibbonCtrl.Name = "m_RibbonCtrl";
            this.m_RibbonCtrl.OptionsMenuMinWidth = 495;
            this.m_RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.m_RPEnvironment});
            this.m_RibbonCtrl.QuickToolbarItemLinks.Add(this.m_BBIQatFileNew);
            this.m_RibbonCtrl.QuickToolbarItemLinks.Add(this.m_BBIQatFileOpen);
            this.m_RibbonCtrl.QuickToolbarItemLinks.Add(this.m_BBIQatFileSave);
            this.m_RibbonCtrl.QuickToolbarItemLinks.Add(this.m_BBIQatUndo);
            this.m_RibbonCtrl.QuickToolbarItemLinks.Add(this.m_BBIQatRedo);
            this.m_RibbonCtrl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.m_RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.helpProvider.SetShowHelp(this.m_RibbonCtrl, ((bool)(resources.GetObject("m_RibbonCtrl.ShowHelp"))));
            this.m_RibbonCtrl.StatusBar = this.m_RibbonStatusBar;
            this.m_RibbonCtrl.MouseHover += new System.EventHandler(this.m_RibbonCtrl_MouseHover);
            this.m_RibbonCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_RibbonCtrl_MouseMove);
            // 
            // m_AppMenu
            // 
            this.m_AppMenu.ItemLinks.Add(this.m_BSIFileNew);
            this.m_AppMenu.ItemLinks.Add(this.m_BBIOpenDoc);
            this.m_AppMenu.ItemLinks.Add(this.m_BBIInsertDoc);
            this.m_AppMenu.ItemLinks.Add(this.m_BBISaveDoc, true);
            this.m_AppMenu.ItemLinks.Add(this.m_BBISaveDocAs);
            this.m_AppMenu.ItemLinks.Add(this.m_BBICloseDoc, true);
			this.m_AppMenu.ItemLinks.Add(this.m_BBIMaterialLibraries, true);
			this.m_AppMenu.ItemLinks.Add(this.m_BBIOptions);
			this.m_AppMenu.ItemLinks.Add(this.m_BBIQuit, true);
			this.m_AppMenu.Name = "m_AppMenu";
            this.m_AppMenu.Ribbon = this.m_RibbonCtrl;
            this.m_AppMenu.RightPaneControlContainer = this.m_FileMenuControlContainer;
            this.m_AppMenu.RightPaneWidth = 450;
            this.m_AppMenu.ShowRightPane = true;
            // 
            // m_BSIFileNew
            // 
            resources.ApplyResources(this.m_BSIFileNew, "m_BSIFileNew");
            this.m_BSIFileNew.Id = 70;
            this.m_BSIFileNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BSIFileNew.ImageOptions.SvgImage")));
            this.m_BSIFileNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIFileNewPart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIFileNewCAMProject)});
            this.m_BSIFileNew.Name = "m_BSIFileNew";
            this.m_BSIFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BSIFileNew_ItemClick);
            // 
            // m_BBIFileNewPart
            // 
            resources.ApplyResources(this.m_BBIFileNewPart, "m_BBIFileNewPart");
            this.m_BBIFileNewPart.Id = 71;
            this.m_BBIFileNewPart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileNewPart.ImageOptions.SvgImage")));
            this.m_BBIFileNewPart.Name = "m_BBIFileNewPart";
            this.m_BBIFileNewPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFileNewPart_ItemClick);
            // 
            // m_BBIFileNewCAMProject
            // 
            resources.ApplyResources(this.m_BBIFileNewCAMProject, "m_BBIFileNewCAMProject");
            this.m_BBIFileNewCAMProject.Id = 72;
            this.m_BBIFileNewCAMProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileNewCAMProject.ImageOptions.SvgImage")));
            this.m_BBIFileNewCAMProject.Name = "m_BBIFileNewCAMProject";
            this.m_BBIFileNewCAMProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFileNewCAMProject_ItemClick);
            // 
            // m_BBIOpenDoc
            // 
            resources.ApplyResources(this.m_BBIOpenDoc, "m_BBIOpenDoc");
            this.m_BBIOpenDoc.Id = 53;
            this.m_BBIOpenDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIOpenDoc.ImageOptions.SvgImage")));
            this.m_BBIOpenDoc.Name = "m_BBIOpenDoc";
            this.m_BBIOpenDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenDoc_ItemClick);
            // 
            // m_BBIInsertDoc
            // 
            resources.ApplyResources(this.m_BBIInsertDoc, "m_BBIInsertDoc");
            this.m_BBIInsertDoc.Id = 54;
            this.m_BBIInsertDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIInsertDoc.ImageOptions.SvgImage")));
            this.m_BBIInsertDoc.Name = "m_BBIInsertDoc";
            this.m_BBIInsertDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInsertDoc_ItemClick);
            // 
            // m_BBISaveDoc
            // 
            resources.ApplyResources(this.m_BBISaveDoc, "m_BBISaveDoc");
            this.m_BBISaveDoc.Id = 55;
            this.m_BBISaveDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISaveDoc.ImageOptions.SvgImage")));
            this.m_BBISaveDoc.Name = "m_BBISaveDoc";
            this.m_BBISaveDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveDoc_ItemClick);
            // 
            // m_BBISaveDocAs
            // 
            resources.ApplyResources(this.m_BBISaveDocAs, "m_BBISaveDocAs");
            this.m_BBISaveDocAs.Id = 56;
            this.m_BBISaveDocAs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBISaveDocAs.ImageOptions.SvgImage")));
            this.m_BBISaveDocAs.Name = "m_BBISaveDocAs";
            this.m_BBISaveDocAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveDocAs_ItemClick);
            // 
            // m_BBICloseDoc
            // 
            resources.ApplyResources(this.m_BBICloseDoc, "m_BBICloseDoc");
            this.m_BBICloseDoc.Id = 57;
            this.m_BBICloseDoc.Name = "m_BBICloseDoc";
            this.m_BBICloseDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseDoc_ItemClick);
            // 
            // m_BBIMaterialLibraries
            // 
            resources.ApplyResources(this.m_BBIMaterialLibraries, "m_BBIMaterialLibraries");
            this.m_BBIMaterialLibraries.Id = 83;
            this.m_BBIMaterialLibraries.Name = "m_BBIMaterialLibraries";
            this.m_BBIMaterialLibraries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIMaterialLibraries_ItemClick);
            // 
            // m_BBIOptions
            // 
            resources.ApplyResources(this.m_BBIOptions, "m_BBIOptions");
            this.m_BBIOptions.Id = 84;
            this.m_BBIOptions.Name = "m_BBIOptions";
            this.m_BBIOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIOptions_ItemClick);
			// 
			// m_BBIQuit
			// 
			resources.ApplyResources(this.m_BBIQuit, "m_BBIQuit");
			this.m_BBIQuit.Id = 85;
			this.m_BBIQuit.Name = "m_BBIQuit";
			this.m_BBIQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIQuit_ItemClick);

			// 
			// m_FileMenuControlContainer
			// 
			this.m_FileMenuControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_FileMenuControlContainer.Controls.Add(this.m_LCRecentFiles);
            resources.ApplyResources(this.m_FileMenuControlContainer, "m_FileMenuControlContainer");
            this.m_FileMenuControlContainer.Name = "m_FileMenuControlContainer";
            this.m_FileMenuControlContainer.Ribbon = this.m_RibbonCtrl;
            this.helpProvider.SetShowHelp(this.m_FileMenuControlContainer, ((bool)(resources.GetObject("m_FileMenuControlContainer.ShowHelp"))));
            // 
            // m_LCRecentFiles
            // 
            this.m_LCRecentFiles.Controls.Add(this.m_ButtonQuit);
            this.m_LCRecentFiles.Controls.Add(this.m_ButtonOptions);
            this.m_LCRecentFiles.Controls.Add(this.m_PanelControlMRUList);
            resources.ApplyResources(this.m_LCRecentFiles, "m_LCRecentFiles");
            this.m_LCRecentFiles.Name = "m_LCRecentFiles";
            this.m_LCRecentFiles.Root = this.Root;
            this.helpProvider.SetShowHelp(this.m_LCRecentFiles, ((bool)(resources.GetObject("m_LCRecentFiles.ShowHelp"))));
            // 
            // m_ButtonQuit
            // 
            resources.ApplyResources(this.m_ButtonQuit, "m_ButtonQuit");
            this.m_ButtonQuit.Name = "m_ButtonQuit";
            this.helpProvider.SetShowHelp(this.m_ButtonQuit, ((bool)(resources.GetObject("m_ButtonQuit.ShowHelp"))));
            this.m_ButtonQuit.StyleController = this.m_LCRecentFiles;
            this.m_ButtonQuit.Click += new System.EventHandler(this.m_ButtonQuit_Click);
            // 
            // m_ButtonOptions
            // 
            resources.ApplyResources(this.m_ButtonOptions, "m_ButtonOptions");
            this.m_ButtonOptions.Name = "m_ButtonOptions";
            this.helpProvider.SetShowHelp(this.m_ButtonOptions, ((bool)(resources.GetObject("m_ButtonOptions.ShowHelp"))));
            this.m_ButtonOptions.StyleController = this.m_LCRecentFiles;
            this.m_ButtonOptions.Click += new System.EventHandler(this.m_ButtonOptions_Click);
            // 
            // m_PanelControlMRUList
            // 
            resources.ApplyResources(this.m_PanelControlMRUList, "m_PanelControlMRUList");
            this.m_PanelControlMRUList.Name = "m_PanelControlMRUList";
            this.helpProvider.SetShowHelp(this.m_PanelControlMRUList, ((bool)(resources.GetObject("m_PanelControlMRUList.ShowHelp"))));
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIRecentFiles,
            this.m_LCIRecentFilesOptions,
            this.m_LBLRecentFiles,
            this.m_LCIRecentFilesQuit});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(684, 374);
            this.Root.TextVisible = false;
            // 
            // m_LCIRecentFiles
            // 
            this.m_LCIRecentFiles.Control = this.m_PanelControlMRUList;
            this.m_LCIRecentFiles.Location = new System.Drawing.Point(0, 23);
            this.m_LCIRecentFiles.Name = "m_LCIRecentFiles";
            this.m_LCIRecentFiles.Size = new System.Drawing.Size(666, 297);
            this.m_LCIRecentFiles.TextVisible = false;
            // 
            // m_LCIRecentFilesOptions
            // 
            this.m_LCIRecentFilesOptions.Control = this.m_ButtonOptions;
            this.m_LCIRecentFilesOptions.Location = new System.Drawing.Point(0, 320);
            this.m_LCIRecentFilesOptions.Name = "m_LCIRecentFilesOptions";
            this.m_LCIRecentFilesOptions.Size = new System.Drawing.Size(331, 36);
            this.m_LCIRecentFilesOptions.TextVisible = false;
            // 
            // m_LBLRecentFiles
            // 
            this.m_LBLRecentFiles.Location = new System.Drawing.Point(0, 0);
            this.m_LBLRecentFiles.Name = "m_LBLRecentFiles";
            this.m_LBLRecentFiles.Size = new System.Drawing.Size(666, 23);
            resources.ApplyResources(this.m_LBLRecentFiles, "m_LBLRecentFiles");
            this.m_LBLRecentFiles.TextSize = new System.Drawing.Size(80, 19);
            // 
            // m_LCIRecentFilesQuit
            // 
            this.m_LCIRecentFilesQuit.Control = this.m_ButtonQuit;
            this.m_LCIRecentFilesQuit.Location = new System.Drawing.Point(331, 320);
            this.m_LCIRecentFilesQuit.Name = "m_LCIRecentFilesQuit";
            this.m_LCIRecentFilesQuit.Size = new System.Drawing.Size(335, 36);
            this.m_LCIRecentFilesQuit.TextVisible = false;
            // 
            // m_StatusBarText
            // 
            resources.ApplyResources(this.m_StatusBarText, "m_StatusBarText");
            this.m_StatusBarText.Id = 51;
            this.m_StatusBarText.Name = "m_StatusBarText";
            // 
            // m_BBINewDoc
            // 
            resources.ApplyResources(this.m_BBINewDoc, "m_BBINewDoc");
            this.m_BBINewDoc.Id = 52;
            this.m_BBINewDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBINewDoc.ImageOptions.SvgImage")));
            this.m_BBINewDoc.Name = "m_BBINewDoc";
            this.m_BBINewDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewDoc_ItemClick);
            // 
            // m_BBISkin
            // 
            this.m_BBISkin.Id = 58;
            this.m_BBISkin.Name = "m_BBISkin";
            // 
            // m_BBISkinPalette
            // 
            this.m_BBISkinPalette.Id = 60;
            this.m_BBISkinPalette.Name = "m_BBISkinPalette";
            // 
            // m_BBIQatFileNew
            // 
            this.m_BBIQatFileNew.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.m_BBIQatFileNew, "m_BBIQatFileNew");
            this.m_BBIQatFileNew.DropDownControl = this.m_PUMFileNewQat;
            this.m_BBIQatFileNew.Id = 64;
            this.m_BBIQatFileNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIQatFileNew.ImageOptions.SvgImage")));
            this.m_BBIQatFileNew.Name = "m_BBIQatFileNew";
            this.m_BBIQatFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewDoc_ItemClick);
            // 
            // m_PUMFileNewQat
            // 
            this.m_PUMFileNewQat.ItemLinks.Add(this.m_BBIFileNewPartQat);
            this.m_PUMFileNewQat.ItemLinks.Add(this.m_BBIFileNewCamProjectQat);
            this.m_PUMFileNewQat.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.m_PUMFileNewQat.Name = "m_PUMFileNewQat";
            this.m_PUMFileNewQat.Ribbon = this.m_RibbonCtrl;
            // 
            // m_BBIFileNewPartQat
            // 
            resources.ApplyResources(this.m_BBIFileNewPartQat, "m_BBIFileNewPartQat");
            this.m_BBIFileNewPartQat.Id = 74;
            this.m_BBIFileNewPartQat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileNewPartQat.ImageOptions.SvgImage")));
            this.m_BBIFileNewPartQat.Name = "m_BBIFileNewPartQat";
            this.m_BBIFileNewPartQat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFileNewPartQat_ItemClick);
            // 
            // m_BBIFileNewCamProjectQat
            // 
            resources.ApplyResources(this.m_BBIFileNewCamProjectQat, "m_BBIFileNewCamProjectQat");
            this.m_BBIFileNewCamProjectQat.Id = 75;
            this.m_BBIFileNewCamProjectQat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIFileNewCamProjectQat.ImageOptions.SvgImage")));
            this.m_BBIFileNewCamProjectQat.Name = "m_BBIFileNewCamProjectQat";
            this.m_BBIFileNewCamProjectQat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFileNewCamProjectQat_ItemClick);
            // 
            // m_BBIQatFileOpen
            // 
            resources.ApplyResources(this.m_BBIQatFileOpen, "m_BBIQatFileOpen");
            this.m_BBIQatFileOpen.Id = 65;
            this.m_BBIQatFileOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIQatFileOpen.ImageOptions.SvgImage")));
            this.m_BBIQatFileOpen.Name = "m_BBIQatFileOpen";
            this.m_BBIQatFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenDoc_ItemClick);
            // 
            // m_BBIQatFileSave
            // 
            resources.ApplyResources(this.m_BBIQatFileSave, "m_BBIQatFileSave");
            this.m_BBIQatFileSave.Id = 66;
            this.m_BBIQatFileSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIQatFileSave.ImageOptions.SvgImage")));
            this.m_BBIQatFileSave.Name = "m_BBIQatFileSave";
            this.m_BBIQatFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveDoc_ItemClick);
            // 
            // m_BBIQatUndo
            // 
            resources.ApplyResources(this.m_BBIQatUndo, "m_BBIQatUndo");
            this.m_BBIQatUndo.Enabled = false;
            this.m_BBIQatUndo.Id = 67;
            this.m_BBIQatUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIQatUndo.ImageOptions.SvgImage")));
            this.m_BBIQatUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.m_BBIQatUndo.Name = "m_BBIQatUndo";
            this.m_BBIQatUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIQatUndo_ItemClick);
            // 
            // m_BBIQatRedo
            // 
            resources.ApplyResources(this.m_BBIQatRedo, "m_BBIQatRedo");
            this.m_BBIQatRedo.Enabled = false;
            this.m_BBIQatRedo.Id = 68;
            this.m_BBIQatRedo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIQatRedo.ImageOptions.SvgImage")));
            this.m_BBIQatRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.m_BBIQatRedo.Name = "m_BBIQatRedo";
            this.m_BBIQatRedo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.m_BBIQatRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIQatRedo_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 69;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 73;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // m_BWSPIApp
            // 
            resources.ApplyResources(this.m_BWSPIApp, "m_BWSPIApp");
            this.m_BWSPIApp.Id = 77;
            this.m_BWSPIApp.Name = "m_BWSPIApp";
            this.m_BWSPIApp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.m_BWSPIApp.WorkspaceManager = this.m_WorkspaceManager;
            // 
            // m_WorkspaceManager
            // 
            this.m_WorkspaceManager.TargetControl = this;
            this.m_WorkspaceManager.TransitionType = pushTransition2;
            // 
            // m_BBISaveCurrentDocLayout
            // 
            resources.ApplyResources(this.m_BBISaveCurrentDocLayout, "m_BBISaveCurrentDocLayout");
            this.m_BBISaveCurrentDocLayout.Id = 78;
            this.m_BBISaveCurrentDocLayout.Name = "m_BBISaveCurrentDocLayout";
            this.m_BBISaveCurrentDocLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // m_BBIResetCurrentLayout
            // 
            resources.ApplyResources(this.m_BBIResetCurrentLayout, "m_BBIResetCurrentLayout");
            this.m_BBIResetCurrentLayout.Id = 80;
            this.m_BBIResetCurrentLayout.Name = "m_BBIResetCurrentLayout";
            this.m_BBIResetCurrentLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIResetCurrentLayout_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 81;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // m_RPEnvironment
            // 
            this.m_RPEnvironment.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.m_RPGAppearance});
            this.m_RPEnvironment.Name = "m_RPEnvironment";
            resources.ApplyResources(this.m_RPEnvironment, "m_RPEnvironment");
            // 
            // m_RPGAppearance
            // 
            this.m_RPGAppearance.ItemLinks.Add(this.m_BBISkin);
            this.m_RPGAppearance.ItemLinks.Add(this.m_BBISkinPalette);
            this.m_RPGAppearance.ItemLinks.Add(this.m_BWSPIApp);
            this.m_RPGAppearance.ItemLinks.Add(this.m_BBISaveCurrentDocLayout);
            this.m_RPGAppearance.ItemLinks.Add(this.m_BBIResetCurrentLayout);
            this.m_RPGAppearance.Name = "m_RPGAppearance";
            resources.ApplyResources(this.m_RPGAppearance, "m_RPGAppearance");
            // 
            // m_RibbonStatusBar
            // 
            this.m_RibbonStatusBar.ItemLinks.Add(this.m_StatusBarText);
            resources.ApplyResources(this.m_RibbonStatusBar, "m_RibbonStatusBar");
            this.m_RibbonStatusBar.Name = "m_RibbonStatusBar";
            this.m_RibbonStatusBar.Ribbon = this.m_RibbonCtrl;
            this.helpProvider.SetShowHelp(this.m_RibbonStatusBar, ((bool)(resources.GetObject("m_RibbonStatusBar.ShowHelp"))));
            this.m_RibbonStatusBar.ShowSizeGrip = false;
            // 
            // m_DockManager
            // 
            this.m_DockManager.Form = this;
            this.m_DockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.m_DockPanelModifiers});
            this.m_DockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.m_DockPanelContainerDocument,
            this.m_DockPanelNCEditor,
            this.m_DockPanelSimCtrls,
            this.m_DockPanelErrorList});
            this.m_DockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            this.m_DockManager.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.m_DockManager_VisibilityChanged);
            // 
            // m_DockPanelModifiers
            // 
            this.m_DockPanelModifiers.Controls.Add(this.m_DocPanelModifiers_Container);
            this.m_DockPanelModifiers.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelModifiers.ID = new System.Guid("9804b298-f271-4721-9d9f-d14c3cf6b77c");
            resources.ApplyResources(this.m_DockPanelModifiers, "m_DockPanelModifiers");
            this.m_DockPanelModifiers.Name = "m_DockPanelModifiers";
            this.m_DockPanelModifiers.OriginalSize = new System.Drawing.Size(470, 758);
            this.m_DockPanelModifiers.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelModifiers.SavedIndex = 3;
            this.m_DockPanelModifiers.SavedParent = this.m_DockPanelContainerDocument;
            this.m_DockPanelModifiers.SavedTabbed = true;
            this.helpProvider.SetShowHelp(this.m_DockPanelModifiers, ((bool)(resources.GetObject("m_DockPanelModifiers.ShowHelp"))));
            this.m_DockPanelModifiers.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // m_DocPanelModifiers_Container
            // 
            resources.ApplyResources(this.m_DocPanelModifiers_Container, "m_DocPanelModifiers_Container");
            this.m_DocPanelModifiers_Container.Name = "m_DocPanelModifiers_Container";
            // 
            // m_DockPanelContainerDocument
            // 
            this.m_DockPanelContainerDocument.ActiveChild = this.m_DockPanelFeatureTree;
            this.m_DockPanelContainerDocument.Controls.Add(this.m_DockPanelFeatureTree);
            this.m_DockPanelContainerDocument.Controls.Add(this.m_DockPanelDrawingTree);
            this.m_DockPanelContainerDocument.Controls.Add(this.m_DockPanelMachine);
            this.m_DockPanelContainerDocument.Controls.Add(this.m_DockPanelCmdControl);
			this.m_DockPanelContainerDocument.Controls.Add(this.m_DockPanelMachineEditor);
			this.m_DockPanelContainerDocument.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.m_DockPanelContainerDocument.ID = new System.Guid("e2e05f04-d1f0-4076-b06e-40f65ca48e97");
            resources.ApplyResources(this.m_DockPanelContainerDocument, "m_DockPanelContainerDocument");
            this.m_DockPanelContainerDocument.Name = "m_DockPanelContainerDocument";
            this.m_DockPanelContainerDocument.OriginalSize = new System.Drawing.Size(480, 200);

            this.helpProvider.SetShowHelp(this.m_DockPanelContainerDocument, ((bool)(resources.GetObject("m_DockPanelContainerDocument.ShowHelp"))));
            this.m_DockPanelContainerDocument.Tabbed = true;
            // 
            // m_DockPanelFeatureTree
            // 
            this.m_DockPanelFeatureTree.Controls.Add(this.m_DockPanelFeatureTree_Container);
            this.m_DockPanelFeatureTree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelFeatureTree.ID = new System.Guid("75e5a107-3b83-4aa5-a0a1-e49fce4d869a");
            resources.ApplyResources(this.m_DockPanelFeatureTree, "m_DockPanelFeatureTree");
            this.m_DockPanelFeatureTree.Name = "m_DockPanelFeatureTree";
            this.m_DockPanelFeatureTree.OriginalSize = new System.Drawing.Size(466, 879);
            this.helpProvider.SetShowHelp(this.m_DockPanelFeatureTree, ((bool)(resources.GetObject("m_DockPanelFeatureTree.ShowHelp"))));
            // 
            // m_DockPanelFeatureTree_Container
            // 
            this.m_DockPanelFeatureTree_Container.Controls.Add(this.m_FeatureTree);
            this.m_DockPanelFeatureTree_Container.Controls.Add(this.m_CAMProjectTree);
            resources.ApplyResources(this.m_DockPanelFeatureTree_Container, "m_DockPanelFeatureTree_Container");
            this.m_DockPanelFeatureTree_Container.Name = "m_DockPanelFeatureTree_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelFeatureTree_Container, ((bool)(resources.GetObject("m_DockPanelFeatureTree_Container.ShowHelp"))));
            // 
            // m_FeatureTree
            // 
            this.m_FeatureTree.CommandMgr = null;
            resources.ApplyResources(this.m_FeatureTree, "m_FeatureTree");
            this.m_FeatureTree.Name = "m_FeatureTree";
            this.m_FeatureTree.Viewport = null;
            // 
            // m_CAMProjectTree
            // 
            this.m_CAMProjectTree.CommandMgr = null;
            resources.ApplyResources(this.m_CAMProjectTree, "m_CAMProjectTree");
            this.m_CAMProjectTree.Name = "m_CAMProjectTree";
            this.m_CAMProjectTree.Project = null;
            this.helpProvider.SetShowHelp(this.m_CAMProjectTree, ((bool)(resources.GetObject("m_CAMProjectTree.ShowHelp"))));
            this.m_CAMProjectTree.NodeDoubleClick += new System.EventHandler<MiteVex.LaserTools.CAM.UserControls.CAMProjectNodeDoubleClickEventArgs>(this.m_CAMProjectTree_NodeDoubleClick);
            // 
            // m_DockPanelDrawingTree
            // 
            this.m_DockPanelDrawingTree.Controls.Add(this.dockPanel1_Container);
            this.m_DockPanelDrawingTree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelDrawingTree.ID = new System.Guid("27dcffb5-3dcf-4ebd-85a8-5744c4bffae4");
            resources.ApplyResources(this.m_DockPanelDrawingTree, "m_DockPanelDrawingTree");
            this.m_DockPanelDrawingTree.Name = "m_DockPanelDrawingTree";
            this.m_DockPanelDrawingTree.OriginalSize = new System.Drawing.Size(466, 879);
            this.helpProvider.SetShowHelp(this.m_DockPanelDrawingTree, ((bool)(resources.GetObject("m_DockPanelDrawingTree.ShowHelp"))));
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.m_DrawingTree);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.helpProvider.SetShowHelp(this.dockPanel1_Container, ((bool)(resources.GetObject("dockPanel1_Container.ShowHelp"))));
            // 
            // m_DrawingTree
            // 
            resources.ApplyResources(this.m_DrawingTree, "m_DrawingTree");
            this.m_DrawingTree.Drawing = null;
            this.m_DrawingTree.Name = "m_DrawingTree";
            this.helpProvider.SetShowHelp(this.m_DrawingTree, ((bool)(resources.GetObject("m_DrawingTree.ShowHelp"))));
            // 
            // m_DockPanelMachine
            // 
            this.m_DockPanelMachine.Controls.Add(this.m_DockPanelMachine_Container);
            this.m_DockPanelMachine.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelMachine.ID = new System.Guid("c48c4c26-34bc-4719-87a7-91f794cb9eb0");
            resources.ApplyResources(this.m_DockPanelMachine, "m_DockPanelMachine");
            this.m_DockPanelMachine.Name = "m_DockPanelMachine";
            this.m_DockPanelMachine.OriginalSize = new System.Drawing.Size(466, 879);
            this.helpProvider.SetShowHelp(this.m_DockPanelMachine, ((bool)(resources.GetObject("m_DockPanelMachine.ShowHelp"))));
            // 
            // m_DockPanelMachine_Container
            // 
            this.m_DockPanelMachine_Container.Controls.Add(this.m_MachineAxesControl);
            resources.ApplyResources(this.m_DockPanelMachine_Container, "m_DockPanelMachine_Container");
            this.m_DockPanelMachine_Container.Name = "m_DockPanelMachine_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelMachine_Container, ((bool)(resources.GetObject("m_DockPanelMachine_Container.ShowHelp"))));
            // 
            // m_MachineAxesControl
            // 
            this.m_MachineAxesControl.App = null;
            resources.ApplyResources(this.m_MachineAxesControl, "m_MachineAxesControl");
            this.m_MachineAxesControl.Name = "m_MachineAxesControl";
            this.m_MachineAxesControl.Project = null;
            this.helpProvider.SetShowHelp(this.m_MachineAxesControl, ((bool)(resources.GetObject("m_MachineAxesControl.ShowHelp"))));
            // 
            // m_DockPanelCmdControl
            // 
            this.m_DockPanelCmdControl.Controls.Add(this.m_DockPanelCmdControl_Container);
            this.m_DockPanelCmdControl.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.m_DockPanelCmdControl.ID = new System.Guid("5cef890a-c474-4ab1-8ff1-e04e30e08603");
            resources.ApplyResources(this.m_DockPanelCmdControl, "m_DockPanelCmdControl");
            this.m_DockPanelCmdControl.Name = "m_DockPanelCmdControl";
            this.m_DockPanelCmdControl.OriginalSize = new System.Drawing.Size(466, 879);
            this.helpProvider.SetShowHelp(this.m_DockPanelCmdControl, ((bool)(resources.GetObject("m_DockPanelCmdControl.ShowHelp"))));
            // 
            // m_DockPanelCmdControl_Container
            // 
            resources.ApplyResources(this.m_DockPanelCmdControl_Container, "m_DockPanelCmdControl_Container");
            this.m_DockPanelCmdControl_Container.Name = "m_DockPanelCmdControl_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelCmdControl_Container, ((bool)(resources.GetObject("m_DockPanelCmdControl_Container.ShowHelp"))));
			// 
			// m_DockPanelMachineEditor
			// 
			this.m_DockPanelMachineEditor.Controls.Add(this.controlContainer1);
			this.m_DockPanelMachineEditor.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.m_DockPanelMachineEditor.ID = new System.Guid("cf4300f1-3ac7-4750-b1d2-f377979b5385");
			resources.ApplyResources(this.m_DockPanelMachineEditor, "m_DockPanelMachineEditor");
			this.m_DockPanelMachineEditor.Name = "m_DockPanelMachineEditor";
			this.m_DockPanelMachineEditor.OriginalSize = new System.Drawing.Size(466, 879);
			// 
			// controlContainer1
			// 
			this.controlContainer1.Controls.Add(this.m_MachineEditorTree);
			resources.ApplyResources(this.controlContainer1, "controlContainer1");
			this.controlContainer1.Name = "controlContainer1";
			// 
			// m_MachineEditorTree
			// 
			resources.ApplyResources(this.m_MachineEditorTree, "m_MachineEditorTree");
			this.m_MachineEditorTree.Name = "m_MachineEditorTree";
			this.m_MachineEditorTree.Viewport = null;

			// 
			// m_DockPanelNCEditor
			// 
			this.m_DockPanelNCEditor.Controls.Add(this.m_DockPanelNCEditor_Container);
            this.m_DockPanelNCEditor.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.m_DockPanelNCEditor.ID = new System.Guid("1a48c792-42e1-4245-8f55-105cde7070f6");
            resources.ApplyResources(this.m_DockPanelNCEditor, "m_DockPanelNCEditor");
            this.m_DockPanelNCEditor.Name = "m_DockPanelNCEditor";
            this.m_DockPanelNCEditor.OriginalSize = new System.Drawing.Size(156, 200);
            this.helpProvider.SetShowHelp(this.m_DockPanelNCEditor, ((bool)(resources.GetObject("m_DockPanelNCEditor.ShowHelp"))));
            // 
            // m_DockPanelNCEditor_Container
            // 
            this.m_DockPanelNCEditor_Container.Controls.Add(this.m_NCEditorCtrl);
            resources.ApplyResources(this.m_DockPanelNCEditor_Container, "m_DockPanelNCEditor_Container");
            this.m_DockPanelNCEditor_Container.Name = "m_DockPanelNCEditor_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelNCEditor_Container, ((bool)(resources.GetObject("m_DockPanelNCEditor_Container.ShowHelp"))));
            // 
            // m_NCEditorCtrl
            // 
            this.m_NCEditorCtrl.App = null;
            resources.ApplyResources(this.m_NCEditorCtrl, "m_NCEditorCtrl");
            this.m_NCEditorCtrl.Name = "m_NCEditorCtrl";
            this.m_NCEditorCtrl.Program = null;
            this.m_NCEditorCtrl.SelectedElement = null;
            this.helpProvider.SetShowHelp(this.m_NCEditorCtrl, ((bool)(resources.GetObject("m_NCEditorCtrl.ShowHelp"))));
            // 
            // m_DockPanelSimCtrls
            // 
            this.m_DockPanelSimCtrls.Controls.Add(this.m_DockPanelSimCtrls_Container);
            this.m_DockPanelSimCtrls.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.m_DockPanelSimCtrls.FloatSize = new System.Drawing.Size(600, 85);
            this.m_DockPanelSimCtrls.FloatVertical = true;
            this.m_DockPanelSimCtrls.ID = new System.Guid("019856ec-d269-42ff-a20e-af9c825fd752");
            resources.ApplyResources(this.m_DockPanelSimCtrls, "m_DockPanelSimCtrls");
            this.m_DockPanelSimCtrls.Name = "m_DockPanelSimCtrls";
            this.m_DockPanelSimCtrls.Options.AllowDockLeft = false;
            this.m_DockPanelSimCtrls.Options.AllowDockRight = false;
            this.m_DockPanelSimCtrls.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.Horizontal;
            this.m_DockPanelSimCtrls.Options.ShowCloseButton = false;
            this.m_DockPanelSimCtrls.OriginalSize = new System.Drawing.Size(200, 225);
            this.helpProvider.SetShowHelp(this.m_DockPanelSimCtrls, ((bool)(resources.GetObject("m_DockPanelSimCtrls.ShowHelp"))));
            // 
            // m_DockPanelSimCtrls_Container
            // 
            this.m_DockPanelSimCtrls_Container.Controls.Add(this.m_SimCtrl);
            resources.ApplyResources(this.m_DockPanelSimCtrls_Container, "m_DockPanelSimCtrls_Container");
            this.m_DockPanelSimCtrls_Container.Name = "m_DockPanelSimCtrls_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelSimCtrls_Container, ((bool)(resources.GetObject("m_DockPanelSimCtrls_Container.ShowHelp"))));
            // 
            // m_SimCtrl
            // 
            this.m_SimCtrl.App = null;
            resources.ApplyResources(this.m_SimCtrl, "m_SimCtrl");
            this.m_SimCtrl.MoveSolutions = null;
            this.m_SimCtrl.Name = "m_SimCtrl";
            this.m_SimCtrl.Project = null;
            this.helpProvider.SetShowHelp(this.m_SimCtrl, ((bool)(resources.GetObject("m_SimCtrl.ShowHelp"))));
            // 
            // m_DockPanelErrorList
            // 
            this.m_DockPanelErrorList.Controls.Add(this.m_DockPanelErrorList_Container);
            this.m_DockPanelErrorList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.m_DockPanelErrorList.FloatVertical = true;
            this.m_DockPanelErrorList.ID = new System.Guid("5d4ddd8a-5d7f-44cf-9d94-919cb34cf28f");
            resources.ApplyResources(this.m_DockPanelErrorList, "m_DockPanelErrorList");
            this.m_DockPanelErrorList.Name = "m_DockPanelErrorList";
            this.m_DockPanelErrorList.OriginalSize = new System.Drawing.Size(200, 213);
            this.helpProvider.SetShowHelp(this.m_DockPanelErrorList, ((bool)(resources.GetObject("m_DockPanelErrorList.ShowHelp"))));
            // 
            // m_DockPanelErrorList_Container
            // 
            this.m_DockPanelErrorList_Container.Controls.Add(this.m_DocErrorList);
            resources.ApplyResources(this.m_DockPanelErrorList_Container, "m_DockPanelErrorList_Container");
            this.m_DockPanelErrorList_Container.Name = "m_DockPanelErrorList_Container";
            this.helpProvider.SetShowHelp(this.m_DockPanelErrorList_Container, ((bool)(resources.GetObject("m_DockPanelErrorList_Container.ShowHelp"))));
            // 
            // m_DocErrorList
            // 
            resources.ApplyResources(this.m_DocErrorList, "m_DocErrorList");
            this.m_DocErrorList.Document = null;
            this.m_DocErrorList.Name = "m_DocErrorList";
            this.helpProvider.SetShowHelp(this.m_DocErrorList, ((bool)(resources.GetObject("m_DocErrorList.ShowHelp"))));
            // 
            // m_DocumentsTabbedView
            // 
            this.m_DocumentsTabbedView.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.m_DocumentsTabbedView_DocumentClosed);
            this.m_DocumentsTabbedView.DocumentClosing += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.m_DocumentsTabbedView_DocumentClosing);
            // 
            // m_DocumentManager
            // 
            this.m_DocumentManager.MdiParent = this;
            this.m_DocumentManager.MenuManager = this.m_RibbonCtrl;
            this.m_DocumentManager.RibbonAndBarsMergeStyle = DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle.Always;
            this.m_DocumentManager.View = this.m_DocumentsTabbedView;
            this.m_DocumentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.m_DocumentsTabbedView});
            this.m_DocumentManager.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.m_DocumentManager_DocumentActivate);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_FileMenuControlContainer);
            this.Controls.Add(this.m_DockPanelContainerDocument);
            this.Controls.Add(this.m_DockPanelSimCtrls);
            this.Controls.Add(this.m_DockPanelNCEditor);
            this.Controls.Add(this.m_DockPanelErrorList);
            this.Controls.Add(this.m_RibbonCtrl);
            this.Controls.Add(this.m_RibbonStatusBar);
            this.HelpButton = true;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmMainApp.IconOptions.SvgImage")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMainApp";
            this.Ribbon = this.m_RibbonCtrl;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.StatusBar = this.m_RibbonStatusBar;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmMainAppNew_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainAppNew_FormClosing);
            this.Load += new System.EventHandler(this.frmMainAppNew_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMainAppNew_MdiChildActivate);
            this.Shown += new System.EventHandler(this.frmMainAppNew_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainAppNew_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMainApp_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_AppMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_FileMenuControlContainer)).EndInit();
            this.m_FileMenuControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCRecentFiles)).EndInit();
            this.m_LCRecentFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelControlMRUList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFilesOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LBLRecentFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRecentFilesQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PUMFileNewQat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DockManager)).EndInit();
            this.m_DockPanelModifiers.ResumeLayout(false);
            this.m_DockPanelContainerDocument.ResumeLayout(false);
            this.m_DockPanelFeatureTree.ResumeLayout(false);
            this.m_DockPanelFeatureTree_Container.ResumeLayout(false);
            this.m_DockPanelDrawingTree.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.m_DockPanelMachine.ResumeLayout(false);
            this.m_DockPanelMachine_Container.ResumeLayout(false);
            this.m_DockPanelCmdControl.ResumeLayout(false);
            this.m_DockPanelMachineEditor.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.m_DockPanelNCEditor.ResumeLayout(false);
            this.m_DockPanelNCEditor_Container.ResumeLayout(false);
            this.m_DockPanelSimCtrls.ResumeLayout(false);
            this.m_DockPanelSimCtrls_Container.ResumeLayout(false);
            this.m_DockPanelErrorList.ResumeLayout(false);
            this.m_DockPanelErrorList_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DocumentsTabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DocumentManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
