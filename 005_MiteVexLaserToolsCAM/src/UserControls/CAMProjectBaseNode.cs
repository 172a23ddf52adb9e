using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Operations;  
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
    using Resources = MiteVex.LaserTools.Resources.Resources;

    /// <summary>
    /// Tree-list data record for one project item; holds the Active and Visibility state, builds
    /// its own context menu and disposes its children with it.
    /// </summary>
    public class CAMProjectBaseNode : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Maps data object types to tree image indices; derived types resolve through their base types.
        /// </summary>
        private static readonly Dictionary<Type, int> s_ElementTypeToImageIndex = new Dictionary<Type, int>
        {
            { typeof(ACAMNode), -1 },       //Represents hidden node
            { typeof(ACAMParentNode), -1 }, //Represents hidden node
            { typeof(Machine), 0 },
            { typeof(KinematicModelFeature), 1 },
            { typeof(CAMDefinition), 4 },
            { typeof(JobBase), 5 },
            { typeof(CAMGroup), 6 },
            { typeof(LinearMove), 7 },
            { typeof(ArcMove), 8 },
            { typeof(ToolHolder), 9 },
            { typeof(ProjectItemCollection<ToolHolder>), 10 },
            { typeof(ProjectItemCollection<Part>), 11 },
            { typeof(devDept.Eyeshot.Entities.Brep), 11 },
            { typeof(Part), 11 },
            { typeof(ProjectItemCollection<Clamp>), 39 },
            { typeof(Clamp), 39 },
            { typeof(ProjectItemCollection<Tool>), 38 },
            { typeof(Tool), 38 },
            { typeof(AOperation), 14 },
            { typeof(WeldOperation), 15 },
            { typeof(CAMSetup), 18 },
            { typeof(TrimToolpathModificator), 19 },
            { typeof(ConstantOffsetOperation), 20 },
            { typeof(ThinWallConstantOffsetOperation), 20 },
            { typeof(ManualMovesOperation), 21 },
            { typeof(ProgramImportOperation), 22 },
            { typeof(ChangeOriginOperation), 23 },
            { typeof(SymmetricSpiralOperation), 24 },
            { typeof(SpiralOperation), 25 },
            { typeof(Operations.Slicing.SlicerOperation), 26 },
            { typeof(Operations.Slicing.MultiAxis.MultiAxisSlicerOperation), 26 },
            { typeof(Operations.Slicing.SurfaceSlicerOperation), 26 },
            { typeof(MeshSlicerOperation), 26 },
            { typeof(BuildBLISKOperation), 27 },
            { typeof(Operations.Patterns.LinearPatternOperation), 28 },
            { typeof(Operations.Patterns.CircularPatternOperation), 29 },
            { typeof(SymmetricOffsetsOnSurfaceOperation), 30 },
            { typeof(LaserCut2DOperation), 31 },
            { typeof(LaserCutMultiAxisOperation), 32 },
            { typeof(LaserWeld2DOperation), 33 },
            { typeof(Laser2DCutoutFillingOperation), 34 },
            { typeof(Laser2DCenterlineOperation), 35 },
            { typeof(SpotWeldOperation), 36 },
            { typeof(UVIsoCurvesOperation), 37 },
            { typeof(TechnologyModificator), 40 },
            { typeof(TechnologySettingsFeature), 42 },
            { typeof(SlicedPlanarFillOperation), 41 },
            { typeof(FaceMorphPatternNCCodeOperation), 43 },
            { typeof(MicroJointModificator), 46 }
        };

        private bool m_Active;
        private bool m_Visible;
        /// <summary>
        /// Visibility state: 0 hidden, 1 transparent, 2 visible
        /// </summary>
        private int m_Visibility;
        private string m_Description;
        protected System.Threading.SynchronizationContext m_UIContext;
        protected CAMProjectTreeList m_TreeList;

        protected DXMenuItem m_EditFeatureItem;
        protected DXMenuItem m_RenameItem;
        protected DXMenuCheckItem m_ActiveItem;
        protected DXMenuCheckItem m_VisibleItem;
        protected DXMenuCheckItem m_TransparentItem;

        protected const int EditOrder = -10;
        protected const int EditAndCompareOrder = -20;

        protected bool m_Disposed = false;

        public event EventHandler ActiveChanged;
        public event EventHandler DescriptionChanged;
        public static event EventHandler<FeatureEventArgs> EditFeatureClicked;
        public event PropertyChangedEventHandler PropertyChanged;
        public static event EventHandler RenameClicked;
        public event EventHandler VisibilityChanged;
        public event EventHandler VisibleChanged;

        public static event EventHandler FocusRequested;

        /// <summary>
        /// Allow editing the specified property on this node
        /// </summary>
        public virtual bool CanEdit(string propertyName)
        {
            return true;
        }

        /// <summary>
        /// Perform action given double click on node
        /// </summary>
        public virtual void OnDoubleClick()
        {

        }

        public virtual bool SupportsActiveToggle => false;
        public virtual bool SupportsVisibilityToggle => false;
        public virtual bool SupportsTransparency => false;
        public virtual bool StrikeoutWhenInactive => false;

        /// <summary>
        /// Whether this node participates in a multi-node selection toggle: when the user ticks "Active" on one node while
        /// several nodes are selected, the same state is applied to every selected node that opts in.
        /// </summary>
        public virtual bool AllowMultiSelectActive => true;

        /// <summary>
        /// Action for populating context menu for this node, called by cam tree list
        /// 
        /// Override BuildMenu to customize item ordering or custom items
        /// </summary>
        public virtual void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            CAMMenuBuilder cmb = new CAMMenuBuilder(e);
            BuildMenu(cmb);
            cmb.ApplyTo(e.Menu);
        }

        /// <summary>
        /// Populates the context menu with CAM menu entries
        /// 
        /// Override to customize item ordering
        /// </summary>
        protected virtual void BuildMenu(CAMMenuBuilder b)
        {
            if (Object is ICommandResult cr && !string.IsNullOrEmpty(cr.CommandTypeName))
                b.Add(CAMMenuGroup.Edit, EditOrder, m_EditFeatureItem, "svgimages/icon builder/actions_edit.svg");

            if (SupportsActiveToggle)
            {
                m_ActiveItem.Checked = Active;
                // The caption counts the targets the click would reach, e.g. three selected
                // siblings give "Active [3]".
                m_ActiveItem.Caption = WithTargetCount(Resources.sActive, GetActiveToggleTargets().Count);
                b.Add(CAMMenuGroup.Edit, 1, (DXMenuItem)m_ActiveItem);
            }

            if (Object is ANamedObject && CanEdit("Description"))
                b.Add(CAMMenuGroup.Edit, 20, m_RenameItem, "svgimages/icon builder/actions_label.svg");

            if (SupportsVisibilityToggle)
            {
                var targetCount = GetVisibilityToggleTargets().Count;

                // Both transparent (1) and visible (2) show as checked.
                m_VisibleItem.Checked = (Visibility > 0);
                m_VisibleItem.Caption = WithTargetCount(Resources.sVisible, targetCount);
                b.Add(CAMMenuGroup.Display, 5, m_VisibleItem);

                if (SupportsTransparency)
                {
                    m_TransparentItem.Checked = (Visibility == 1);
                    m_TransparentItem.Caption = WithTargetCount(Resources.sTransparent, targetCount);
                    b.Add(CAMMenuGroup.Display, 6, m_TransparentItem);
                }
            }
        }

        /// <summary>
        /// Appends the current multi-select target count (e.g. "Active [4]") to a context menu caption. No suffix for a
        /// single (or no) target.
        /// </summary>
        protected static string WithTargetCount(string caption, int count)
        {
            return count > 1 ? string.Format("{0} [{1}]", caption, count) : caption;
        }

        /// <summary>
        /// Removes the children of the node being passed, depth-first
        /// </summary>
        internal void DestroyNode(CAMProjectBaseNode node)
        {
            // Children are cleared, not disposed; Dispose is the path that disposes them.
            foreach (var child in node.Children)
                DestroyNode(child);
            node.Children.Clear();
        }

        /// <summary>
        /// When the object backing the node changes its name
        /// we update our description to reflect it
        /// </summary>
        private void Ano_NameChanged(object sender, NameChangedEventArgs e)
        {
            // The equality check keeps a name change that already matches from raising Description
            // events again.
            if (string.Compare(e.NewName, Description) != 0)
                Description = e.NewName;
        }

        private void M_EditFeatureItem_Click(object sender, EventArgs e)
        {
            if (Object is ICommandResult cr && !string.IsNullOrEmpty(cr.CommandTypeName))
            {
                AFeature f;

                f = Object as AFeature;

                NotifyEditFeatureClicked(f);
            }
        }

        private void M_RenameItem_Click(object sender, EventArgs e)
        {
            if (Object is ANamedObject && CanEdit("Description"))
                RenameClicked?.Invoke(this, EventArgs.Empty);
        }

        private void M_ActiveItem_Click(object sender, EventArgs e)
        {
            if (!SupportsActiveToggle)
                return;

            // One fresh value for the whole selection -- never a chained toggle, where each node would derive its own state from its own
            // current active flag and a plain click on a mixed selection would give inconsistent results.
            bool newValue = !Active;

            ApplyToToggleTargets(GetActiveToggleTargets(), n => n.Active = newValue);
        }

        private void M_VisibleItem_Click(object sender, EventArgs e)
        {
            // Any non-hidden state (1 or 2) turns into hidden, and hidden turns into fully
            // visible, never into transparent.
            SetVisibilityForTargets(Visibility > 0 ? 0 : 2);
        }

        private void M_TransparentItem_Click(object sender, EventArgs e)
        {
            // Leaving transparency goes to fully visible; entering it from hidden or visible gives
            // 1.
            SetVisibilityForTargets(Visibility == 1 ? 2 : 1);
        }

        /// <summary>
        /// Applies the same visibility state to this node and to every other selected node that can hold one (see GetVisibilityToggleTargets);
        /// nodes without transparency support get visible or hidden.
        /// </summary>
        private void SetVisibilityForTargets(int visibility)
        {
            if (!SupportsVisibilityToggle)
                return;

            // Nodes without transparency support collapse 1 to 2, so they stay within 0 and 2.
            ApplyToToggleTargets(GetVisibilityToggleTargets(),
                n => n.Visibility = n.SupportsTransparency ? visibility : (visibility > 0 ? 2 : 0));
        }

        protected bool ConfirmDelete(string question)
        {
            // Only an explicit false skips the prompt; a missing tree, project or settings still
            // asks.
            if (m_TreeList?.Project?.CAMSettings?.ConfirmCAMOpsDelete == false)
                return true;

            return XtraMessageBox.Show(m_TreeList?.FindForm(), question, Resources.sDelete,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Removes all children of this node
        /// </summary>
        protected void DestroyChildren()
        {
            DestroyNode(this);
        }

        /// <summary>
        /// Returns the associated image index given the data object type
        /// </summary>
        protected static int GetImageIndex(Type dataObjectType)
        {
            // The walk climbs the base-type chain so a derived type without its own entry takes
            // the nearest ancestor's image; e.g. a subclass of AOperation with no entry resolves
            // to 14, and a type with no mapped ancestor gives -1.
            for (Type t = dataObjectType; t != null; t = t.BaseType)
            {
                int imageIndex;

                if (s_ElementTypeToImageIndex.TryGetValue(t, out imageIndex))
                    return imageIndex;
            }

            return -1;
        }

        protected void NotifyEditFeatureClicked(AFeature f)
        {
            EditFeatureClicked?.Invoke(this, new FeatureEventArgs(f.Parent, f, -1));
        }

        protected void NotifyPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Runs explorer.exe to show a file, given by path, with the file selected as if the user
        /// clicked on it
        /// </summary>
        protected void OpenInFileExplorer(string sourceFile, string itemType)
        {
            if (string.IsNullOrWhiteSpace(sourceFile))
            {
                XtraMessageBox.Show($"{itemType} has no referenced file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Relative paths are resolved against the process working directory before the
            // existence check.
            var path = System.IO.Path.GetFullPath(sourceFile);

            if (!File.Exists(path))
            {
                XtraMessageBox.Show($"{itemType} file \"{path}\" does not exist.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.Diagnostics.Process.Start("explorer.exe", $"/select,\"{path}\"");
        }

        protected void UpdateStatusIcon()
        {
            if (Object == null)
                return;

            // The dirty flag is read but the icon itself is not changed here.
            if (typeof(IHaveDirtyFlag).IsAssignableFrom(Object.GetType()))
            {
                var dirtyFlagOwner = Object as IHaveDirtyFlag;
                var dirty = (bool)dirtyFlagOwner.Dirty;
            }
        }

        internal void RequestFocus()
        {
            FocusRequested?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// True while a multi-node "Active" / visibility toggle is being applied.
        /// </summary>
        protected static bool BatchToggleRunning { get; private set; }

        /// <summary>
        /// The nodes receiving a multi-node toggle from this node's "Active" menu item: this node alone when it opts out of
        /// multi-selection, otherwise the selected siblings that support the active toggle and opt in.
        /// </summary>
        protected List<CAMProjectBaseNode> GetActiveToggleTargets()
        {
            if (!AllowMultiSelectActive)
                return new List<CAMProjectBaseNode> { this };

            return GetSelectedSiblings(n => n.SupportsActiveToggle && n.AllowMultiSelectActive);
        }

        /// <summary>
        /// The nodes receiving a multi-node visibility toggle from this node's Visible / Transparent menu items; same shape as
        /// GetActiveToggleTargets, but for nodes that hold a visibility state (SupportsVisibilityToggle).
        /// </summary>
        protected List<CAMProjectBaseNode> GetVisibilityToggleTargets()
        {
            return GetSelectedSiblings(n => n.SupportsVisibilityToggle);
        }

        /// <summary>
        /// Returns this node plus every other currently selected node of the same tree-parent branch for which filter returns true (draws on the
        /// tree list's multi-node selection).
        /// </summary>
        protected List<CAMProjectBaseNode> GetSelectedSiblings(Func<CAMProjectBaseNode, bool> filter)
        {
            var result = new List<CAMProjectBaseNode> { this };

            var tree = m_TreeList;
            // With fewer than two selected rows there is nothing to combine, so the result is this
            // node alone.
            if (tree == null || tree.IsDisposed || tree.Selection == null || tree.Selection.Count < 2)
                return result;

            try
            {
                var clickedNode = tree.GetNodeForDataRecord(this);
                // A row that is not part of the current selection is handled alone.
                if (clickedNode == null || !clickedNode.Selected)
                    return result;

                foreach (TreeListNode selectedNode in tree.Selection)
                {
                    // Only siblings under the same tree parent are collected, so a selection
                    // spanning branches never applies one toggle across different parents.
                    if (selectedNode == clickedNode || selectedNode.ParentNode != clickedNode.ParentNode)
                        continue;

                    // Disposed nodes are skipped even if the tree still lists their rows as
                    // selected.
                    if (tree.GetDataRecordByNode(selectedNode) is CAMProjectBaseNode node
                        && !node.m_Disposed && filter(node))
                        result.Add(node);
                }
            }
            catch (Exception ex)
            {
                //Log and fall back to the single-node behaviour rather than aborting the menu action
                Serilog.Log.Debug(ex, "Collecting the selected sibling nodes for a CAM tree menu entry failed.");
                return new List<CAMProjectBaseNode> { this };
            }

            return result;
        }

        /// <summary>
        /// Applies a toggle action to a single node (plain path) or, when there is more than one target, to all of them under the batch guard.
        /// </summary>
        protected void ApplyToToggleTargets(List<CAMProjectBaseNode> targets, Action<CAMProjectBaseNode> apply)
        {
            if (targets == null || targets.Count == 0)
                return;

            if (targets.Count == 1)
            {
                apply(targets[0]);
                return;
            }

            try
            {
                // The flag stays set for every node in the batch, and the finally clears it even
                // when an apply throws, so a failed batch never leaves it stuck on.
                BatchToggleRunning = true;
                foreach (var n in targets)
                    apply(n);
            }
            finally
            {
                BatchToggleRunning = false;
            }

            // Repaint the viewport once, after the whole batch lands
            var viewport = m_TreeList?.Project?.Viewport;
            if (viewport != null)
            {
                viewport.Entities.Regen();
                viewport.Invalidate();
            }
        }

        /// <summary>
        /// Repaints the CAM tree list whenever this node's filter-relevant state (Active, Visibility) changes.
        /// </summary>
        protected void RequestRepaint()
        {
            // From another thread the repaint is scheduled through the tree's message loop (BeginInvoke).
            var tl = m_TreeList;

            if (tl == null || tl.IsDisposed)
                return;

            try
            {
                // Without a created handle InvokeRequired cannot marshal, so the call falls
                // through to a direct Invalidate.
                if (tl.IsHandleCreated && tl.InvokeRequired)
                    tl.BeginInvoke((Action)(() => tl.Invalidate()));
                else
                    tl.Invalidate();
            }
            catch (Exception ex)
            {
                Serilog.Log.Debug(ex, "Repainting the CAM tree after a node state change failed.");
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }

            set
            {
                if (m_Description != value)
                {
                    m_Description = value;
                    NotifyPropertyChanged("Description");
                    DescriptionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool Active
        {
            get
            {
                return m_Active;
            }
            set
            {
                if (m_Active != value)
                {
                    m_Active = value;
                    NotifyPropertyChanged("Active");
                    ActiveChanged?.Invoke(this, EventArgs.Empty);
                    RequestRepaint();
                }
            }
        }

        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                if (m_Visible != value)
                {
                    m_Visible = value;
                    NotifyPropertyChanged("Visible");
                    VisibleChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int Visibility
        {
            get
            {
                return m_Visibility;
            }
            set
            {
                if (m_Visibility != value)
                {
                    m_Visibility = value;
                    NotifyPropertyChanged("Visibility");
                    VisibilityChanged?.Invoke(this, EventArgs.Empty);
                    RequestRepaint();
                }
            }
        }

        public BindingList<CAMProjectBaseNode> Children { get; set; }

        public int ImageIndex { get; protected set; }

        public object Object { get; protected set; }

        public TreeList TreeList
        {
            get
            {
                return m_TreeList;
            }
        }

        protected CAMProjectBaseNode(CAMProjectTreeList tl, string desc, object o)
        {
            //Save tree list
            m_TreeList = tl;
            // Children list
            Children = new BindingList<CAMProjectBaseNode>();
            Description = desc;
            Object = o;

            //Assign image index if any
            if (o != null)
                ImageIndex = GetImageIndex(o.GetType());
            else
                ImageIndex = -1;

            // Captures the context of the thread that builds the node; null when built off a UI
            // thread.
            m_UIContext = System.Threading.SynchronizationContext.Current;

            m_EditFeatureItem = new DXMenuItem(Resources.sCAMEditOperation);
            m_EditFeatureItem.Click += M_EditFeatureItem_Click;
            m_RenameItem = new DXMenuItem(Resources.sCAMTreeRename);
            m_RenameItem.Click += M_RenameItem_Click;

            m_ActiveItem = new DXMenuCheckItem(Resources.sActive);
            m_ActiveItem.Click += M_ActiveItem_Click;

            m_VisibleItem = new DXMenuCheckItem(Resources.sVisible);
            m_VisibleItem.Click += M_VisibleItem_Click;
            m_TransparentItem = new DXMenuCheckItem(Resources.sTransparent);
            m_TransparentItem.Click += M_TransparentItem_Click;

            //Subcribe to ANamedObject's NameChanged event
            if (Object is ANamedObject ano)
                ano.NameChanged += Ano_NameChanged;
        }        

        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                // Any exception during cleanup is swallowed and the node is still marked disposed,
                // so a second Dispose does nothing.
                try
                {
                    if (disposing)
                    {
                        m_EditFeatureItem.Click -= M_EditFeatureItem_Click;
                        m_EditFeatureItem.Dispose();
                        m_RenameItem.Click -= M_RenameItem_Click;
                        m_RenameItem.Dispose();

                        m_ActiveItem.Click -= M_ActiveItem_Click;
                        m_ActiveItem.Dispose();
                        m_ActiveItem = null;
                        m_VisibleItem.Click -= M_VisibleItem_Click;
                        m_VisibleItem.Dispose();
                        m_VisibleItem = null;
                        m_TransparentItem.Click -= M_TransparentItem_Click;
                        m_TransparentItem.Dispose();
                        m_TransparentItem = null;

                        // Children are disposed before the name handler is detached and the data
                        // object released.
                        foreach (var child in Children)
                            child.Dispose();
                        Children.Clear();

                        OnDispose();

                        if (Object is ANamedObject ano)
                            ano.NameChanged -= Ano_NameChanged;

                        //Don't dispose obj since data model owns it
                        Object = null;
                        m_TreeList = null;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_Disposed = true;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void OnDispose()
        {
            // Placeholder to add cleanup for overrides
        }
    }
}
