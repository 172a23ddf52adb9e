// Stand-in for DevExpress's TreeList CellValueChangedEventArgs: the node, column and new value of an edited cell.
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value)
            : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; }

        public object Value { get; }

        // Whether the user typed the value (not code).
        public bool ChangedByUser { get; set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
