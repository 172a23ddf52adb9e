// Stand-in for DevExpress's DocumentManager: shows the document windows of a form through its view (here a TabbedView: one tab
// each) in the form's free area, and raises DocumentActivate when another document becomes active.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private BaseView m_View;
        private Form m_MdiParent;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public event DocumentEventHandler DocumentActivate;

        public Form MdiParent
        {
            get { return m_MdiParent; }
            set
            {
                m_MdiParent = value;
                m_View?.Attach(this);
            }
        }

        public IDXMenuManager MenuManager { get; set; }

        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        /// <summary>The control the view shows its documents in (the form's free area); null until a view is shown.</summary>
        public Control ContainerControl => m_View?.ViewControl?.Parent;

        public BaseView View
        {
            get { return m_View; }
            set
            {
                m_View = value;
                if (value != null && !ViewCollection.Contains(value))
                    ViewCollection.Add(value);
                m_View?.Attach(this);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            m_View?.Attach(this);
        }

        internal void RaiseDocumentActivate(BaseDocument document)
        {
            DocumentActivate?.Invoke(this, new DocumentEventArgs(document));
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (!Contains(view))
                    Add(view);
            }
        }
    }
}
