// Stand-in for DevExpress's GetCustomNodeCellStyleEventArgs: the look (font, colours) a TreeList cell is about to be drawn with; handlers change it.
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance)
            : base(node)
        {
            Column = column;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; }

        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}
