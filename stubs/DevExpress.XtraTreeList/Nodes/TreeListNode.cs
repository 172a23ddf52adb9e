// Stand-in for DevExpress's TreeListNode: a node of a TreeList holding one value per column (or a bound data record's field values), with child nodes.
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private object[] m_Values;

        // Made by TreeList.CreateNode; the tree sets the values or record after.
        protected internal TreeListNode(int id, TreeListNodes owner)
            : this(owner.TreeList, owner.Owner, null, null)
        {
            Id = id;
        }

        /// <summary>A node that belongs to no tree yet (derived nodes used as data holders).</summary>
        protected TreeListNode()
            : this(null, null, null, null)
        {
        }

        internal TreeListNode(TreeList treeList, TreeListNode parentNode, object[] values, object record)
        {
            TreeList = treeList;
            ParentNode = parentNode;
            m_Values = values ?? new object[0];
            Record = record;
            Nodes = new TreeListNodes(treeList, this);
            ViewNode = new System.Windows.Forms.TreeNode { Tag = this };
        }

        public TreeList TreeList { get; internal set; }

        public TreeListNode ParentNode { get; }

        public TreeListNodes Nodes { get; }

        public object Tag { get; set; }

        public int Id { get; internal set; }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public TreeListNode FirstNode
        {
            get { return Nodes.FirstNode; }
        }

        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        /// <summary>The index of the node's state image (kept).</summary>
        public int StateImageIndex { get; set; } = -1;

        /// <summary>Expands the node, with all its descendants when recursive.</summary>
        public void Expand(bool recursive = false)
        {
            Expanded = true;
            if (recursive)
                foreach (TreeListNode child in Nodes)
                    child.Expand(true);
        }

        public void Collapse(bool recursive = false)
        {
            Expanded = false;
            if (recursive)
                foreach (TreeListNode child in Nodes)
                    child.Collapse(true);
        }

        public bool Expanded
        {
            get { return ViewNode.IsExpanded; }
            set
            {
                if (value)
                    ViewNode.Expand();
                else
                    ViewNode.Collapse();
            }
        }

        public bool Checked
        {
            get { return ViewNode.Checked; }
            set
            {
                bool prev = ViewNode.Checked;
                ViewNode.Checked = value;
                // A node shown in a tree hears of the change through the tree's AfterCheck; a node outside any tree here.
                if (ViewNode.TreeView == null && prev != value)
                    RaiseCheckedChanged(prev);
            }
        }

        public System.Windows.Forms.CheckState CheckState
        {
            get { return Checked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
            // Indeterminate is stored as checked here, so the getter then returns Checked, unlike
            // DevExpress, which keeps Indeterminate as a third node state.
            set { Checked = value != System.Windows.Forms.CheckState.Unchecked; }
        }

        internal void RaiseCheckedChanged(bool prevChecked)
        {
            OnCheckedChanged(prevChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked, CheckState);
        }

        /// <summary>Called after the node's check state changed (derived nodes follow their check box here).</summary>
        protected virtual void OnCheckedChanged(System.Windows.Forms.CheckState prevState, System.Windows.Forms.CheckState newState)
        {
        }

        public bool IsSelected => Selected;

        public bool Selected
        {
            get { return TreeList != null && TreeList.Selection.Contains(this); }
            set
            {
                if (TreeList == null)
                    return;
                if (value)
                    TreeList.Selection.Add(this);
                else
                    TreeList.Selection.Remove(this);
            }
        }

        // The data record the node shows, when the tree is bound to a data source.
        internal object Record { get; set; }

        internal void SetValues(object[] values)
        {
            m_Values = values ?? new object[0];
        }

        // The Windows Forms node that shows this node.
        internal System.Windows.Forms.TreeNode ViewNode { get; }

        public object GetValue(object column)
        {
            if (TreeList != null && TreeList.TryGetUnboundValue(this, ColumnOf(column), out object unbound))
                return unbound;
            if (Record != null)
            {
                PropertyDescriptor property = RecordProperty(column);
                return property?.GetValue(Record);
            }
            int index = IndexOf(column);
            return index >= 0 && index < m_Values.Length ? m_Values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            if (TreeList != null && TreeList.TrySetUnboundValue(this, ColumnOf(column), value))
            {
                TreeList.RefreshNode(this);
                return;
            }
            if (Record != null)
            {
                PropertyDescriptor property = RecordProperty(column);
                if (property == null)
                    throw new ArgumentException("Unknown column.", nameof(column));
                property.SetValue(Record, value);
                TreeList.RefreshNode(this);
                return;
            }
            int index = IndexOf(column);
            if (index < 0)
                throw new ArgumentException("Unknown column.", nameof(column));
            if (index >= m_Values.Length)
                Array.Resize(ref m_Values, index + 1);
            m_Values[index] = value;
            TreeList.RefreshNode(this);
        }

        public string GetDisplayText(object column)
        {
            // The text here is only Convert.ToString of the value, unlike DevExpress, which
            // formats the value through the column's editor and display format.
            return Convert.ToString(GetValue(column)) ?? string.Empty;
        }

        private PropertyDescriptor RecordProperty(object column)
        {
            string fieldName = column as string;
            if (column is TreeListColumn treeListColumn)
                fieldName = treeListColumn.FieldName;
            else if (fieldName == null)
            {
                int index = Convert.ToInt32(column);
                fieldName = index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index].FieldName : null;
            }
            return fieldName == null ? null : TypeDescriptor.GetProperties(Record).Find(fieldName, true);
        }

        // The column an object names: the column itself, its field name or its index.
        private TreeListColumn ColumnOf(object column)
        {
            if (column is TreeListColumn treeListColumn)
                return treeListColumn;
            if (TreeList == null)
                return null;
            if (column is string fieldName)
                return TreeList.Columns.FirstOrDefault(c => c.FieldName == fieldName);
            int index = Convert.ToInt32(column);
            return index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index] : null;
        }

        private int IndexOf(object column)
        {
            if (column is TreeListColumn treeListColumn)
                return treeListColumn.AbsoluteIndex;
            if (column is string fieldName)
            {
                TreeListColumn byName = TreeList.Columns[fieldName];
                return byName == null ? -1 : byName.AbsoluteIndex;
            }
            return Convert.ToInt32(column);
        }
    }
}
