// Stand-in for DevExpress's DocumentEventArgs and DocumentCancelEventArgs: the document an event of a document view is about.
using System;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
            : base(document)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
}
