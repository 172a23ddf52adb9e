using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Forms
{
    /// <summary>
    /// The window of one document in the main window's tabs: it fills itself with the document's
    /// viewport. Closing it asks the main window first (DocumentFormClosing), which may cancel the
    /// close; a host whose close went through is doomed. A right click in the viewport opens the
    /// context form of the running command, or, while none runs, the active environment's.
    /// </summary>
    public class frmDocumentHostNew : XtraForm
    {
        private DocumentWrapper m_Doc;

        /// <summary>
        /// Raised, with the closing host as sender, before any document host closes.
        /// </summary>
        public static event FormClosingEventHandler DocumentFormClosing;

        /// <param name="settings">The settings of the document's viewport.</param>
        public frmDocumentHostNew(Settings.Settings settings)
        {
            Viewport = new DocumentModel
            {
                Dock = DockStyle.Fill,
                Settings = settings,
                ContextMenuEnabled = true
            };
            Viewport.MouseUp += Viewport_MouseUp;
            Controls.Add(Viewport);
        }

        /// <summary>
        /// The context form a right click opens: the running command's when its UI uses one (none
        /// when it does not), else the one of the last active environment that uses one.
        /// </summary>
        public static Type GetContextFormType(IApplication app)
        {
            ACommand cmd = app.CmdManager.CommandStack.ActiveCommand;
            if (cmd != null)
                return cmd.UIProvider != null && cmd.UIProvider.UseContextForm ? cmd.UIProvider.ContextFormType : null;
            return app.EnvManager.ActiveEnvironments.LastOrDefault(env => env.UseContextForm && env.ContextFormType != null)?.ContextFormType;
        }

        private void Viewport_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || !Viewport.ContextMenuEnabled)
                return;

            Type formType = GetContextFormType(LaserToolsApp.Instance);
            if (formType == null)
                return;

            var form = (BorderlessContextMenuForm)Activator.CreateInstance(formType);
            form.SetCommand(LaserToolsApp.Instance.CmdManager.CommandStack.ActiveCommand);
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Viewport.PointToScreen(e.Location);
            form.Show(this);
        }

        /// <summary>
        /// The viewport that shows the document.
        /// </summary>
        public DocumentModel Viewport { get; }

        /// <summary>
        /// The document the window shows; its file name (or its type, while it has none: the first
        /// name DocTypes gives the type's value, the later names sharing it) is the window's title.
        /// </summary>
        public DocumentWrapper Doc
        {
            get { return m_Doc; }
            set
            {
                m_Doc = value;
                if (value == null)
                    Text = String.Empty;
                else
                    Text = String.IsNullOrEmpty(value.DocumentFilename)
                        ? typeof(DocTypes).GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => value.DocumentType.Equals(f.GetValue(null)))?.Name ?? value.DocumentType.ToString()
                        : System.IO.Path.GetFileName(value.DocumentFilename);
            }
        }

        /// <summary>
        /// Set once the window's close has gone through (or is forced): the main window no longer
        /// counts it as an open document.
        /// </summary>
        public bool Doomed { get; set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!Doomed)
                DocumentFormClosing?.Invoke(this, e);
            base.OnFormClosing(e);
        }
    }
}
