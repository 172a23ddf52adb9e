using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Serilog;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Licensing;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The application object: one per program run, reached through <see cref="Instance"/>. It keeps
    /// the open documents and their viewports, the active document, the command manager, the user
    /// interface manager, the settings and the licence, and raises the document events.
    /// </summary>
    // =============================================================================================
    public sealed partial class LaserToolsApp : IApplication
    {
        // -------------------------------------------------------------------------------------
        #region Fields and Properties
        // -------------------------------------------------------------------------------------

        private static LaserToolsApp s_Instance;
        private static readonly object s_Lock = new object();

        private readonly SynchronizationContext m_UIContext;
        private DocumentWrapper m_ActiveDocument;
        private IMainAppForm m_MainWindow;
        private IDocumentProvider m_DocumentProvider;
        private string m_PendingOpenPath;
        private DocumentWrapper m_PendingSaveDoc;
        private string m_PendingSavePath;

        /// <summary>
        /// The one application object; created at the first access.
        /// </summary>
        public static LaserToolsApp Instance
        {
            get
            {
                lock (s_Lock)
                {
                    if (s_Instance == null)
                        s_Instance = new LaserToolsApp();
                    return s_Instance;
                }
            }
        }

        public Settings.Settings Settings { get; set; }

        /// <summary>
        /// The licence found at the start; null when none was found.
        /// </summary>
        public AppLicense License { get; set; }

        public ICommandManager CmdManager { get; private set; }

        public IUserInterfaceManager UIManager { get; private set; }

        public IEnvironmentManager EnvManager { get; private set; }

        public IDocumentContextManager ContextManager { get; private set; }

        /// <summary>
        /// The main window; setting it hands it to the user interface manager as well.
        /// </summary>
        public IMainAppForm MainWindow
        {
            get { return m_MainWindow; }
            set
            {
                m_MainWindow = value;
                UIManager.MainWindow = value;
            }
        }

        public IDocumentProvider DocumentProvider
        {
            get { return m_DocumentProvider; }
            set
            {
                if (m_DocumentProvider == value) return;
                if (m_DocumentProvider != null)
                {
                    m_DocumentProvider.ReadFileCancelled -= DocumentProvider_ReadFileCancelled;
                    m_DocumentProvider.ReadFileCompleted -= DocumentProvider_ReadFileCompleted;
                    m_DocumentProvider.ReadFileFailed -= DocumentProvider_ReadFileFailed;
                    m_DocumentProvider.SaveFileCancelled -= DocumentProvider_SaveFileCancelled;
                    m_DocumentProvider.SaveFileCompleted -= DocumentProvider_SaveFileCompleted;
                    m_DocumentProvider.SaveFileFailed -= DocumentProvider_SaveFileFailed;
                }
                m_DocumentProvider = value;
                if (m_DocumentProvider != null)
                {
                    m_DocumentProvider.ReadFileCancelled += DocumentProvider_ReadFileCancelled;
                    m_DocumentProvider.ReadFileCompleted += DocumentProvider_ReadFileCompleted;
                    m_DocumentProvider.ReadFileFailed += DocumentProvider_ReadFileFailed;
                    m_DocumentProvider.SaveFileCancelled += DocumentProvider_SaveFileCancelled;
                    m_DocumentProvider.SaveFileCompleted += DocumentProvider_SaveFileCompleted;
                    m_DocumentProvider.SaveFileFailed += DocumentProvider_SaveFileFailed;
                }
            }
        }

        public List<DocumentWrapper> Documents { get; } = new List<DocumentWrapper>();

        public List<DocumentModel> Viewports { get; } = new List<DocumentModel>();

        public DocumentWrapper ActiveDocument => m_ActiveDocument;

        /// <summary>
        /// The viewport of the main window; without a main window, the viewport of the active
        /// document.
        /// </summary>
        public DocumentModel ActiveViewport
        {
            get
            {
                if (m_MainWindow != null) return m_MainWindow.ActiveViewport;
                return m_ActiveDocument == null ? null : Viewports.FirstOrDefault(v => v.Doc == m_ActiveDocument);
            }
        }

        public SynchronizationContext UIContext => m_MainWindow?.UIContext ?? m_UIContext;

        /// <summary>
        /// The drawing layout of the active document, shown in the drawing tree; null while no
        /// drawing is open (the main window adds none).
        /// </summary>
        public DocumentDrawingsLayout ActiveDrawing { get; set; }

        /// <summary>
        /// Set when the user asked to reset the window layout; the main window then does not restore
        /// the saved layouts.
        /// </summary>
        public bool ResetUI { get; set; }

        public MruFileList MruFileList { get; set; }

        #endregion


        // -------------------------------------------------------------------------------------
        #region Events
        // -------------------------------------------------------------------------------------

        public event EventHandler<DocumentEventArgs> DocumentActivate;
        public event EventHandler<DocumentEventArgs> DocumentClose;
        public event EventHandler<DocumentEventArgs> DocumentOpen;
        public event EventHandler OpenDocumentCancelled;
        public event EventHandler<DocumentIOEventArgs> OpenDocumentCompleted;
        public event EventHandler<DocumentIOEventArgs> OpenDocumentFailed;
        public event EventHandler SaveDocumentCancelled;
        public event EventHandler<DocumentIOEventArgs> SaveDocumentCompleted;
        public event EventHandler<DocumentIOEventArgs> SaveDocumentFailed;
        #endregion


        // -------------------------------------------------------------------------------------
        #region Constructor
        // -------------------------------------------------------------------------------------

        private LaserToolsApp()
        {
            m_UIContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            CmdManager = new CommandManager(this);
            UIManager = new UIManager(this);
            EnvManager = new EnvironmentManager();
            ContextManager = new DocumentContextManager(this);
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Documents
        // -------------------------------------------------------------------------------------

        /// <summary>
        /// Makes the document the active one (null: none) and raises DocumentActivate.
        /// </summary>
        public void ActivateDocument(DocumentWrapper doc)
        {
            if (doc != null && !Documents.Contains(doc))
                Documents.Add(doc);
            m_ActiveDocument = doc;
            DocumentActivate?.Invoke(this, new DocumentEventArgs(doc));
        }

        /// <summary>
        /// Creates a new document of the type through the document provider and returns its
        /// viewport.
        /// </summary>
        public DocumentModel CreateDocument(DocTypes docType, bool createBaseFeatures)
        {
            DocumentWrapper doc = DocumentProvider.CreateDocument(docType, createBaseFeatures);
            DocumentModel viewport = GetViewportForDocument(doc);
            AddDocument(doc, viewport);
            return viewport;
        }

        /// <summary>
        /// Opens the file (null or empty: asks for one) and returns the viewport of the new
        /// document; null when nothing was opened.
        /// </summary>
        public DocumentModel OpenDocument(string filePath)
        {
            m_PendingOpenPath = filePath;
            DocumentWrapper doc = String.IsNullOrEmpty(filePath)
                ? DocumentProvider.OpenDocument()
                : DocumentProvider.OpenDocument(filePath);
            if (doc == null) return null;

            DocumentModel viewport = GetViewportForDocument(doc);
            AddDocument(doc, viewport);
            return viewport;
        }

        public DocumentModel OpenTemplate(string filePath)
        {
            DocumentWrapper doc = String.IsNullOrEmpty(filePath)
                ? DocumentProvider.OpenTemplate()
                : DocumentProvider.OpenTemplate(filePath);
            if (doc == null) return null;

            DocumentModel viewport = GetViewportForDocument(doc);
            AddDocument(doc, viewport);
            return viewport;
        }

        /// <summary>
        /// Imports the file (null: asks for one) into the document of the viewport.
        /// </summary>
        public void ImportDocument(string filePath, DocumentModel viewport)
        {
            DocumentProvider.ImportDocument(filePath, viewport);
        }

        public void SaveDocument(DocumentModel doc, bool async = true)
        {
            if (doc == null) return;
            m_PendingSaveDoc = doc.Doc;
            m_PendingSavePath = null;
            DocumentProvider.SaveDocument(doc, async);
        }

        public void SaveDocumentAs(DocumentModel doc, string path, bool async = true)
        {
            if (doc == null) return;
            m_PendingSaveDoc = doc.Doc;
            m_PendingSavePath = path;
            DocumentProvider.SaveDocumentAs(doc, path, async);
        }

        /// <summary>
        /// Releases the document of the viewport: it leaves the documents list and stops being the
        /// active document; DocumentClose is raised.
        /// </summary>
        public void CloseDocument(DocumentModel doc)
        {
            if (doc == null) return;
            DocumentWrapper wrapper = doc.Doc;
            Viewports.Remove(doc);
            if (wrapper != null)
                Documents.Remove(wrapper);
            if (m_ActiveDocument == wrapper)
                m_ActiveDocument = null;
            DocumentClose?.Invoke(this, new DocumentEventArgs(wrapper));
        }

        /// <summary>
        /// The viewport that shows the document: the main window's host for it, created when there
        /// is none; without a main window, the known viewport of the document.
        /// </summary>
        public DocumentModel GetViewportForDocument(DocumentWrapper doc)
        {
            if (doc == null) return null;
            if (m_MainWindow != null) return m_MainWindow.GetOrAddViewportForDocument(doc);
            return Viewports.FirstOrDefault(v => v.Doc == doc);
        }

        /// <summary>
        /// Shows the text and waits for the user: true to go on, false to stop.
        /// </summary>
        public bool AskForKeyPress(string text)
        {
            return MessageBox.Show(m_MainWindow, text, "LaserTools", MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        private void AddDocument(DocumentWrapper doc, DocumentModel viewport)
        {
            if (doc == null) return;
            if (viewport != null && !Viewports.Contains(viewport))
                Viewports.Add(viewport);
            if (!Documents.Contains(doc))
                Documents.Add(doc);
            DocumentOpen?.Invoke(this, new DocumentEventArgs(doc));
            if (m_ActiveDocument != doc)
                ActivateDocument(doc);
        }
        #endregion


        // -------------------------------------------------------------------------------------
        #region Document provider events
        // -------------------------------------------------------------------------------------

        private void DocumentProvider_ReadFileCancelled(object sender, EventArgs e)
        {
            m_PendingOpenPath = null;
            OpenDocumentCancelled?.Invoke(this, e);
        }

        private void DocumentProvider_ReadFileCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            string path = m_PendingOpenPath ?? m_ActiveDocument?.DocumentFilename;
            m_PendingOpenPath = null;
            OpenDocumentCompleted?.Invoke(this, new DocumentIOEventArgs(m_ActiveDocument, path, e.WorkUnit));
        }

        private void DocumentProvider_ReadFileFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            string path = m_PendingOpenPath ?? m_ActiveDocument?.DocumentFilename;
            m_PendingOpenPath = null;
            Log.Error(e.Error, "Reading {Path} failed", path);
            OpenDocumentFailed?.Invoke(this, new DocumentIOEventArgs(m_ActiveDocument, path, e.WorkUnit, e.Error));
        }

        private void DocumentProvider_SaveFileCancelled(object sender, EventArgs e)
        {
            m_PendingSaveDoc = null;
            SaveDocumentCancelled?.Invoke(this, e);
        }

        private void DocumentProvider_SaveFileCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            DocumentWrapper doc = m_PendingSaveDoc ?? m_ActiveDocument;
            string path = m_PendingSavePath ?? (doc == null ? null : Path.Combine(doc.DocumentFolder ?? "", doc.DocumentFilename ?? ""));
            m_PendingSaveDoc = null;
            SaveDocumentCompleted?.Invoke(this, new DocumentIOEventArgs(doc, path, e.WorkUnit));
        }

        private void DocumentProvider_SaveFileFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            DocumentWrapper doc = m_PendingSaveDoc ?? m_ActiveDocument;
            string path = m_PendingSavePath ?? doc?.DocumentFilename;
            m_PendingSaveDoc = null;
            Log.Error(e.Error, "Saving {Path} failed", path);
            SaveDocumentFailed?.Invoke(this, new DocumentIOEventArgs(doc, path, e.WorkUnit, e.Error));
        }
        #endregion
    }
}
