/*
 * Lists a document's current errors in a details list and rebuilds every row whenever its error
 * collection changes. The Document setter moves the change handler from the old collection to the
 * new one before refilling. The handler queues refills onto the control's thread when raised from
 * another thread.
 */
using System.Collections.Specialized;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore.UserControls
{
    /// <summary>
    /// The error list of the main window: the current errors of the document, one row each (type,
    /// message, description, source), kept up to date while the document's errors change.
    /// </summary>
    public class UserControlErrorList : UserControl
    {
        private readonly ListView m_List;
        private DocumentWrapper m_Document;

        public UserControlErrorList()
        {
            m_List = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true
            };
            m_List.Columns.Add("Type", 80);
            m_List.Columns.Add("Message", 250);
            m_List.Columns.Add("Description", 300);
            m_List.Columns.Add("Source", 200);
            Controls.Add(m_List);
        }

        /// <summary>
        /// The document whose errors are listed; null lists none.
        /// </summary>
        public DocumentWrapper Document
        {
            get { return m_Document; }
            set
            {
                // Unhooks the previous document's collection first, so a replaced document no
                // longer refills this list.
                if (m_Document?.CurrentErrors != null)
                    m_Document.CurrentErrors.CollectionChanged -= CurrentErrors_CollectionChanged;
                m_Document = value;
                if (m_Document?.CurrentErrors != null)
                    m_Document.CurrentErrors.CollectionChanged += CurrentErrors_CollectionChanged;
                FillList();
            }
        }

        private void CurrentErrors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // BeginInvoke queues the refill on the control's thread without waiting for it.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(FillList));
            else
                FillList();
        }

        private void FillList()
        {
            m_List.BeginUpdate();
            // Each change clears and re-adds all rows instead of applying only the changed items.
            m_List.Items.Clear();
            if (m_Document?.CurrentErrors != null)
            {
                foreach (Error error in m_Document.CurrentErrors)
                {
                    // The cell order must match the four columns added in the constructor.
                    m_List.Items.Add(new ListViewItem(new[] { error.ErrorType.ToString(), error.Message, error.Description, error.SourcePath }));
                }
            }
            m_List.EndUpdate();
        }
    }
}
