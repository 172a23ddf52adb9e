/*
 * Hosts each open document as a tab in a DevExpress tabbed MDI view, and keeps the docked browser,
 * NC editor, simulation, axes and error list panels matched to the active document. When a tab is
 * activated, m_DocumentManager_DocumentActivate sets ActiveViewport and calls the application's
 * ActivateDocument. The application's DocumentActivate event then comes back into
 * HandleDocumentChange, which rebinds the panels, the undo/redo handlers and the viewport
 * background, and then restores a dock layout chosen by document type. Load restores the window
 * position from the registry and wires the application events. FormClosing refuses to close while
 * any hosted document form is not marked Doomed; otherwise it saves or deletes layout files, stops
 * the license heartbeat and writes the window position back.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using Serilog;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Eyeshot.Control;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.AppCore.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Help;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers;
using MiteVex.LaserTools.Properties;
using MiteVex.Cryptolens.Licensing;
using Constants = MiteVex.LaserTools.Settings.Constants;
using Document = DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;

namespace MiteVex.LaserTools.Forms
{
    public partial class frmMainApp : DevExpress.XtraBars.Ribbon.RibbonForm, IMainAppForm
    {
        #region Fields

        // Save frmMain_OnLoad Location and Size to Registry
        private const string RegistryKey = @"SOFTWARE\MiteVex\LaserTools\Window";

        /// <summary>
        /// Backing field of ActiveViewport. The key handlers read it directly, while activation
        /// goes through the property so that ActiveViewportChanged is raised.
        /// </summary>
        private DocumentModel m_ActiveViewport;

        /// <summary>
        /// Document type whose dock layout was last applied. UpdateWindowLayoutForActiveDoc skips
        /// the restore when the active document has this same type, so moving between two documents
        /// of one type keeps the user's current arrangement. It starts as Invalid so the first
        /// activation always applies a layout.
        /// </summary>
        private DocTypes m_CurrentLayoutType = DocTypes.Invalid;
        /// <summary>
        /// Set to true when a hosted document's close is vetoed because the NC editor was not
        /// saved. Every main-form close attempt resets it to false.
        /// </summary>
        private bool m_ClosingCancelled;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The skin is set before InitializeComponent so the controls created there start with the
        /// configured theme. If setting it throws, the error is logged and construction continues.
        /// </summary>
        public frmMainApp()
        {
            // set theme
            try
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = LaserToolsApp.Instance.Settings.ApplicationTheme;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew(...)");
            }

            // This handler is attached to the global default look-and-feel, so it runs on every
            // later skin change, including changes made from the ribbon skin gallery. It
            // recomputes the editor colors from the current skin. The null-conditional covers a
            // change raised before InitializeComponent has created m_NCEditorCtrl. Exceptions are
            // swallowed so a theme switch cannot fail because of the editor.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += (s, e) =>
            {
                var isDark = DevExpress.Utils.Frames.FrameHelper.IsDarkSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
                var background = DevExpressColorHelper.GetBackgroundColor();
                var foreground = DevExpressColorHelper.GetForegroundColor();
                // The line color is a fixed LightGray whatever the skin, unlike the other colors,
                // which come from the skin helper.
                var line = System.Drawing.Color.LightGray;
                var selectionForeground = DevExpressColorHelper.GetSelectionTextColor();
                var selectionLine = DevExpressColorHelper.GetBorderColor();
                try { m_NCEditorCtrl?.ApplyTheme(background, foreground, line, selectionForeground, selectionLine); } catch { }
            };

            // Builds every control, dock panel and ribbon item and wires all the designer event
            // handlers. Code that touches the controls must come after this call.
            InitializeComponent();

            Log.Debug("Initialized MainForm Components.");

            // UIContext is get-only, so it can be set only here. The capture happens after
            // InitializeComponent, by which time creating WinForms controls on this thread has
            // installed the UI synchronization context.
            this.UIContext = SynchronizationContext.Current;

            m_ActiveViewport = null;

            // DocumentFormClosing is reached through the type name, so it is static. This form
            // therefore hears the closing of every document host window, not only the hosts it
            // created.
            frmDocumentHostNew.DocumentFormClosing += FrmDocumentHostNew_DocumentFormClosing;
            // The folder and the file name are joined with plain concatenation, so FolderHelp must
            // already end with a path separator.
            helpProvider.HelpNamespace = LaserToolsApp.Instance.Settings.FolderHelp + "LaserTools.chm";
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised by the ActiveViewport setter, and only when the viewport reference actually
        /// changes.
        /// </summary>
        public event EventHandler ActiveViewportChanged;

        /// <summary>
        /// Re-raises the DockManager's VisibilityChanged for each panel, wrapped in the
        /// application's own event args.
        /// </summary>
        public event EventHandler<DockPanelVisibilityEventArgs> DockPanelVisibilityChanged;

        #endregion Events

        #region Public Properties

        #region IMainAppForm Members

        public DocumentModel ActiveViewport
        {
            get => m_ActiveViewport;
            // The setter is private, so only tab activation in this class changes the active
            // viewport. The reference comparison means that reactivating the same viewport raises
            // no event.
            private set
            {
                if (!ReferenceEquals(m_ActiveViewport, value))
                {
                    m_ActiveViewport = value;
                    ActiveViewportChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string AdemTempFolder { get; set; }

        /// <summary>
        /// The designer adds no child control to this container, so its content comes from whoever
        /// uses this property.
        /// </summary>
        public ControlContainer CommandControlContainer => m_DockPanelCmdControl_Container;

        public DockPanel CommandDockPanel => m_DockPanelCmdControl;

        public string CommandLineFile { get; set; }

        public string CommandLineProject { get; set; }

        public RibbonControl DevExpressRibbon => m_RibbonCtrl;

        public DockManager DockManager => m_DockManager;

        public DockPanel DocumentTreeDockPanel => m_DockPanelFeatureTree;

        public DockPanel ErrorListDockPanel => m_DockPanelErrorList;

        public DockPanel MachineTreeDockPanel => m_DockPanelMachine;

        /// <summary>
        /// Exposes the designer's NC editor control through the core interface.
        /// FrmDocumentHostNew_DocumentFormClosing reaches it through the application's MainWindow.
        /// </summary>
        public Core.Interfaces.INCEditorControl NCEditor => m_NCEditorCtrl;

        public IApplication Application => LaserToolsApp.Instance;

        public DockPanel NCEditorDockPanel => m_DockPanelNCEditor;

        public DockPanel SimulationControlsDockPanel => m_DockPanelSimCtrls;

        /// <summary>
        /// Returns the machine editor panel, one of the tabs in the left document container.
        /// </summary>
        public DevExpress.XtraBars.Docking.DockPanel MachineEditorDockPanel => m_DockPanelMachineEditor;

        /// <summary>
        /// Gets or sets the status bar text.
        /// </summary>
        /// <value>The status bar text.</value>
        public string StatusBarText
        {
            // Writes straight into the caption of the static item on the ribbon status bar. Load
            // sets it to the ready text.
            set
            {
                m_StatusBarText.Caption = value;
            }

            get => m_StatusBarText.Caption;
        }

        /// <summary>
        /// Filled once in the constructor and never changed.
        /// </summary>
        public SynchronizationContext UIContext { get; }

        #endregion IMainAppForm Members

        #region Expose Buttons MainApp Ribbon

        /// <summary>
        /// Gets or sets if Undo/Redo buttons are visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if undo/redo buttons are visible; otherwise, <c>false</c>.
        /// </value>
        public bool ShowUndoRedoButtons
        {
            // The getter reads only the Undo button. The setter shows or hides both buttons
            // together. HandleDocumentChange also sets their visibility directly.
            get => m_BBIQatUndo.Visibility == BarItemVisibility.Always;
            set
            {
                m_BBIQatUndo.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                m_BBIQatRedo.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Gets or sets if the Undo-Button is enabled.
        /// </summary>
        public bool EnableUndoButton
        {
            // Enabled state only. A hidden button can still be enabled, which keeps its Ctrl+Z
            // shortcut live.
            get => m_BBIQatUndo.Enabled;
            set => m_BBIQatUndo.Enabled = value;
        }

        /// <summary>
        /// Gets or sets if the Redo-Button is enabled.
        /// </summary>
        public bool EnableRedoButton
        {
            // Enabled state only. Ctrl+Y is bound in the designer, where the Redo button starts
            // hidden.
            get => m_BBIQatRedo.Enabled;
            set => m_BBIQatRedo.Enabled = value;
        }

        #endregion Expose Buttons

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Returns null, so callers get no drawing layout from this form.
        /// </summary>
        public DocumentDrawingsLayout AddDrawing()
        {
            return null;
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// base.OnShown raises Shown, so frmMainAppNew_Shown, including any command-line open, runs
        /// before the splash screen closes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SplashScreenManager.CloseForm();
        }

        #endregion Protected Methods

        #region Methods

        /// <summary>
        /// Closes the viewport.
        /// </summary>
        /// <param name="doc">The document.</param>
        /// <param name="force">if set to <c>true</c> the document is forced to close.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public bool CloseViewport(DocumentWrapper doc, bool force)
        {
            // Finds the tab whose host holds this document. If there is none, it returns false and
            // closes nothing. With force, the host is marked Doomed before closing, so the main
            // form's close check no longer counts it.
            try
            {
                frmDocumentHostNew host = GetDocumentHost(doc);
                if (host != null)
                {
                    if (force)
                    {
                        host.Doomed = true;
                    }
                    // The document is released before the window closes. When the tab's
                    // DocumentClosed handler then runs, the viewport is no longer in the
                    // application's Viewports, so it is not released a second time.
                    LaserToolsApp.Instance.CloseDocument(host.Viewport);
                    host.Close();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the DocumentModel of the document, creating a host window if none exists.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public DocumentModel GetOrAddViewportForDocument(DocumentWrapper doc)
        {
            // Reuses an existing host for the document. Otherwise it creates a host, adds it as a
            // tab and activates it, so the returned viewport belongs to the active tab.
            try
            {
                frmDocumentHostNew host = GetDocumentHost(doc);
                if (host != null) return host.Viewport;

                // viewport does not exist
                host = CreateDocumentHost(doc, LaserToolsApp.Instance.Settings);
                AddDocumentHost(host);
                return host.Viewport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hides or shows the whole left tabbed container at once. That container holds the feature
        /// tree, drawing tree, machine, command and machine editor panels.
        /// </summary>
        public void SetDocumentBrowserHostVisibility(bool visible)
        {
            if (visible)
            {
                m_DockPanelContainerDocument.Visibility = DockVisibility.Visible;
            }
            else
            {
                m_DockPanelContainerDocument.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Tile the active viewports.
        /// </summary>
        /// <param name="vertical"></param>
        /// <param name="horizontal"></param>
        public void TileViewports(bool horizontal, bool vertical)
        {
            // Works only while the tabbed view is the manager's current view; otherwise nothing
            // happens. All groups are cleared, then each document is placed in its own new group
            // with the index 0, 1, 2 and so on. When both flags are true, the horizontal branch
            // wins.
            if (m_DocumentManager.View == m_DocumentsTabbedView)
            {
                BaseDocumentCollection docs = m_DocumentsTabbedView.Documents;
                m_DocumentsTabbedView.DocumentGroups.Clear();
                int groupIdx = 0;
                // Horizontal passes Orientation.Horizontal for every group. Vertical, and the case
                // where neither flag is set, pass Orientation.Vertical.
                if (horizontal)
                {
                    foreach (BaseDocument doc in docs)
                    {
                        Document tabDoc = (Document)doc;
                        m_DocumentsTabbedView.Controller.CreateNewDocumentGroup(tabDoc, Orientation.Horizontal, groupIdx++);
                    }
                }
                else if (vertical)
                {

                    foreach (BaseDocument doc in docs)
                    {
                        Document tabDoc = (Document)doc;
                        m_DocumentsTabbedView.Controller.CreateNewDocumentGroup(tabDoc, Orientation.Vertical, groupIdx++);
                    }
                }
                else
                {
                    foreach (BaseDocument doc in docs)
                    {
                        Document tabDoc = (Document)doc;
                        m_DocumentsTabbedView.Controller.CreateNewDocumentGroup(tabDoc, Orientation.Vertical, groupIdx++);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the host form as a tab, then activates that tab. Tab activation runs through
        /// m_DocumentManager_DocumentActivate, which makes the host's viewport the ActiveViewport.
        /// </summary>
        internal void AddDocumentHost(frmDocumentHostNew host, bool activate = true)
        {
            DevExpress.XtraBars.Docking2010.Views.BaseDocument doc = m_DocumentsTabbedView.AddDocument((Control)host, null);
            m_DocumentsTabbedView.ActivateDocument(host);
        }

        /// <summary>
        /// Builds a host window for a document. Projects get the project icon, models get the part
        /// icon, and any other type keeps the form's default icon. The loaded blocks go into the
        /// viewport's block table, and the root block is set to millimetres. On failure the message
        /// and stack trace are shown, then the exception is rethrown to the caller.
        /// </summary>
        internal frmDocumentHostNew CreateDocumentHost(DocumentWrapper doc, Settings.Settings settings)
        {
            try
            {
                frmDocumentHostNew host = new(settings)
                {
                    Doc = doc,
                };
                if (doc.DocumentType == DocTypes.MachineSimProject)
                {
                    host.IconOptions.Icon = Properties.Resources.MiteVexLaserToolsMachSimProjectIcon;
                }
                else if (doc.DocumentType == DocTypes.MachineSimModel)
                {
                    host.IconOptions.Icon = Properties.Resources.MiteVexLaserToolsPartIcon;
                }
                // The document is set on both the host and its viewport. GetDocumentHost matches
                // on host.Doc, while activation and closing read Viewport.Doc.
                host.Viewport.Doc = doc;
                doc.InsertLoadedBlocks(host.Viewport.Blocks, true);
                host.Viewport.RootBlock.Units = linearUnitsType.Millimeters;
                return host;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to create document host window / frmDocumentHostNew: " + ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// Scans the tabs in order and returns the first host whose Doc equals the argument by ==.
        /// Tabs whose control is not a frmDocumentHostNew are skipped. A null argument matches a
        /// host whose Doc is null, or else yields null, which is the case when Load calls
        /// HandleDocumentChange(null).
        /// </summary>
        internal frmDocumentHostNew GetDocumentHost(DocumentWrapper doc)
        {
            try
            {
                foreach (BaseDocument dock in m_DocumentsTabbedView.Documents)
                {
                    frmDocumentHostNew host = dock.Control as frmDocumentHostNew;
                    if (host != null && host.Doc == doc) return host;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs when the application activates a document, usually after
        /// m_DocumentManager_DocumentActivate called ActivateDocument. Errors are shown to the user
        /// and logged.
        /// </summary>
        private void App_DocumentActivate(object sender, Core.DocumentEventArgs e)
        {
            try
            {
                HandleDocumentChange(e.Doc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void App_DocumentClose(object sender, Core.DocumentEventArgs e)
        {
            // Clears the CAM project tree whatever document closed; the next project activation
            // rebinds it through HandleDocumentChange.
            m_CAMProjectTree.DestroyNodes();
        }

        /// <summary>
        /// Subscribed in Load and has an empty body.
        /// </summary>
        private void App_DocumentOpen(object sender, Core.DocumentEventArgs e)
        {
        }

        /// <summary>
        /// Restores the dock layout saved for the active document's type, and only when
        /// AutoRestoreWindowLayout is on. Models and projects each read their own file name from
        /// settings. A missing file leaves the current layout as it is. Other types change no
        /// layout but still have their type recorded.
        /// </summary>
        private void UpdateWindowLayoutForActiveDoc(bool suspendLayout)
        {
            try
            {
                if (LaserToolsApp.Instance.ActiveDocument == null) return;
                // Example: activate model A, then model B. The second call returns here, so any
                // panels the user moved are kept. Switch to a project and back to a model, and the
                // model layout is loaded again. The finally block still runs after these returns.
                if (LaserToolsApp.Instance.ActiveDocument.DocumentType == m_CurrentLayoutType) return;

                // HandleDocumentChange passes false, because it already holds
                // DockManager.BeginUpdate around its own panel changes.
                if (suspendLayout)
                {
                    SuspendLayout();
                    this.DockManager.BeginUpdate();
                }

                if (LaserToolsApp.Instance.Settings.AutoRestoreWindowLayout)
                {
                    if (LaserToolsApp.Instance.ActiveDocument.DocumentType == DocTypes.MachineSimModel)
                    {
                        string filename = Path.Combine(Constants.LaserToolsAppDataPath, LaserToolsApp.Instance.Settings.ModelLayoutFilename);
                        if (File.Exists(filename))
                        {
                            DockManager.RestoreLayoutFromXml(filename);
                        }
                        // The browser panel title is set by type even when no layout file exists.
                        // The layout is restored first so the title is not overwritten.
                        m_DockPanelFeatureTree.Text = Resources.Resources.sModelBrowserWindowTitle;
                    }
                    else if (LaserToolsApp.Instance.ActiveDocument.DocumentType == DocTypes.MachineSimProject)
                    {
                        string filename = Path.Combine(Constants.LaserToolsAppDataPath, LaserToolsApp.Instance.Settings.CamLayoutFilename);
                        if (File.Exists(filename))
                        {
                            DockManager.RestoreLayoutFromXml(filename);
                        }
                        m_DockPanelFeatureTree.Text = Resources.Resources.sCAMProjectBrowserWindowTitle;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The type is recorded even when the restore throws, so a failing layout is not
                // retried on every activation of the same type. With no active document, Invalid
                // is recorded, so the next document of any type restores its layout.
                if (LaserToolsApp.Instance.ActiveDocument != null)
                {
                    m_CurrentLayoutType = LaserToolsApp.Instance.ActiveDocument.DocumentType;
                }
                else
                {
                    m_CurrentLayoutType = DocTypes.Invalid;
                }

                // EndUpdate and ResumeLayout are each guarded on their own, so a failure in one
                // still lets the other run.
                if (suspendLayout)
                {
                    try
                    {
                        DockManager.EndUpdate();
                    }
                    catch { }

                    try
                    {
                        ResumeLayout();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Wired to the save-current-layout ribbon button. It writes the live dock layout to a
        /// fixed file name per document type in the app data folder. When ResetUI is set, it
        /// deletes that file instead. The restore path reads Settings.ModelLayoutFilename and
        /// Settings.CamLayoutFilename, so a saved file is picked up only when the setting holds
        /// this same name.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LaserToolsApp.Instance.ActiveDocument == null) return;

            if (LaserToolsApp.Instance.ActiveDocument.DocumentType == DocTypes.MachineSimModel)
            {
                try
                {
                    string ldir = Constants.LaserToolsAppDataPath;
                    // The folder is created on demand so the XML write has a directory to land in.
                    if (!Directory.Exists(ldir))
                    {
                        Directory.CreateDirectory(ldir);
                    }

                    string filename = Path.Combine(ldir, "Modellayout.xml");
                    if (!LaserToolsApp.Instance.ResetUI)
                    {
                        DockManager.SaveLayoutToXml(filename);
                    }
                    else
                    {
                        // A failed delete is ignored, and the old file stays in place.
                        try
                        {
                            if (File.Exists(filename))
                            {
                                File.Delete(filename);
                            }
                        }
                        catch { }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_FormClosing(...)");
                }
            }
            else if (LaserToolsApp.Instance.ActiveDocument.DocumentType == DocTypes.MachineSimProject)
            {
                try
                {
                    string ldir = Constants.LaserToolsAppDataPath;
                    if (!Directory.Exists(ldir))
                    {
                        Directory.CreateDirectory(ldir);
                    }

                    string filename = Path.Combine(ldir, "Camlayout.xml");
                    if (!LaserToolsApp.Instance.ResetUI)
                    {
                        DockManager.SaveLayoutToXml(filename);
                    }
                    else
                    {
                        try { if (File.Exists(filename)) { File.Delete(filename); } } catch { }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_FormClosing(...)");
                }
            }
        }

        private void CommandStack_ActiveCommandChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the command stack's current ActiveCommand rather than anything in the
                // event args, so the side control always matches the stack's state at the moment
                // the event is handled.
                HandleCommandChange(LaserToolsApp.Instance.CmdManager.CommandStack.ActiveCommand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while handling command change!");
                Log.Error(ex, "Error in frmMainAppNew.CommandStack_ActiveCommandChanged(...)");
            }
        }

        /// <summary>
        /// Runs for every document host window that starts closing, through the static event. If it
        /// is the host of the active document, the NC editor is asked to save when dirty. Refusing
        /// cancels the close and sets m_ClosingCancelled. A close that goes ahead marks the host
        /// Doomed.
        /// </summary>
        private void FrmDocumentHostNew_DocumentFormClosing(object sender, FormClosingEventArgs e)
        {
            frmDocumentHostNew host = sender as frmDocumentHostNew;
            if (host == null)
                return;
            try
            {
                // Only the active document triggers the NC save prompt, because the NC editor
                // shows the program of the active project.
                if (ActiveViewport.Doc == host.Doc)
                {
                    if (!LaserToolsApp.Instance.MainWindow.NCEditor.SaveIfDirty())
                    {
                        e.Cancel = true;
                        m_ClosingCancelled = true;
                    }
                }

                if (!e.Cancel)
                {
                    // Doomed is what frmMainAppNew_FormClosing checks, so a host counts as
                    // released only after this point.
                    host.Doomed = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in frmMainAppNew.FrmDocumentHostNew_DocumentFormClosing(...)");
            }
        }

        /// <summary>
        /// The local doomed counts hosts not yet marked Doomed, and any one of them cancels the
        /// main close. Example: two tabs, one Doomed and one not, give 1, so the close is cancelled
        /// and nothing below runs. e.Cancel is overwritten, so the outcome depends only on these
        /// flags. This loop reads dock.Form, while GetDocumentHost reads dock.Control.
        /// </summary>
        private void frmMainAppNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            int doomed = 0;
            foreach (BaseDocument dock in m_DocumentsTabbedView.Documents)
            {
                frmDocumentHostNew host = dock.Form as frmDocumentHostNew;
                if (host != null && !host.Doomed) doomed++;
            }
            e.Cancel = doomed > 0;
            // Reset on every attempt, so a veto from an earlier close does not carry over.
            m_ClosingCancelled = false;

            if (e.Cancel) return;

            // With AutoRestoreWindowLayout off, a single common layout is saved here, or deleted
            // when ResetUI is set. With it on, the per-type files are saved only by the layout
            // button and are deleted here only when ResetUI is set.
            try
            {
                string ldir = Constants.LaserToolsAppDataPath;
                if (!Directory.Exists(ldir))
                {
                    Directory.CreateDirectory(ldir);
                }

                // save UI before shutting down licensing
                if (!LaserToolsApp.Instance.Settings.AutoRestoreWindowLayout)
                {
                    string filename = Path.Combine(ldir, LaserToolsApp.Instance.Settings.CommonLayoutFilename);
                    if (!LaserToolsApp.Instance.ResetUI)
                    {
                        DockManager.SaveLayoutToXml(filename);
                    }
                    else
                    {
                        try
                        {
                            if (File.Exists(filename))
                            {
                                File.Delete(filename);
                            }
                        }
                        catch { }
                    }
                }
                else if (LaserToolsApp.Instance.ResetUI)
                {
                    string fileModelLayout = Path.Combine(ldir, LaserToolsApp.Instance.Settings.ModelLayoutFilename);
                    string fileCamLayout = Path.Combine(ldir, LaserToolsApp.Instance.Settings.CamLayoutFilename);
                    try
                    {
                        if (File.Exists(fileModelLayout))
                        {
                            File.Delete(fileModelLayout);
                        }
                    }
                    catch { }

                    try
                    {
                        if (File.Exists(fileCamLayout))
                        {
                            File.Delete(fileCamLayout);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_FormClosing(...)");
            }

            // Errors from stopping the heartbeat are swallowed so that the registry write below
            // still happens.
            try
            {
                LicenseUtil.StopHeartbeatCheck();
            }
            catch
            {
            }

            // Write Window Position to Registry
            try
            {
                // Position and size are written as integers, which frmMainAppNew_Load casts back
                // with (int). The maximized state is stored as the string "1" or "0".
                using (var subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryKey))
                {
                    subKey.SetValue("LocationX", Location.X);
                    subKey.SetValue("LocationY", Location.Y);
                    subKey.SetValue("SizeWidth", Size.Width);
                    subKey.SetValue("SizeHeight", Size.Height);
                    if (WindowState == FormWindowState.Maximized)
                        subKey.SetValue("Maximized", "1");
                    else
                        subKey.SetValue("Maximized", "0");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the About dialog instead of context help when the title bar help button is
        /// clicked. e.Cancel is left unchanged.
        /// </summary>
        private void frmMainAppNew_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                var dlgAbout = new frmAbout();
                dlgAbout.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating product help!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused child
        /// control does. F1 passes m_HelpIDTag, the tag recorded by the last ribbon mouse move, to
        /// the help manager; it may be null.
        /// </summary>
        private void frmMainAppNew_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                {
                    if (m_HelpIDTag == null)
                    {
                        HelpManager.ShowContextHelpforF1(this, m_HelpIDTag);
                    }
                    else
                    {
                        HelpManager.ShowContextHelpforF1(this, m_HelpIDTag);
                    }
                    e.Handled = true;
                    return;
                }

                // Modifiers are read from the live keyboard state through Control.ModifierKeys,
                // not from e.Modifiers. Ctrl+Alt+T switches toolpath display for the active
                // project and redraws its viewport. Without an active project the keys are
                // consumed only by the return.
                if (e.KeyCode == Keys.T && Control.ModifierKeys.HasFlag(Keys.Control) && Control.ModifierKeys.HasFlag(Keys.Alt))
                {
                    Project proj = LaserToolsApp.Instance.ActiveProject;
                    if (proj != null)
                    {
                        proj.RenderManager.ShowToolpath = !proj.RenderManager.ShowToolpath;
                        proj.Viewport.Invalidate();
                    }
                    return;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while handling Keyboard input!");
                Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_KeyDown(...)");
            }
        }

        /// <summary>
        /// Clears the selection-modifier flag that ProcessCmdKey sets. The test is a bitmask: with
        /// the setting at Keys.Shift, releasing A while Shift is held gives Shift|A, and
        /// (Shift|A)&amp;Shift equals Shift, so the flag is cleared.
        /// </summary>
        private void frmMainApp_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveViewport == null) return;
            var keyData = e.KeyData;
            var settings = m_ActiveViewport.Settings;
            if ((keyData & settings.SelectionSettings.AlternateSelectionModifierKey) == settings.SelectionSettings.AlternateSelectionModifierKey)
            {
                m_ActiveViewport.SelectionModifierKeyDown = false;
            }
        }

        /// <summary>
        /// Runs before the focused control handles the key, and only when a viewport is active.
        /// When the key data contains every bit of the configured modifier, the viewport's modifier
        /// flag is set. A modifier of Keys.None matches every key, because any value ANDed with 0
        /// equals 0.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (m_ActiveViewport == null)
                return base.ProcessCmdKey(ref msg, keyData);
            var settings = m_ActiveViewport.Settings;
            if ((keyData & settings.SelectionSettings.AlternateSelectionModifierKey) == settings.SelectionSettings.AlternateSelectionModifierKey)
            {
                m_ActiveViewport.SelectionModifierKeyDown = true;
                // For Alt the key is consumed by returning true, so it does not go on to the base
                // command-key processing, such as menu or ribbon key-tip handling.
                if (settings.SelectionSettings.AlternateSelectionModifierKey == Keys.Alt)
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Saved values are read back with the current bounds as defaults. Location and size are
        /// applied before maximizing. Any registry error, or a value that is not an int, leaves the
        /// default position.
        /// </summary>
        private void frmMainAppNew_Load(object sender, EventArgs e)
        {
            try
            {
                using (var subKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryKey))
                {
                    if (subKey != null)
                    {
                        Location = new Point((int)subKey.GetValue("LocationX", Location.X), (int)subKey.GetValue("LocationY", Location.Y));
                        Size = new Size((int)subKey.GetValue("SizeWidth", Size.Width), (int)subKey.GetValue("SizeHeight", Size.Height));
                        string maxim = subKey.GetValue("Maximized", "0").ToString();
                        if (maxim == "1")
                            WindowState = FormWindowState.Maximized;
                    }
                }
            }
            catch { } // do nothing, start with default position

            try
            {
                // Sets the status text through the UI manager's MainWindow rather than the local
                // property. A failure here is ignored.
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sReady;
            }
            catch { } // maybe during startup something is newly initialized

            try
            {
                // ensure directories
                string ldir = Constants.LaserToolsAppDataPath;
                if (!Directory.Exists(ldir)) Directory.CreateDirectory(ldir);

                string templatedir = Path.Combine(ldir, "Editor templates");
                if (!Directory.Exists(templatedir)) Directory.CreateDirectory(templatedir);

                // restore Layout
                if (!LaserToolsApp.Instance.Settings.AutoRestoreWindowLayout)
                {
                    string filename = Path.Combine(ldir, LaserToolsApp.Instance.Settings.CommonLayoutFilename);
                    if (File.Exists(filename))
                    {
                        DockManager.RestoreLayoutFromXml(filename);
                    }
                }

                // Both browser trees get the application's command manager, replacing the null the
                // designer assigned.
                m_CAMProjectTree.CommandMgr = LaserToolsApp.Instance.CmdManager;
                m_FeatureTree.CommandMgr = LaserToolsApp.Instance.CmdManager;

                // Handle previously loaded activedocument:
                HandleDocumentChange(null);

                // Handle previously loaded command:
                HandleCommandChange(null);
                // The App references are set after the initial passes. Until then the designer's
                // null values are in place.
                m_SimCtrl.App = LaserToolsApp.Instance;
                m_MachineAxesControl.App = LaserToolsApp.Instance;
                m_NCEditorCtrl.App = LaserToolsApp.Instance;
                // The application's events are subscribed only after the initial null passes have
                // finished.
                LaserToolsApp.Instance.DocumentOpen += App_DocumentOpen;
                LaserToolsApp.Instance.DocumentClose += App_DocumentClose;
                LaserToolsApp.Instance.DocumentActivate += App_DocumentActivate;
                LaserToolsApp.Instance.CmdManager.CommandStack.ActiveCommandChanged += CommandStack_ActiveCommandChanged;
                // Binds a fresh recent-files list to the ribbon and to the MRU panel in the
                // application menu's right pane.
                UpdateMruList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while loading main window!");
                Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_Load(...)");
            }

            // A FakeFocusControl built over the tabbed view is added to the document manager's
            // container, or to the form when there is none. Child index 0 puts it at the front of
            // the z-order.
            try
            {
                var parent = m_DocumentManager.ContainerControl;
                if (parent != null)
                {
                    var ffc = new AppCore.UserControls.FakeFocusControl((BaseView)m_DocumentsTabbedView);
                    parent.Controls.Add(ffc);
                    parent.Controls.SetChildIndex(ffc, 0);
                }
                else
                {
                    var ffc = new AppCore.UserControls.FakeFocusControl((BaseView)m_DocumentsTabbedView);
                    Controls.Add(ffc);
                    Controls.SetChildIndex(ffc, 0);
                }
            }
            catch { }
        }

        private void frmMainAppNew_MdiChildActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A command-line file takes precedence, and the return skips any command-line project. A
        /// project path is trimmed first. Only a successful open subscribes the one-shot completion
        /// handler.
        /// </summary>
        private void frmMainAppNew_Shown(object sender, EventArgs e)
        {
            try
            {
                if (CommandLineFile != null)
                {
                    if (File.Exists(CommandLineFile)) LaserToolsApp.Instance.OpenDocument(CommandLineFile);
                    else MessageBox.Show($"File \"{CommandLineFile}\" does not exist.");
                    return;
                }

                if (CommandLineProject != null)
                {
                    CommandLineProject = CommandLineProject.Trim();
                    if (!File.Exists(CommandLineProject))
                        MessageBox.Show($"File \"{CommandLineProject}\" does not exist.");
                    else
                    {
                        LaserToolsApp.Instance.OpenDocument(CommandLineProject);
                        LaserToolsApp.Instance.OpenDocumentCompleted += Instance_OpenDocumentCompleted;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while showing main window!");
                Log.Error(ex, "Error in frmMainAppNew.frmMainAppNew_Shown(...)");
            }
        }

        /// <summary>
        /// When the UI manager is not a UIManager, the cast yields null and nothing happens.
        /// </summary>
        private void HandleCommandChange(ACommand newCmd)
        {
            (LaserToolsApp.Instance.UIManager as UIManager)?.ShowCommandSideControl(newCmd);
        }

        /// <summary>
        /// Rebinds the whole window to the newly active document, or to none. The steps are: move
        /// the undo/redo handlers to the new document; show or hide the browser panel; bind the
        /// panels by type; set up the drawing tree; activate the host tab; recolor the background;
        /// restore the per-type layout. Dock changes are batched inside BeginUpdate, and the
        /// finally block closes it with EndUpdate.
        /// </summary>
        private void HandleDocumentChange(DocumentWrapper newDoc)
        {
            try
            {
                var host = GetDocumentHost(newDoc);
                // The handlers are removed from the document the feature tree currently reports,
                // so the old document's undo state stops driving the buttons.
                if (m_FeatureTree.Document != null)
                {
                    m_FeatureTree.Document.TransactionMgr.CanRedoChanged -= TransactionMgr_CanRedoChanged;
                    m_FeatureTree.Document.TransactionMgr.CanUndoChanged -= TransactionMgr_CanUndoChanged;
                }
                var ui = LaserToolsApp.Instance;
                m_DockManager.BeginUpdate();
                if (newDoc != null)
                {
                    m_DockPanelFeatureTree.Visibility = DockVisibility.Visible;
                    newDoc.TransactionMgr.CanRedoChanged += TransactionMgr_CanRedoChanged;
                    newDoc.TransactionMgr.CanUndoChanged += TransactionMgr_CanUndoChanged;
                }
                else
                {
                    m_DockPanelFeatureTree.Visibility = DockVisibility.Hidden;
                }

                // For a CAM project, the project is bound to the axes, simulation, CAM tree and
                // error list panels. The feature tree is hidden and undocked, and the CAM tree
                // fills the browser panel in its place. The undo/redo buttons are hidden.
                if (newDoc != null && newDoc.DocumentType == DocTypes.MachineSimProject)
                {
                    Project proj = newDoc.Definition as Project;
                    m_MachineAxesControl.Project = proj;
                    m_DocErrorList.Document = newDoc;
                    // Picks the first ProgramImportOperation that is Active. With three operations
                    // where only the second and third are active, the second is chosen. No active
                    // operation, or null Features, gives null.
                    m_NCEditorCtrl.Program = proj.Features?.GetFeatures<ProgramImportOperation>()?.FirstOrDefault(pio => pio.Active);
                    m_SimCtrl.Project = proj;

                    m_DockPanelModifiers.Visibility = DockVisibility.Hidden;

                    m_MachineEditorTree.Viewport = null;

                    m_FeatureTree.Viewport = null;
                    m_FeatureTree.Visible = false;
                    m_FeatureTree.Dock = DockStyle.None;

                    m_CAMProjectTree.Project = proj;
                    m_CAMProjectTree.Visible = true;
                    m_CAMProjectTree.Dock = DockStyle.Fill;
                    m_DockPanelFeatureTree.Text = Resources.Resources.sCAMProjectBrowserWindowTitle;

                    m_BBIQatUndo.Visibility = BarItemVisibility.Never;
                    m_BBIQatRedo.Visibility = BarItemVisibility.Never;
                }
                else if (newDoc != null && newDoc.DocumentType == DocTypes.Machine)
                {
                    m_MachineEditorTree.Viewport = host.Viewport;
                }
                else
                {
                    m_BBIQatUndo.Visibility = newDoc == null ? BarItemVisibility.Never : BarItemVisibility.Always;
                    m_BBIQatRedo.Visibility = newDoc == null ? BarItemVisibility.Never : BarItemVisibility.Always;
                    m_BBIQatUndo.Enabled = newDoc != null && newDoc.TransactionMgr.CanUndo;
                    m_BBIQatRedo.Enabled = newDoc != null && newDoc.TransactionMgr.CanRedo;
                    m_BBIQatUndo.Visibility = BarItemVisibility.Never;
                    m_BBIQatRedo.Visibility = BarItemVisibility.Never;

                    try
                    {
                        m_MachineEditorTree.Viewport = null;

                        m_SimCtrl.Project = null;

                        m_NCEditorCtrl.Program = null;

                        m_MachineAxesControl.Project = null;

                        m_DocErrorList.Document = null;

                        m_FeatureTree.Viewport = host?.Viewport;
                        m_FeatureTree.Visible = true;
                        m_FeatureTree.Dock = DockStyle.Fill;

                        m_CAMProjectTree.Project = null;
                        m_CAMProjectTree.Visible = false;
                        m_CAMProjectTree.Dock = DockStyle.None;
                        m_DockPanelFeatureTree.Text = Resources.Resources.sDocument;
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, "Error in frmMainAppNew.HandleDocumentChange(...)");
                    }
                }

                // The drawing tree panel is shown only when the application reports an active
                // drawing; otherwise it is cleared and hidden.
                DocumentDrawingsLayout drawing = ui.ActiveDrawing;
                if (drawing != null)
                {
                    m_DrawingTree.Drawing = drawing;
                    m_DockPanelDrawingTree.Visibility = DockVisibility.Visible;
                }
                else
                {
                    m_DrawingTree.Drawing = null;
                    m_DockPanelDrawingTree.Visibility = DockVisibility.Hidden;
                }

                ui.UIManager.UpdateDockPanelVisibility();
                if (host != null)
                {
                    // The tab is activated only when it is not already active, so tab activation
                    // and application activation do not call each other without end.
                    if (m_DocumentManager.View == null || m_DocumentManager.View.ActiveDocument == null || m_DocumentManager.View.ActiveDocument.Control != host)
                    {
                        m_DocumentManager.View.ActivateDocument(host);
                    }

                    var vp = host.Viewport;
                    var displaySettings = ui.Settings.DisplaySettings;
                    // Only the first viewport is recolored. With gradient off, the bottom color is
                    // set to the top color, which gives a flat fill.
                    var background = vp.Viewports[0].Background;
                    background.TopColor = displaySettings.BackgroundColorTop;
                    if (displaySettings.BackgroundGradient)
                        background.BottomColor = displaySettings.BackgroundColorBottom;
                    else
                        background.BottomColor = displaySettings.BackgroundColorTop;
                    vp.Refresh();
                }
                // Runs after the panels have been rebound. false is passed because this method
                // already holds DockManager.BeginUpdate.
                UpdateWindowLayoutForActiveDoc(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in frmMainAppNew.HandleDocumentChange(...)");
            }
            finally
            {
                try
                {
                    // Closes the BeginUpdate opened above, even when rebinding threw.
                    this.DockManager.EndUpdate();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error in frmMainAppNew.HandleDocumentChange(...)");
                }
            }
        }

        private void HandleLoadProjectCompleted(Project proj)
        {
        }

        /// <summary>
        /// A one-shot handler: it unsubscribes itself after the first completed open, whether or
        /// not that work unit read a CAM project.
        /// </summary>
        private void Instance_OpenDocumentCompleted(object sender, DocumentIOEventArgs args)
        {
            try
            {
                var readProj = args.WorkUnit as CAM.Serialization.ReadFileCAMProject;
                if (readProj != null)
                {
                    HandleLoadProjectCompleted(readProj.Project);
                }
                try
                {
                    LaserToolsApp.Instance.OpenDocumentCompleted -= Instance_OpenDocumentCompleted;
                }
                catch { /* don't care*/ }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while opening Document!");
                Log.Error(ex, "Error in frmMainAppNew.Instance_OpenDocumentCompleted(...)");
            }
        }

        private void LaserToolsMruFileList_FileSelected(FileInfo file_info)
        {
            try
            {
                // The file is added to the recent list before opening. The completion handler is
                // attached before OpenDocument, so a completion raised during that call is still
                // seen.
                LaserToolsApp.Instance.MruFileList.AddFile(file_info.FullName);
                LaserToolsApp.Instance.OpenDocumentCompleted += Instance_OpenDocumentCompleted;
                LaserToolsApp.Instance.OpenDocument(file_info.FullName);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in frmMainAppNew.LaserToolsMruFileList_FileSelected(...)");
            }
        }

        /// <summary>
        /// Both this and the Quick Access Toolbar version create a CAM project document directly,
        /// without the template dialog.
        /// </summary>
        private void m_BBIFileNewCAMProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CreateDocument(DocTypes.MachineSimProject, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while creating CAM document!");
                Log.Error(ex, "Error in frmMainAppNew.m_BBIFileNewCAMProject_ItemClick(...)");
            }
        }

        private void m_BBIFileNewCamProjectQat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CreateDocument(DocTypes.MachineSimProject, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while creating new CAM document!");
                Log.Error(ex, "Error in frmMainAppNew.m_BBIFileNewCamProjectQat_ItemClick(...)");
            }
        }

        /// <summary>
        /// Both this and the Quick Access Toolbar version create a model document directly.
        /// </summary>
        private void m_BBIFileNewPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CreateDocument(DocTypes.MachineSimModel, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while creating part document!");
                Log.Error(ex, "Error in frmMainAppNew.m_BBIFileNewPart_ItemClick(...)");
            }
        }

        private void m_BBIFileNewPartQat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.CreateDocument(DocTypes.MachineSimModel, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while creating new model document!");
                Log.Error(ex, "Error in frmMainAppNew.m_BBIFileNewPartQat_ItemClick(...)");
            }
        }

        /// <summary>
        /// Undo/redo state is taken from the active feature when it is a Sketch, not from the
        /// document's transaction manager. Any other feature disables both buttons. Without an
        /// active document nothing changes.
        /// </summary>
        private void UpdateUndoRedoButtons()
        {
            if (LaserToolsApp.Instance.ActiveDocument == null) return;

            Sketch sketch = LaserToolsApp.Instance.ActiveDocument.ActiveFeature as Sketch;
            m_BBIQatUndo.Enabled = sketch != null && sketch.UndoReady;
            m_BBIQatRedo.Enabled = sketch != null && sketch.RedoReady;
        }

        /// <summary>
        /// Acts only on the active sketch. Any exception, including one from having no active
        /// document, is swallowed, and the finally block always refreshes the buttons.
        /// </summary>
        private void m_BBIQatRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Sketch sketch = LaserToolsApp.Instance.ActiveDocument.ActiveFeature as Sketch;
                if (sketch != null && sketch.RedoReady)
                {
                    sketch.Redo();
                }
            }
            catch { }
            finally
            {
                UpdateUndoRedoButtons();
            }
        }

        /// <summary>
        /// Same flow as redo: only an active sketch with UndoReady is undone. The button state is
        /// refreshed in every case.
        /// </summary>
        private void m_BBIQatUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Sketch sketch = LaserToolsApp.Instance.ActiveDocument.ActiveFeature as Sketch;
                if (sketch != null && sketch.UndoReady)
                {
                    sketch.Undo();
                }
            }
            catch
            {
            }
            finally
            {
                UpdateUndoRedoButtons();
            }
        }

        /// <summary>
        /// Only sets the flag. The layout files are deleted later, by the save-layout button or
        /// when the main window closes.
        /// </summary>
        private void m_BBIResetCurrentLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraMessageBox.Show(Resources.Resources.sInfoResetUI);
            LaserToolsApp.Instance.ResetUI = true;
        }

        private void m_BSIFileNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The application menu is closed before the modal template dialog opens, so the
                // popup does not stay open behind it.
                m_AppMenu.HidePopup();
                frmTemplate f = new();
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while creating new document!");
                Log.Error(ex, "Error in frmMainAppNew.m_BSIFileNew_ItemClick(...)");
            }
        }

        /// <summary>
        /// Shared by the Options item in the application menu and the Options button in the
        /// recent-files pane. The menu popup is closed first, and the dialog is centred on this
        /// window and disposed after it closes.
        /// </summary>
        private void ShowOptionsDialog()
        {
            try
            {
                m_AppMenu.HidePopup();
                frmApplicationSettings o = new()
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                o.ShowDialog();
                o.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void m_ButtonOptions_Click(object sender, EventArgs e)
        {
            ShowOptionsDialog();
        }
        /// <summary>
        /// Shared by the menu Quit item and the Quit button in the recent-files pane. Close goes
        /// through frmMainAppNew_FormClosing, which may cancel it.
        /// </summary>
        private void Quit()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while quitting!");
                Log.Error(ex, "Error in frmMainAppNew.m_ButtonQuit_Click(...)");
            }
        }

        private void m_ButtonQuit_Click(object sender, EventArgs e)
        {
            Quit();
        }

        private void m_CAMProjectTree_NodeDoubleClick(object sender, CAMProjectNodeDoubleClickEventArgs e)
        {
            // Only a node for an active ProgramImportOperation loads its program into the NC
            // editor. Double-clicking any other node changes nothing.
            if (e.Node is CAMFeatureNode fnode)
            {
                if (fnode.Feature is ProgramImportOperation pio && pio.Active)
                {
                    m_NCEditorCtrl.Program = pio;
                }
            }
            return;
        }

        private void m_DockManager_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // Turns DockManager visibility changes into this form's DockPanelVisibilityChanged
            // event, carrying the panel.
            DockPanelVisibilityChanged?.Invoke(this,new DockPanelVisibilityEventArgs(e.Panel));
        }

        private void m_DocumentManager_DocumentActivate(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            try
            {
                // A null document means no tab is active. The active viewport and the
                // application's active document are both cleared.
                if (e.Document == null)
                {
                    Log.Debug("Activate <null>");
                    ActiveViewport = null;
                    LaserToolsApp.Instance.ActivateDocument(null);
                    return;
                }

                frmDocumentHostNew hostForm = e.Document.Control as frmDocumentHostNew;
                if (hostForm != null)
                {
                    // Hosts without a viewport are ignored. An already active viewport returns
                    // early, which stops the activation loop with HandleDocumentChange.
                    if (hostForm.Viewport == null) return;
                    if (hostForm.Viewport == ActiveViewport) return;

                    Log.Debug($"Activate {hostForm.Text}");
                    // ActiveViewport is set first, so HandleDocumentChange runs after the
                    // activation already points at this viewport.
                    ActiveViewport = hostForm.Viewport;
                    LaserToolsApp.Instance.ActivateDocument(hostForm.Viewport.Doc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.m_DocumentManager_DocumentActivate(...)");
            }
        }

        private void m_DocumentsTabbedView_DocumentClosed(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            try
            {
                // A tab closed on its own releases its document here; CloseViewport has released
                // it already.
                frmDocumentHostNew hostForm = e.Document?.Control as frmDocumentHostNew;
                // The Contains check decides whether the viewport still needs releasing. Closing
                // through CloseViewport has already removed it.
                if (hostForm != null && LaserToolsApp.Instance.Viewports.Contains(hostForm.Viewport))
                    LaserToolsApp.Instance.CloseDocument(hostForm.Viewport);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while closing Document!");
                Log.Error(ex, "Error in frmMainAppNew.m_DocumentsTabbedView_DocumentClosed(...)");
            }
        }

        private void m_DocumentsTabbedView_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            try
            {
                // Only logs the closing. The close is never cancelled here; the save check lives
                // in FrmDocumentHostNew_DocumentFormClosing.
                if (e.Document == null)
                {
                    Log.Debug("Closing <null>");
                    return;
                }
                frmDocumentHostNew hostForm = e.Document.Control as frmDocumentHostNew;
                if (hostForm != null)
                {
                    Log.Debug($"Closing {hostForm.Text}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while closing Document!");
                Log.Error(ex, "Error in frmMainAppNew.m_DocumentsTabbedView_DocumentClosing(...)");
            }
        }

        /// <summary>
        /// Name of the ribbon button last found under the mouse, reset on every mouse move.
        /// </summary>
        private string m_HelpItem;

        /// <summary>
        /// The Tag text of that button, used as the F1 help topic. It is kept only when longer than
        /// four characters, so a tag like "ab12" gives null and "ab123" is kept.
        /// </summary>
        private string m_HelpIDTag;
        private void m_RibbonCtrl_MouseHover(object sender, EventArgs e)
        {
        }

        private void m_RibbonCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The cursor position is converted with the form's PointToClient before the ribbon
                // hit test. Both help fields are cleared first, so a move over empty ribbon space
                // leaves F1 with no topic.
                var ptrCtrl = sender as RibbonControl;
                //Get Control under Mouse cursor
                var headerInfo = ptrCtrl.CalcHitInfo(this.PointToClient(Control.MousePosition)) as DevExpress.XtraBars.Ribbon.ViewInfo.RibbonHitInfo;
                m_HelpItem = null;
                m_HelpIDTag = null;
                if (headerInfo.Item != null && headerInfo.Item.Item != null)
                {
                    if (headerInfo.Item.Item is BarButtonItem item1)
                    {
                        m_HelpItem = item1.Name;
                        if (item1.Tag != null)
                        {
                            if ((item1.Tag).ToString().Length > 4)
                                m_HelpIDTag = (item1.Tag).ToString();
                            else
                                m_HelpIDTag = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while handling mouse move!");
                Log.Error(ex, "Error in frmMainAppNew.m_RibbonCtrl_MouseMove(...)");
            }
        }

        private void TransactionMgr_CanRedoChanged(object sender, EventArgs e)
        {
            // Attached to the active document's transaction manager in HandleDocumentChange. The
            // sender is cast to TransactionManager.
            m_BBIQatRedo.Enabled = ((TransactionManager)sender).CanRedo;
        }

        private void TransactionMgr_CanUndoChanged(object sender, EventArgs e)
        {
            m_BBIQatUndo.Enabled = ((TransactionManager)sender).CanUndo;
        }

        private void UpdateMruList()
        {
            // Each call replaces the application's recent-files list with a new one bound to the
            // ribbon and the MRU panel, then attaches this form's selection handler.
            LaserToolsApp.Instance.MruFileList = new MruFileList(m_RibbonCtrl, m_PanelControlMRUList, 10);
            LaserToolsApp.Instance.MruFileList.FileSelected += new MruFileList.FileSelectedEventHandler(LaserToolsMruFileList_FileSelected);
        }

        /// <summary>
        /// Shared by the New button and the drop-down New in the Quick Access Toolbar. It opens the
        /// template dialog modally, then disposes it.
        /// </summary>
        private void barButtonItemNewDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frmTemplate f = new();
                f.ShowDialog();
                f.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void barButtonItemOpenDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Passes null as the path, which leaves the choice of file to OpenDocument.
                LaserToolsApp.Instance.OpenDocument(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void barButtonItemInsertDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Imports into this form's m_ActiveViewport, the viewport of the active tab.
                LaserToolsApp.Instance.ImportDocument(null, m_ActiveViewport);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void barButtonItemSaveDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Saves the application's ActiveViewport. This same handler also serves the Quick
                // Access Toolbar Save button.
                LaserToolsApp.Instance.SaveDocument(LaserToolsApp.Instance.ActiveViewport, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        private void barButtonItemSaveDocAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LaserToolsApp.Instance.SaveDocumentAs(LaserToolsApp.Instance.ActiveViewport, null, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while activating Document!");
                Log.Error(ex, "Error in frmMainAppNew.App_DocumentActivate(...)");
            }
        }

        /// <summary>
        /// Opens the material library dialog on the application's active viewport and the
        /// configured library folder. Changes are applied only on OK and only when a viewport is
        /// active; the entities are then regenerated and the viewport redrawn. Errors while
        /// applying are swallowed.
        /// </summary>
        private void ShowMaterialLibraryDialog()
        {
            var matform = new MaterialLibraryForm()
            {
                CurrentViewport = LaserToolsApp.Instance.ActiveViewport,
                MaterialLibraryPath = LaserToolsApp.Instance.Settings.FolderMaterialLibrary
            };
            if (matform.ShowDialog() == DialogResult.OK)
            {
                if (LaserToolsApp.Instance.ActiveViewport != null)
                {
                    try
                    {
                        matform.ApplyChangesToDocument();
                        LaserToolsApp.Instance.ActiveViewport.Entities.Regen();
                        LaserToolsApp.Instance.ActiveViewport.Invalidate();
                    }
                    catch { }
                }
            }
        }
        private void m_BBIMaterialLibraries_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowMaterialLibraryDialog();
        }

        private void m_BBIOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowOptionsDialog();
        }

        private void m_BBIQuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Quit();
        }

        #endregion Methods

        /// <summary>
        /// Closes the active tab's document without force. The host is not pre-marked Doomed, so
        /// its own closing handler may still veto the close through the NC editor save prompt.
        /// </summary>
        private void barButtonItemCloseDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (ActiveViewport != null)
                    CloseViewport(ActiveViewport.Doc, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error while closing Document!");
                Log.Error(ex, "Error in frmMainAppNew.barButtonItemCloseDoc_ItemClick(...)");
            }
        }
    }
}
