// Stand-in for DevExpress's RowDeletingEventArgs: a row about to be deleted by the user; Cancel keeps it.
using System.ComponentModel;

namespace DevExpress.Data
{
    public class RowDeletingEventArgs : CancelEventArgs
    {
        public RowDeletingEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);
}
