// Stand-in for DevExpress's CellValueChangedEventArgs: the row whose value was changed, and the new value.
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            Value = value;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public object Value { get; }
    }
}
