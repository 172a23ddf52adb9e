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
    public partial class TreeList : TreeView, ISupportInitialize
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

        // Raised around a node drag started with the mouse: BeforeDragNode (CanDrag), BeforeDropNode (Cancel) and AfterDropNode on the drop,
        // AfterDragNode when the drag has ended; the DragObject events accompany them.
        public event BeforeDragNodeEventHandler BeforeDragNode;

        public event AfterDragNodeEventHandler AfterDragNode;

        public event BeforeDropNodeEventHandler BeforeDropNode;

        public event AfterDropNodeEventHandler AfterDropNode;

        public event DragObjectStartEventHandler DragObjectStart;

        public event DragObjectOverEventHandler DragObjectOver;

        public event DragObjectDropEventHandler DragObjectDrop;

        // Asks for and hands over the values of unbound columns (UnboundType other than Bound).
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        // Asks which editor a cell is edited with (raised when an editor is opened).
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;

        // The value of an unbound column's cell from the CustomUnboundColumnData handlers; false when the column is bound or no
        // handler serves the unbound columns (the record's field of the column's name is used then).
        internal bool TryGetUnboundValue(TreeListNode node, TreeListColumn column, out object value)
        {
            value = null;
            if (column == null || column.UnboundType == Data.UnboundColumnType.Bound || CustomUnboundColumnData == null)
                return false;
            var args = new TreeListCustomColumnDataEventArgs(column, node, null, true);
            CustomUnboundColumnData?.Invoke(this, args);
            value = args.Value;
            return true;
        }

        internal bool TrySetUnboundValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (column == null || column.UnboundType == Data.UnboundColumnType.Bound || CustomUnboundColumnData == null)
                return false;
            CustomUnboundColumnData?.Invoke(this, new TreeListCustomColumnDataEventArgs(column, node, value, false));
            return true;
        }

        // Raised when the user moves or resizes a column (the stand-in's columns are not moved or resized on screen).
        public event EventHandler ColumnPositionChanged;

        public event EventHandler ColumnWidthChanged;

        // Raised after the nodes have been made again from the data source.
        public event EventHandler NodesReloaded;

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

        private TreeListColumn m_FocusedColumn;

        // The column the stand-in edits: the one set, else the first shown one.
        public TreeListColumn FocusedColumn
        {
            get { return m_FocusedColumn ?? ShownColumns().FirstOrDefault() ?? Columns.FirstOrDefault(); }
            set { m_FocusedColumn = value; }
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

        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();

        public TreeListOptionsEditForm OptionsEditForm { get; } = new TreeListOptionsEditForm();

        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();

        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        // The looks the rows are painted with.
        public ViewInfo.TreeListViewInfo ViewInfo
        {
            // A new view info object is made on each read. DevExpress returns the control's single
            // view info, which keeps its calculated state between reads.
            get { return new ViewInfo.TreeListViewInfo(this); }
        }

        // Walks all nodes, depth first.
        public TreeListNodesIterator NodesIterator
        {
            get { return new TreeListNodesIterator(this); }
        }

        // The name of the records' property holding their child records (a data-bound tree nests each record's children under it).
        public string ChildListFieldName { get; set; }

        // The name of the records' property holding the index of the node's image in SelectImageList.
        public string ImageIndexFieldName { get; set; } = "ImageIndex";

        private object m_SelectImageList;

        // The images shown left of the nodes (an ImageList or an image collection that converts to one).
        public object SelectImageList
        {
            get { return m_SelectImageList; }
            set
            {
                m_SelectImageList = value;
                ImageList = value as ImageList ?? (value is DevExpress.Utils.DPIAwareImageCollection collection ? (ImageList)collection : null);
            }
        }

        public object ColumnsImageList { get; set; }

        public DevExpress.Utils.DefaultBoolean UseDirectXPaint { get; set; }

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
            // The hit info here is built from the node under the point alone. DevExpress's
            // CalcHitInfo also reports the column and the kind of element that was hit.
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

        /// <summary>Clears the check box of every node, nested ones included.</summary>
        public void UncheckAll()
        {
            UncheckNodes(Nodes);
        }

        private static void UncheckNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                node.Checked = false;
                UncheckNodes(node.Nodes);
            }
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

        private bool m_Loading;

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!m_Loading)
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
            m_Loading = true;
            try
            {
                foreach (IBindingList childList in m_ChildLists)
                    childList.ListChanged -= DataSource_ListChanged;
                m_ChildLists.Clear();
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
                m_Loading = false;
                EndUpdate();
            }
            if (focused != null)
                FocusedNode = FindNode(Nodes, n => n.Record == focused);
            Selection.Prune();
            NodesReloaded?.Invoke(this, EventArgs.Empty);
        }

        private void AddRecord(object record, TreeListNode parentNode, PropertyDescriptor key, Dictionary<object, List<object>> children)
        {
            // A bound node's id is its record's index in the data source.
            int recordIndex = DataList?.IndexOf(record) ?? -1;
            TreeListNode node = CreateNode(recordIndex >= 0 ? recordIndex : m_NextNodeId++, parentNode == null ? Nodes : parentNode.Nodes, null);
            node.Record = record;
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            RefreshNode(node);
            if (!string.IsNullOrEmpty(ImageIndexFieldName) && TypeDescriptor.GetProperties(record).Find(ImageIndexFieldName, false)?.GetValue(record) is int imageIndex)
                node.ViewNode.ImageIndex = node.ViewNode.SelectedImageIndex = imageIndex;
            object nodeKey = key?.GetValue(record);
            if (nodeKey != null && children.TryGetValue(nodeKey, out List<object> childRecords))
            {
                foreach (object child in childRecords)
                    AddRecord(child, node, key, children);
            }

            // A record's own child list nests its records under it; a change of the list makes the nodes again.
            if (!string.IsNullOrEmpty(ChildListFieldName) && TypeDescriptor.GetProperties(record).Find(ChildListFieldName, false)?.GetValue(record) is IEnumerable childList)
            {
                if (childList is IBindingList bindingList)
                {
                    bindingList.ListChanged += DataSource_ListChanged;
                    m_ChildLists.Add(bindingList);
                }

                foreach (object child in childList.Cast<object>().ToList())
                    AddRecord(child, node, key, children);
            }
        }

        private readonly List<IBindingList> m_ChildLists = new List<IBindingList>();

        // Removes all nodes (the data source stays).
        public void ClearNodes()
        {
            Nodes.Clear();
        }

        // Scrolls the node into view, expanding its parents.
        public void MakeNodeVisible(TreeListNode node)
        {
            node?.ViewNode.EnsureVisible();
        }

        // Redraws the node.
        public void InvalidateNode(TreeListNode node)
        {
            if (node?.ViewNode.TreeView != null)
                Invalidate(node.ViewNode.Bounds);
        }

        // Opens the focused cell's editor: the node's text becomes the focused column's value, edited in place; the edited text is
        // written to the cell as a user edit.
        public void ShowEditor()
        {
            if (!CanShowEditor)
                return;
            var showing = new System.ComponentModel.CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel)
                return;
            CustomNodeCellEdit?.Invoke(this, new GetCustomNodeCellEditEventArgs(FocusedColumn, FocusedNode, FocusedColumn.ColumnEdit));
            LabelEdit = true;
            FocusedNode.ViewNode.Text = FocusedNode.GetDisplayText(FocusedColumn);
            FocusedNode.ViewNode.BeginEdit();
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            LabelEdit = false;
            if (!(e.Node?.Tag is TreeListNode node))
                return;
            e.CancelEdit = true;
            if (e.Label != null && FocusedColumn != null)
                SetCellValueByUser(node, FocusedColumn, e.Label);
            RefreshNode(node);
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
                OnFocusedNode(node, !OptionsSelection.MultiSelect || !IsCollapsedAbove(node, m_LastFocused));
        }

        // Whether the node is a collapsed ancestor of the other (a collapse hiding the focused node focuses the collapsed one).
        private static bool IsCollapsedAbove(TreeListNode node, TreeListNode other)
        {
            for (TreeListNode parent = other?.ParentNode; parent != null; parent = parent.ParentNode)
                if (parent == node)
                    return !node.Expanded;
            return false;
        }

        // The focused node is selected (added to the selection on Ctrl with multi-select) unless the focus only moved off a
        // node hidden by a collapse (a multi-select selection stays as it was), and FocusedNodeChanged raised.
        private void OnFocusedNode(TreeListNode node, bool select = true)
        {
            if (select && (!OptionsSelection.MultiSelect || (ModifierKeys & Keys.Control) == 0))
                Selection.Set(node);
            else if (select)
                Selection.Add(node);
            TreeListNode old = m_LastFocused;
            m_LastFocused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node?.Tag is TreeListNode node)
            {
                // A bound check box field takes the node's check.
                if (!string.IsNullOrEmpty(CheckBoxFieldName) && node.Record != null)
                    TypeDescriptor.GetProperties(node.Record).Find(CheckBoxFieldName, false)?.SetValue(node.Record, node.Checked);
                node.RaiseCheckedChanged(!node.Checked);
                AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            }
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
            if (m_DraggedNode != null)
                DragObjectOver?.Invoke(this, new DragObjectOverEventArgs(m_DraggedNode));
            base.OnDragOver(e);
        }

        private TreeListNode m_DraggedNode;

        // A node dragged with the mouse: BeforeDragNode may stop it; the drag itself runs through the Windows Forms drag events.
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!(e.Item is TreeNode viewNode) || !(viewNode.Tag is TreeListNode node) || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None)
                return;
            var before = new BeforeDragNodeEventArgs(node);
            BeforeDragNode?.Invoke(this, before);
            if (!before.CanDrag)
                return;
            var start = new DragObjectStartEventArgs(node);
            DragObjectStart?.Invoke(this, start);
            if (!start.Allow)
                return;
            m_DraggedNode = node;
            try
            {
                DoDragDrop(node, DragDropEffects.Move);
            }
            finally
            {
                m_DraggedNode = null;
                AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(node));
            }
        }

        // A dragged node dropped on a node: BeforeDropNode may refuse it; otherwise the Windows Forms DragDrop handlers run, then AfterDropNode.
        protected override void OnDragDrop(DragEventArgs e)
        {
            TreeListNode source = m_DraggedNode;
            TreeListNode destination = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
            if (source != null)
            {
                var before = new BeforeDropNodeEventArgs(source, destination);
                BeforeDropNode?.Invoke(this, before);
                if (before.Cancel)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                DragObjectDrop?.Invoke(this, new DragObjectDropEventArgs(source));
            }
            base.OnDragDrop(e);
            if (source != null)
                AfterDropNode?.Invoke(this, new AfterDropNodeEventArgs(source, destination));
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
            // RowCellClick carries the focused column, not the column under the mouse. DevExpress
            // reports the column of the cell that was clicked.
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

            // NodeCellStyle and CustomDrawNodeCell are raised once per node here, with the focused
            // column and the whole row's joined text treated as one cell. DevExpress raises them
            // for each cell of every shown column.
            TreeListColumn column = FocusedColumn;
            m_NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
            using (var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics))
            {
                if (m_CustomDrawNodeImages != null && e.Bounds.Left > 0)
                {
                    int size = Math.Min(ItemHeight, e.Bounds.Left);
                    var imageBounds = new Rectangle(e.Bounds.Left - size, e.Bounds.Top, size, e.Bounds.Height);
                    Action drawImage = () =>
                    {
                        int index = e.Node.ImageIndex;
                        if (ImageList != null && index >= 0 && index < ImageList.Images.Count)
                            e.Graphics.DrawImage(ImageList.Images[index], imageBounds);
                    };
                    m_CustomDrawNodeImages(this, new CustomDrawNodeImagesEventArgs(cache, imageBounds, node, drawImage));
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
