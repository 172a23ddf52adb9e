// Stand-in for DevExpress's RowDeletedEventArgs: a row the view has just deleted (its handle and the record it showed).
using System;

namespace DevExpress.Data
{
    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}
