// Stand-in for DevExpress's TabbedView: shows each document in a tab of a tab control; selecting a tab activates its document,
// closing a document's form closes its tab. Document groups are kept as a list (all tabs stay in one tab control).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        private readonly TabControl m_Tabs = new TabControl();

        public TabbedView()
        {
            Controller = new TabbedViewController(this);
            m_Tabs.SelectedIndexChanged += (sender, e) => OnActivated(DocumentOf(m_Tabs.SelectedTab));
        }

        public TabbedView(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Collection<DocumentGroup> DocumentGroups { get; } = new Collection<DocumentGroup>();

        public TabbedViewController Controller { get; }

        internal override Control ViewControl => m_Tabs;

        protected override BaseDocument CreateDocument(Control control)
        {
            return new Document(control);
        }

        protected override void ShowDocument(BaseDocument document)
        {
            // In this stub the tab pages have no close button, so a document closes only through
            // its form or control, while DevExpress tabs offer one.
            TabPage page = new TabPage(document.Caption) { Tag = document };
            Control control = document.Control;
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            control.Visible = true;
            control.TextChanged += (sender, e) => page.Text = control.Text;
            if (control is Form form)
            {
                form.FormClosing += (sender, e) => e.Cancel = e.Cancel || !OnClosing(document);
                form.FormClosed += (sender, e) => form.Dispose();
            }
            m_Tabs.TabPages.Add(page);
            if (m_Tabs.TabPages.Count == 1)
                OnActivated(document);
        }

        protected override void SelectDocument(BaseDocument document)
        {
            TabPage page = m_Tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
            if (page != null && m_Tabs.SelectedTab != page)
                m_Tabs.SelectedTab = page;
            else
                OnActivated(document);
        }

        protected override void HideDocument(BaseDocument document)
        {
            TabPage page = m_Tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
            if (page != null)
                m_Tabs.TabPages.Remove(page);
        }

        private static BaseDocument DocumentOf(TabPage page)
        {
            return page?.Tag as BaseDocument;
        }
    }

    public class Document : BaseDocument
    {
        public Document(Control control)
            : base(control)
        {
        }
    }

    public class DocumentGroup
    {
        public Collection<Document> Items { get; } = new Collection<Document>();
    }

    public class TabbedViewController
    {
        private readonly TabbedView m_View;

        internal TabbedViewController(TabbedView view)
        {
            m_View = view;
        }

        /// <summary>Puts the document into a new group at the index; the stand-in keeps every tab in one tab control.</summary>
        public bool CreateNewDocumentGroup(Document document, Orientation orientation, int insertIndex)
        {
            DocumentGroup group = new DocumentGroup();
            group.Items.Add(document);
            // In this stub the document is only added and never taken out of a group it is already
            // in, while DevExpress moves it; an insertIndex past the end appends.
            m_View.DocumentGroups.Insert(System.Math.Min(insertIndex, m_View.DocumentGroups.Count), group);
            return true;
        }
    }
}
