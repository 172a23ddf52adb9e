// Stand-in for DevExpress's TreeListCustomColumnDataEventArgs: asks for (IsGetData) or hands over (IsSetData) the value of an unbound
// column's cell.
using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListCustomColumnDataEventArgs : EventArgs
    {
        public TreeListCustomColumnDataEventArgs(TreeListColumn column, TreeListNode node, object value, bool isGetData)
        {
            Column = column;
            Node = node;
            Value = value;
            IsGetData = isGetData;
        }

        public TreeListColumn Column { get; }

        public TreeListNode Node { get; }

        public object Value { get; set; }

        public bool IsGetData { get; }

        public bool IsSetData
        {
            get { return !IsGetData; }
        }
    }

    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);
}
