// Stand-in for DevExpress's CustomColumnDataEventArgs: asks for (IsGetData) or hands over (IsSetData) the value of an unbound column's
// cell of a data row.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }

        public int ListSourceRowIndex { get; }

        public object Value { get; set; }

        public bool IsGetData { get; }

        public bool IsSetData
        {
            get { return !IsGetData; }
        }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}
