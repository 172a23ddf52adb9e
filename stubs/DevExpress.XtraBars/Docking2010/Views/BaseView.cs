// Stand-in for DevExpress's BaseView: how a DocumentManager shows its documents; the documents, the active one, adding and activating.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private BaseDocument m_ActiveDocument;

        protected BaseView()
        {
        }

        protected BaseView(IContainer container)
        {
            container?.Add(this);
        }

        public event DocumentEventHandler DocumentClosed;

        public event DocumentCancelEventHandler DocumentClosing;

        public DocumentManager Manager { get; private set; }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();

        public BaseDocument ActiveDocument => m_ActiveDocument;

        /// <summary>The control that shows the documents; placed in the manager's form.</summary>
        internal abstract Control ViewControl { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Adds the control (a form is shown inside the view, without its border) as a document.</summary>
        public BaseDocument AddDocument(Control control, string caption)
        {
            BaseDocument document = Documents.FirstOrDefault(d => d.Control == control);
            if (document != null)
                return document;
            // In this stub the form becomes a borderless control hosted inside the view, rather
            // than an MDI child of the manager's form as in DevExpress.
            if (control is Form form)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            document = CreateDocument(control);
            if (caption != null)
                document.Caption = caption;
            Documents.Add(document);
            ShowDocument(document);
            control.Disposed += (sender, e) => RemoveDocument(document);
            return document;
        }

        public void ActivateDocument(Control control)
        {
            BaseDocument document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null || document == m_ActiveDocument)
                return;
            SelectDocument(document);
        }

        protected virtual BaseDocument CreateDocument(Control control)
        {
            return new BaseDocument(control);
        }

        protected abstract void ShowDocument(BaseDocument document);

        protected abstract void SelectDocument(BaseDocument document);

        protected abstract void HideDocument(BaseDocument document);

        /// <summary>Makes the document the active one and tells the manager.</summary>
        protected void OnActivated(BaseDocument document)
        {
            if (document == m_ActiveDocument)
                return;
            m_ActiveDocument = document;
            Manager?.RaiseDocumentActivate(document);
        }

        /// <summary>Asks the DocumentClosing handlers; true when the document may close.</summary>
        protected bool OnClosing(BaseDocument document)
        {
            DocumentCancelEventArgs e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            return !e.Cancel;
        }

        private void RemoveDocument(BaseDocument document)
        {
            if (!Documents.Remove(document))
                return;
            HideDocument(document);
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            if (m_ActiveDocument == document)
                OnActivated(Documents.LastOrDefault());
        }

        internal void Attach(DocumentManager manager)
        {
            Manager = manager;
            Form form = manager.MdiParent;
            if (form == null || ViewControl.Parent == form)
                return;
            ViewControl.Dock = DockStyle.Fill;
            form.Controls.Add(ViewControl);
            ViewControl.BringToFront();
        }
    }
}
