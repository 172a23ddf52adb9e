namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    partial class UserControlNCEditor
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlNCEditor));
            this.m_ElementHostEditor = new System.Windows.Forms.Integration.ElementHost();
            this.m_UCEditor = new MiteVex.LaserTools.CodeEditor.UserControlEditor();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.m_BBIUndo = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIRedo = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISave = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIUpdateToolpath = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIRunPost = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISearch = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIReplace = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIHeaderFooterEdit = new DevExpress.XtraBars.BarButtonItem();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_BBIRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIEditCut = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFreezeMain = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIEditCopy = new DevExpress.XtraBars.BarButtonItem();
            this.m_SIFreezeMain = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIFreezeAll = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIEditPaste = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIUpdateToolpathContext = new DevExpress.XtraBars.BarButtonItem();
            this.m_SISetAxisValueMain = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.m_SITemplateMain = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.m_SIInterpolateMain = new DevExpress.XtraBars.BarSubItem();
            this.m_SICopyAxisValueMain = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIPasteAxisValues = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.popupMenuContextEditor = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ElementHostEditor
            // 
            resources.ApplyResources(this.m_ElementHostEditor, "m_ElementHostEditor");
            this.m_ElementHostEditor.Name = "m_ElementHostEditor";
            this.m_ElementHostEditor.Child = this.m_UCEditor;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.dpiAwareImageCollection;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIUndo,
            this.m_BBIRedo,
            this.m_BBISave,
            this.m_BBISaveAs,
            this.m_BBIUpdateToolpath,
            this.m_BBIRunPost,
            this.m_BBIRefresh,
            this.m_BBIEditCut,
            this.m_BBIFreezeMain,
            this.m_BBISearch,
            this.m_BBIReplace,
            this.m_BBIEditCopy,
            this.m_SIFreezeMain,
            this.m_BBIFreezeAll,
            this.m_BBIEditPaste,
            this.m_BBIUpdateToolpathContext,
            this.m_SISetAxisValueMain,
            this.barEditItem1,
            this.barEditItem2,
            this.barEditItem3,
            this.barEditItem4,
            this.barEditItem5,
            this.barEditItem6,
            this.barEditItem7,
            this.m_SITemplateMain,
            this.barButtonItem1,
            this.barCheckItem1,
            this.m_BBIHeaderFooterEdit,
            this.m_SIInterpolateMain,
            this.m_SICopyAxisValueMain,
            this.m_BBIPasteAxisValues});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 33;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTextEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemTextEdit3,
            this.repositoryItemSpinEdit4});
            this.barManager1.StatusBar = this.bar4;
            // 
            // bar3
            // 
            this.bar3.BarName = "Hauptmenü";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISave),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIUpdateToolpath),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIRunPost),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIReplace),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIHeaderFooterEdit)});
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // m_BBIUndo
            // 
            resources.ApplyResources(this.m_BBIUndo, "m_BBIUndo");
            this.m_BBIUndo.Id = 0;
            this.m_BBIUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIUndo.ImageOptions.SvgImage")));
            this.m_BBIUndo.Name = "m_BBIUndo";
            this.m_BBIUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIUndo_ItemClick);
            // 
            // m_BBIRedo
            // 
            resources.ApplyResources(this.m_BBIRedo, "m_BBIRedo");
            this.m_BBIRedo.Id = 1;
            this.m_BBIRedo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIRedo.ImageOptions.SvgImage")));
            this.m_BBIRedo.Name = "m_BBIRedo";
            this.m_BBIRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRedo_ItemClick);
            // 
            // m_BBISave
            // 
            resources.ApplyResources(this.m_BBISave, "m_BBISave");
            this.m_BBISave.Id = 2;
            this.m_BBISave.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBISave.ImageOptions.ImageIndex")));
            this.m_BBISave.Name = "m_BBISave";
            this.m_BBISave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISave_ItemClick);
            // 
            // m_BBISaveAs
            // 
            resources.ApplyResources(this.m_BBISaveAs, "m_BBISaveAs");
            this.m_BBISaveAs.Id = 3;
            this.m_BBISaveAs.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBISaveAs.ImageOptions.ImageIndex")));
            this.m_BBISaveAs.Name = "m_BBISaveAs";
            this.m_BBISaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISaveAs_ItemClick);
            // 
            // m_BBIUpdateToolpath
            // 
            resources.ApplyResources(this.m_BBIUpdateToolpath, "m_BBIUpdateToolpath");
            this.m_BBIUpdateToolpath.Id = 4;
            this.m_BBIUpdateToolpath.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_BBIUpdateToolpath.ImageOptions.SvgImage")));
            this.m_BBIUpdateToolpath.Name = "m_BBIUpdateToolpath";
            this.m_BBIUpdateToolpath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIUpdateToolpath_ItemClick);
            // 
            // m_BBIRunPost
            // 
            resources.ApplyResources(this.m_BBIRunPost, "m_BBIRunPost");
            this.m_BBIRunPost.Id = 5;
            this.m_BBIRunPost.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBIRunPost.ImageOptions.ImageIndex")));
            this.m_BBIRunPost.Name = "m_BBIRunPost";
            this.m_BBIRunPost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRunPost_ItemClick);
            // 
            // m_BBISearch
            // 
            resources.ApplyResources(this.m_BBISearch, "m_BBISearch");
            this.m_BBISearch.Id = 9;
            this.m_BBISearch.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBISearch.ImageOptions.ImageIndex")));
            this.m_BBISearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.m_BBISearch.Name = "m_BBISearch";
            this.m_BBISearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISearch_ItemClick);
            // 
            // m_BBIReplace
            // 
            resources.ApplyResources(this.m_BBIReplace, "m_BBIReplace");
            this.m_BBIReplace.Id = 10;
            this.m_BBIReplace.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBIReplace.ImageOptions.ImageIndex")));
            this.m_BBIReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.m_BBIReplace.Name = "m_BBIReplace";
            this.m_BBIReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIReplace_ItemClick);
            // 
            // m_BBIHeaderFooterEdit
            // 
            this.m_BBIHeaderFooterEdit.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.m_BBIHeaderFooterEdit, "m_BBIHeaderFooterEdit");
            this.m_BBIHeaderFooterEdit.Id = 29;
            this.m_BBIHeaderFooterEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_BBIHeaderFooterEdit.ImageOptions.ImageIndex")));
            this.m_BBIHeaderFooterEdit.Name = "m_BBIHeaderFooterEdit";
            this.m_BBIHeaderFooterEdit.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIHeaderFooterEdit_DownChanged);
            // 
            // bar4
            // 
            this.bar4.BarName = "Statusleiste";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // dpiAwareImageCollection
            // 
            this.dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_HeaderFooter_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_HeaderFooter_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SaveFile_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SaveFile_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SaveFileAs_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SaveFileAs_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_RunPostprocessor_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_RunPostprocessor_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SearchDocument_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SearchDocument_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_SearchReplaceDocument_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_SearchReplaceDocument_24.png"), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));
            // 
            // m_BBIRefresh
            // 
            this.m_BBIRefresh.Id = 6;
            this.m_BBIRefresh.Name = "m_BBIRefresh";
            // 
            // m_BBIEditCut
            // 
            resources.ApplyResources(this.m_BBIEditCut, "m_BBIEditCut");
            this.m_BBIEditCut.Id = 7;
            this.m_BBIEditCut.Name = "m_BBIEditCut";
            this.m_BBIEditCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditCut_ItemClick);
            // 
            // m_BBIFreezeMain
            // 
            resources.ApplyResources(this.m_BBIFreezeMain, "m_BBIFreezeMain");
            this.m_BBIFreezeMain.Id = 8;
            this.m_BBIFreezeMain.Name = "m_BBIFreezeMain";
            // 
            // m_BBIEditCopy
            // 
            resources.ApplyResources(this.m_BBIEditCopy, "m_BBIEditCopy");
            this.m_BBIEditCopy.Id = 11;
            this.m_BBIEditCopy.Name = "m_BBIEditCopy";
            this.m_BBIEditCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditCopy_ItemClick);
            // 
            // m_SIFreezeMain
            // 
            resources.ApplyResources(this.m_SIFreezeMain, "m_SIFreezeMain");
            this.m_SIFreezeMain.Id = 12;
            this.m_SIFreezeMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIFreezeAll)});
            this.m_SIFreezeMain.Name = "m_SIFreezeMain";
            // 
            // m_BBIFreezeAll
            // 
            resources.ApplyResources(this.m_BBIFreezeAll, "m_BBIFreezeAll");
            this.m_BBIFreezeAll.Id = 13;
            this.m_BBIFreezeAll.Name = "m_BBIFreezeAll";
            this.m_BBIFreezeAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFreezeAll_ItemClick);
            // 
            // m_BBIEditPaste
            // 
            resources.ApplyResources(this.m_BBIEditPaste, "m_BBIEditPaste");
            this.m_BBIEditPaste.Id = 14;
            this.m_BBIEditPaste.Name = "m_BBIEditPaste";
            this.m_BBIEditPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIEditPaste_ItemClick);
            // 
            // m_BBIUpdateToolpathContext
            // 
            resources.ApplyResources(this.m_BBIUpdateToolpathContext, "m_BBIUpdateToolpathContext");
            this.m_BBIUpdateToolpathContext.Id = 15;
            this.m_BBIUpdateToolpathContext.Name = "m_BBIUpdateToolpathContext";
            this.m_BBIUpdateToolpathContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIUpdateToolpathContext_ItemClick);
            // 
            // m_SISetAxisValueMain
            // 
            resources.ApplyResources(this.m_SISetAxisValueMain, "m_SISetAxisValueMain");
            this.m_SISetAxisValueMain.Id = 16;
            this.m_SISetAxisValueMain.Name = "m_SISetAxisValueMain";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemSpinEdit1;
            this.barEditItem1.Id = 17;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit1.Buttons"))))});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem2.Id = 18;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = this.repositoryItemTextEdit1;
            this.barEditItem3.Id = 19;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem4
            // 
            resources.ApplyResources(this.barEditItem4, "barEditItem4");
            this.barEditItem4.Edit = this.repositoryItemSpinEdit2;
            this.barEditItem4.Id = 20;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // repositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit2.Buttons"))))});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // barEditItem5
            // 
            resources.ApplyResources(this.barEditItem5, "barEditItem5");
            this.barEditItem5.Edit = this.repositoryItemSpinEdit3;
            this.barEditItem5.Id = 22;
            this.barEditItem5.Name = "barEditItem5";
            // 
            // repositoryItemSpinEdit3
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit3, "repositoryItemSpinEdit3");
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit3.Buttons"))))});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // barEditItem6
            // 
            resources.ApplyResources(this.barEditItem6, "barEditItem6");
            this.barEditItem6.Edit = this.repositoryItemTextEdit3;
            this.barEditItem6.Id = 23;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // barEditItem7
            // 
            resources.ApplyResources(this.barEditItem7, "barEditItem7");
            this.barEditItem7.Edit = this.repositoryItemSpinEdit4;
            this.barEditItem7.Id = 24;
            this.barEditItem7.Name = "barEditItem7";
            // 
            // repositoryItemSpinEdit4
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit4, "repositoryItemSpinEdit4");
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit4.Buttons"))))});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // m_SITemplateMain
            // 
            resources.ApplyResources(this.m_SITemplateMain, "m_SITemplateMain");
            this.m_SITemplateMain.Id = 25;
            this.m_SITemplateMain.Name = "m_SITemplateMain";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 27;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.BindableChecked = true;
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 28;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // m_SIInterpolateMain
            // 
            resources.ApplyResources(this.m_SIInterpolateMain, "m_SIInterpolateMain");
            this.m_SIInterpolateMain.Id = 30;
            this.m_SIInterpolateMain.Name = "m_SIInterpolateMain";
            // 
            // m_SICopyAxisValueMain
            // 
            resources.ApplyResources(this.m_SICopyAxisValueMain, "m_SICopyAxisValueMain");
            this.m_SICopyAxisValueMain.Id = 31;
            this.m_SICopyAxisValueMain.Name = "m_SICopyAxisValueMain";
            // 
            // m_BBIPasteAxisValues
            // 
            resources.ApplyResources(this.m_BBIPasteAxisValues, "m_BBIPasteAxisValues");
            this.m_BBIPasteAxisValues.Id = 32;
            this.m_BBIPasteAxisValues.Name = "m_BBIPasteAxisValues";
            this.m_BBIPasteAxisValues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIPasteAxisValues_ItemClick);
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // popupMenuContextEditor
            // 
            this.popupMenuContextEditor.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIEditCut),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIEditCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIEditPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_SIFreezeMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_SIInterpolateMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_SISetAxisValueMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_SICopyAxisValueMain),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIPasteAxisValues),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIUpdateToolpathContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_SITemplateMain)});
            this.popupMenuContextEditor.Manager = this.barManager1;
            this.popupMenuContextEditor.Name = "popupMenuContextEditor";
            this.popupMenuContextEditor.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
            // 
            // UserControlNCEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_ElementHostEditor);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlNCEditor";
            this.barManager1.SetPopupContextMenu(this, this.popupMenuContextEditor);
            this.Load += new System.EventHandler(this.UserControlNCEditor_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UserControlNCEditor_MouseDoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost m_ElementHostEditor;
        private MiteVex.LaserTools.CodeEditor.UserControlEditor m_UCEditor;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem m_BBIUndo;
        private DevExpress.XtraBars.BarButtonItem m_BBIRedo;
        private DevExpress.XtraBars.BarButtonItem m_BBISave;
        private DevExpress.XtraBars.BarButtonItem m_BBISaveAs;
        private DevExpress.XtraBars.BarButtonItem m_BBIUpdateToolpath;
        private DevExpress.XtraBars.BarButtonItem m_BBIRunPost;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem m_BBIRefresh;
        private DevExpress.XtraBars.BarButtonItem m_BBIEditCut;
        private DevExpress.XtraBars.BarButtonItem m_BBIFreezeMain;
        private DevExpress.XtraBars.PopupMenu popupMenuContextEditor;
        private DevExpress.XtraBars.BarButtonItem m_BBISearch;
        private DevExpress.XtraBars.BarButtonItem m_BBIReplace;
        private DevExpress.XtraBars.BarButtonItem m_BBIEditCopy;
        private DevExpress.XtraBars.BarSubItem m_SIFreezeMain;
        private DevExpress.XtraBars.BarButtonItem m_BBIFreezeAll;
        private DevExpress.XtraBars.BarButtonItem m_BBIEditPaste;
        private DevExpress.XtraBars.BarButtonItem m_BBIUpdateToolpathContext;
        private DevExpress.XtraBars.BarSubItem m_SISetAxisValueMain;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarSubItem m_SITemplateMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem m_BBIHeaderFooterEdit;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private DevExpress.XtraBars.BarSubItem m_SIInterpolateMain;
        private DevExpress.XtraBars.BarSubItem m_SICopyAxisValueMain;
        private DevExpress.XtraBars.BarButtonItem m_BBIPasteAxisValues;
    }
}
