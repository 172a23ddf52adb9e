// Stand-in for DevExpress's TreeListOptionsView: how a TreeList shows itself (tree lines, root, node check boxes; the rest kept).
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeList m_TreeList;
        private bool m_ShowColumns = true;
        private DefaultBoolean m_ShowTreeLines = DefaultBoolean.Default;
        private bool m_ShowRoot = true;
        private DefaultNodeCheckBoxStyle m_CheckBoxStyle;

        internal TreeListOptionsView(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public bool ShowColumns
        {
            get { return m_ShowColumns; }
            set { m_ShowColumns = value; m_TreeList.RefreshDisplay(); }
        }

        // Default shows the lines.
        public DefaultBoolean ShowTreeLines
        {
            get { return m_ShowTreeLines; }
            set { m_ShowTreeLines = value; m_TreeList.ShowLines = value != DefaultBoolean.False; }
        }

        public bool ShowRoot
        {
            get { return m_ShowRoot; }
            set { m_ShowRoot = value; m_TreeList.ShowRootLines = value; }
        }

        public DefaultNodeCheckBoxStyle CheckBoxStyle
        {
            get { return m_CheckBoxStyle; }
            set { m_CheckBoxStyle = value; m_TreeList.CheckBoxes = value == DefaultNodeCheckBoxStyle.Check; }
        }

        /// <summary>
        /// RootCheckBoxStyle and the auto-properties below only store their value in this stub and
        /// change nothing on screen. In DevExpress these options change how the tree list is drawn.
        /// </summary>
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }

        public bool ShowIndicator { get; set; } = true;

        /// <summary>Check boxes before the nodes (the TreeView's).</summary>
        public bool ShowCheckBoxes
        {
            get { return m_TreeList.CheckBoxes; }
            set { m_TreeList.CheckBoxes = value; }
        }

        /// <summary>The expand buttons of nodes with children (the TreeView's plus/minus signs).</summary>
        public bool ShowButtons
        {
            get { return m_TreeList.ShowPlusMinus; }
            set { m_TreeList.ShowPlusMinus = value; }
        }

        public bool ShowBands { get; set; } = true;

        public bool AutoWidth { get; set; } = true;

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowVertLines { get; set; } = true;

        public bool ShowHorzLines { get; set; } = true;

        public bool ShowIndentAsRowStyle { get; set; }

        public DefaultBoolean ShowHierarchyIndentationLines { get; set; }

        public bool ShowAutoFilterRow { get; set; }
    }
}
