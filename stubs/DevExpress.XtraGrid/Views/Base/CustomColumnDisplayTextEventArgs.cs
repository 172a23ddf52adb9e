// Stand-in for DevExpress's CustomColumnDisplayTextEventArgs: asks for the text a cell shows for its value; a handler sets DisplayText.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, GridColumn column, object value, string displayText)
        {
            ListSourceRowIndex = listSourceRowIndex;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int ListSourceRowIndex { get; }

        public GridColumn Column { get; }

        public object Value { get; }

        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
