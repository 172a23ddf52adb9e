// Stand-in for DevExpress's BaseDocument: a document of a document view, wrapping the control (usually a form) it shows.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument
    {
        public BaseDocument(Control control)
        {
            Control = control;
        }

        public Control Control { get; }

        public Form Form => Control as Form;

        public string Caption
        {
            get { return Control?.Text; }
            set { if (Control != null) Control.Text = value; }
        }
    }

    public class BaseDocumentCollection : Collection<BaseDocument>
    {
    }
}
