// Stand-in for DevExpress's TreeList: a Windows Forms TreeView showing its nodes, each node's shown columns side by side; nodes are appended
// (unbound) or made from a data source (a list of records, nested by KeyFieldName/ParentFieldName when the records have both).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        private int m_NextNodeId;
        private object m_DataSource;
        private int m_ReloadLocks;
        private TreeListNode m_LastFocused;

        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView = new TreeListOptionsView(this);
            Selection = new TreeListMultiSelection(this);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event NodeEventHandler AfterCheckNode;

        public event EventHandler SelectionChanged;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        // Raised when an in-place editor changes a cell; the stand-in has no in-place editors, so only code that edits raises them.
        public event CellValueChangedEventHandler CellValueChanging;

        public event CellValueChangedEventHandler CellValueChanged;

        public event EditFormShowingEventHandler EditFormShowing;

        public event RowCellClickEventHandler RowCellClick;

        public event NodeEventHandler AfterExpand;

        public event NodeEventHandler AfterCollapse;

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle
        {
            add { m_NodeCellStyle += value; DrawMode = TreeViewDrawMode.OwnerDrawText; }
            remove { m_NodeCellStyle -= value; }
        }

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell
        {
            add { m_CustomDrawNodeCell += value; DrawMode = TreeViewDrawMode.OwnerDrawText; }
            remove { m_CustomDrawNodeCell -= value; }
        }

        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages
        {
            add { m_CustomDrawNodeImages += value; DrawMode = TreeViewDrawMode.OwnerDrawText; }
            remove { m_CustomDrawNodeImages -= value; }
        }

        private GetCustomNodeCellStyleEventHandler m_NodeCellStyle;
        private CustomDrawNodeCellEventHandler m_CustomDrawNodeCell;
        private CustomDrawNodeImagesEventHandler m_CustomDrawNodeImages;

        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        // The column the stand-in edits: the first shown one.
        public TreeListColumn FocusedColumn
        {
            get { return ShownColumns().FirstOrDefault() ?? Columns.FirstOrDefault(); }
        }

        // Whether the focused cell may be edited: when the tree allows editing and a node is focused.
        public virtual bool CanShowEditor
        {
            get { return OptionsBehavior.Editable && FocusedNode != null && FocusedColumn != null; }
        }

        public TreeListColumnCollection Columns { get; }

        public new TreeListNodes Nodes { get; }

        public TreeListOptionsView OptionsView { get; }

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();

        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();

        public new TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public TreeListMultiSelection Selection { get; }

        public string KeyFieldName { get; set; } = "ID";

        public string ParentFieldName { get; set; } = "ParentID";

        public string CheckBoxFieldName { get; set; }

        public int TreeLevelWidth
        {
            get { return Indent; }
            set { Indent = Math.Max(value, 1); }
        }

        public int FixedLineWidth { get; set; }

        public int HorzScrollStep { get; set; }

        public int MinWidth { get; set; }

        public Rectangle CustomizationFormBounds { get; set; }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode?.Tag as TreeListNode; }
            set
            {
                SelectedNode = value?.ViewNode;
                if (value != m_LastFocused)
                    OnFocusedNode(value);
            }
        }

        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                if (m_DataSource is IBindingList oldList)
                    oldList.ListChanged -= DataSource_ListChanged;
                m_DataSource = value;
                if (m_DataSource is IBindingList newList)
                    newList.ListChanged += DataSource_ListChanged;
                LoadData();
            }
        }

        // The root nodes of the Windows Forms tree.
        internal TreeNodeCollection ViewNodes
        {
            get { return base.Nodes; }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = CreateNode(m_NextNodeId++, parentNode == null ? Nodes : parentNode.Nodes, null);
            node.SetValues(nodeData as object[] ?? new[] { nodeData });
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            RefreshNode(node);
            return node;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        public object GetFocusedRow()
        {
            return FocusedNode?.Record;
        }

        public new TreeListNode GetNodeAt(Point point)
        {
            return base.GetNodeAt(point)?.Tag as TreeListNode;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            return new TreeListHitInfo(GetNodeAt(point));
        }

        public new TreeListNode GetNodeAt(int x, int y)
        {
            return GetNodeAt(new Point(x, y));
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        public void LockReloadNodes()
        {
            m_ReloadLocks++;
        }

        public void UnlockReloadNodes()
        {
            if (m_ReloadLocks > 0 && --m_ReloadLocks == 0)
                LoadData();
        }

        /// <summary>
        /// Makes the nodes again from the data source.
        /// </summary>
        public void RefreshDataSource()
        {
            LoadData();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshDisplay();
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            LoadData();
        }

        private IList DataList
        {
            get { return m_DataSource as IList ?? (m_DataSource as IListSource)?.GetList(); }
        }

        private void LoadData()
        {
            IList list = DataList;
            if (m_ReloadLocks > 0 || list == null)
                return;
            object focused = FocusedNode?.Record;
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
            {
                foreach (PropertyDescriptor property in properties)
                    Columns.AddField(property.Name).Visible = true;
            }
            BeginUpdate();
            try
            {
                Nodes.Clear();
                List<object> records = list.Cast<object>().ToList();
                PropertyDescriptor key = string.IsNullOrEmpty(KeyFieldName) ? null : properties.Find(KeyFieldName, true);
                PropertyDescriptor parent = string.IsNullOrEmpty(ParentFieldName) ? null : properties.Find(ParentFieldName, true);
                Dictionary<object, List<object>> children = new Dictionary<object, List<object>>();
                List<object> roots = new List<object>();
                if (key != null && parent != null)
                {
                    HashSet<object> keys = new HashSet<object>(records.Select(r => key.GetValue(r)).Where(k => k != null));
                    foreach (object record in records)
                    {
                        object parentKey = parent.GetValue(record);
                        if (parentKey != null && keys.Contains(parentKey) && !Equals(parentKey, key.GetValue(record)))
                        {
                            if (!children.TryGetValue(parentKey, out List<object> siblings))
                                children[parentKey] = siblings = new List<object>();
                            siblings.Add(record);
                        }
                        else
                        {
                            roots.Add(record);
                        }
                    }
                }
                else
                {
                    roots = records;
                }
                foreach (object record in roots)
                    AddRecord(record, null, key, children);
            }
            finally
            {
                EndUpdate();
            }
            if (focused != null)
                FocusedNode = FindNode(Nodes, n => n.Record == focused);
            Selection.Prune();
        }

        private void AddRecord(object record, TreeListNode parentNode, PropertyDescriptor key, Dictionary<object, List<object>> children)
        {
            TreeListNode node = CreateNode(m_NextNodeId++, parentNode == null ? Nodes : parentNode.Nodes, null);
            node.Record = record;
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            RefreshNode(node);
            object nodeKey = key?.GetValue(record);
            if (nodeKey != null && children.TryGetValue(nodeKey, out List<object> childRecords))
            {
                foreach (object child in childRecords)
                    AddRecord(child, node, key, children);
            }
        }

        private static TreeListNode FindNode(TreeListNodes nodes, Func<TreeListNode, bool> match)
        {
            foreach (TreeListNode node in nodes)
            {
                if (match(node))
                    return node;
                TreeListNode found = FindNode(node.Nodes, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode node = e.Node?.Tag as TreeListNode;
            if (node != m_LastFocused)
                OnFocusedNode(node);
        }

        // The focused node is selected (added to the selection on Ctrl with multi-select), and FocusedNodeChanged raised.
        private void OnFocusedNode(TreeListNode node)
        {
            if (!OptionsSelection.MultiSelect || (ModifierKeys & Keys.Control) == 0)
                Selection.Set(node);
            else
                Selection.Add(node);
            TreeListNode old = m_LastFocused;
            m_LastFocused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node?.Tag is TreeListNode node)
                AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        internal void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RefreshNode(TreeListNode node)
        {
            TreeListColumn[] shown = ShownColumns();
            node.ViewNode.Text = shown.Length == 0
                ? string.Join("  ", Enumerable.Range(0, Columns.Count).Select(i => node.GetDisplayText(i)))
                : string.Join("  ", shown.Select(c => node.GetDisplayText(c)));
            if (!string.IsNullOrEmpty(CheckBoxFieldName) && node.GetValue(CheckBoxFieldName) is bool check)
                node.ViewNode.Checked = check;
        }

        internal void RefreshDisplay()
        {
            if (Nodes == null || OptionsView == null)
                return;
            RefreshNodes(Nodes);
        }

        private void RefreshNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                RefreshNode(node);
                RefreshNodes(node.Nodes);
            }
        }

        private TreeListColumn[] ShownColumns()
        {
            return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToArray();
        }

        private DevExpress.XtraTreeList.Handler.TreeListHandler m_Handler;

        internal DevExpress.XtraTreeList.Handler.TreeListHandler ControlHandler
        {
            get { return m_Handler ?? (m_Handler = CreateHandler()); }
        }

        internal DragInsertPosition DragInsertPosition { get; private set; }

        protected virtual DevExpress.XtraTreeList.Handler.TreeListHandler CreateHandler()
        {
            return new DevExpress.XtraTreeList.Handler.TreeListHandler(this);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            DragInsertPosition = ControlHandler.DragOver(e);
            base.OnDragOver(e);
        }

        // A right click raises PopupMenuShowing with the node under the mouse and pops up the items the handlers added.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var menu = new Menu.TreeListMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, e.Location, CalcHitInfo(e.Location));
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Allow || menu.Items.Count == 0)
            {
                return;
            }

            var strip = new ContextMenuStrip();
            AddMenuItems(strip.Items, menu.Items);
            strip.Show(this, e.Location);
        }

        // Each visible item becomes a strip entry; a submenu's items become the entry's drop-down items.
        private static void AddMenuItems(ToolStripItemCollection target, System.Collections.Generic.List<DevExpress.Utils.Menu.DXMenuItem> items)
        {
            foreach (var item in items.Where(i => i.Visible))
            {
                if (item.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }

                var check = item as DevExpress.Utils.Menu.DXMenuCheckItem;
                var entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Checked = check != null && check.Checked };
                if (item is DevExpress.Utils.Menu.DXSubMenuItem sub)
                {
                    AddMenuItems(entry.DropDownItems, sub.Items);
                }
                else
                {
                    var chosen = item;
                    entry.Click += (sender, ev) => chosen.PerformClick();
                }

                target.Add(entry);
            }
        }

        protected virtual TreeListNode CreateNode(int nodeID, TreeListNodes owner, object tag)
        {
            return new TreeListNode(nodeID, owner) { Tag = tag };
        }

        // Edits a cell as an in-place editor does: CellValueChanging, the new value, CellValueChanged.
        public void SetCellValueByUser(TreeListNode node, TreeListColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(column, node, value) { ChangedByUser = true });
            node.SetValue(column, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value) { ChangedByUser = true });
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (e.Node?.Tag is TreeListNode node)
                AfterExpand?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (e.Node?.Tag is TreeListNode node)
                AfterCollapse?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Node?.Tag is TreeListNode node)
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, node, FocusedColumn));
        }

        // Owner drawing (set when a draw or style handler is attached): the cell look goes through NodeCellStyle, the text through
        // CustomDrawNodeCell, and the area left of the text through CustomDrawNodeImages.
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (!(e.Node?.Tag is TreeListNode node) || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }

            var appearance = new DevExpress.Utils.AppearanceObject { Font = e.Node.NodeFont ?? Font, ForeColor = ForeColor, BackColor = BackColor };
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            if (selected)
            {
                appearance.ForeColor = SystemColors.HighlightText;
                appearance.BackColor = SystemColors.Highlight;
            }

            TreeListColumn column = FocusedColumn;
            m_NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
            using (var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics))
            {
                if (m_CustomDrawNodeImages != null && e.Bounds.Left > 0)
                {
                    int size = Math.Min(ItemHeight, e.Bounds.Left);
                    m_CustomDrawNodeImages(this, new CustomDrawNodeImagesEventArgs(cache, new Rectangle(e.Bounds.Left - size, e.Bounds.Top, size, e.Bounds.Height), node));
                }

                Action draw = () =>
                {
                    using (var back = new SolidBrush(appearance.BackColor))
                        e.Graphics.FillRectangle(back, e.Bounds);
                    TextRenderer.DrawText(e.Graphics, e.Node.Text, appearance.Font ?? Font, e.Bounds, appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                };
                var args = new CustomDrawNodeCellEventArgs(cache, e.Bounds, appearance, column, node, e.Node.Text, draw);
                m_CustomDrawNodeCell?.Invoke(this, args);
                if (!args.Handled)
                    args.DefaultDraw();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ToolTipController?.OnMouseMove(this, e.Location);
        }

        // The record of the node with the given id.
        public object GetRow(int nodeID)
        {
            TreeListNode node = FindNode(Nodes, n => n.Id == nodeID);
            return node == null ? null : GetDataRecordByNode(node);
        }
    }
}
