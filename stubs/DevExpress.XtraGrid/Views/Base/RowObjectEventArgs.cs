// Stand-in for DevExpress's RowObjectEventArgs: a row (handle and data object) a view reports on, e.g. after its edits were posted.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}
