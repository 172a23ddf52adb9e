// Stand-in for DevExpress's RowFilterEventArgs: asks whether a data row is shown; a handler sets Visible and Handled.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow)
        {
            ListSourceRow = listSourceRow;
        }

        public int ListSourceRow { get; }

        public bool Visible { get; set; } = true;

        public bool Handled { get; set; }
    }

    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}
