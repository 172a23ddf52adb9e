/*
 * Edits CAM node trees and the technology change sets that modify them: a node tree lists the
 * wrapped nodes, a second tree lists the change sets of all technology modificators, and a grid
 * shows and edits the moves of the focused change set. The modify-technology action turns a
 * node-tree selection into scope or move-range change sets. Edits in the move grid go through the
 * grid data adapters into the focused set's change aggregator. One preview render manager
 * highlights moves in the viewport, and which list drives it follows the control that last gained
 * focus. Setting Project loads the adapters and layout persistence that SetDataSource and the
 * grids need, and Cleanup detaches timers, list handlers, undocked windows and the render manager.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.UserControls.GridConfig;
using MiteVex.LaserTools.CAM.UserControls.EditForms;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.CAM.Modificators.AtomicModifications;
using MiteVex.LaserTools.CAM.Features;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.Reflection;
using System.Collections;
using System.Globalization;
using DevExpress.XtraCharts;
using devDept.Geometry;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UCAcamNodeEditor : DevExpress.XtraEditors.XtraUserControl, ILengthUnitHandler
    {
        /// <summary>
        /// Flat list of wrappers over m_RootNodes that m_NodeTreeList is bound to; the tree
        /// rebuilds the hierarchy from each wrapper's ID and ParentID fields. SetDataSource and
        /// SetFilter each replace it with a new instance, and ConfigureNodeTreeListColumns reads
        /// the node types present from it.
        /// </summary>
        private ACAMNodeVirtualList m_VirtualList;
        /// <summary>
        /// Roots given to SetDataSource, kept so SetFilter can build a filtered list over the same
        /// nodes; while null, SetFilter does nothing.
        /// </summary>
        private IEnumerable<ACAMNode> m_RootNodes;
        /// <summary>
        /// Grid data adapters that read and write node fields by name. LoadConfigurations fills it
        /// with a single move adapter when Project is set, and it is null until then. Every lookup
        /// in this control takes the first adapter whose NodeType accepts the node's runtime type.
        /// </summary>
        private List<IACAMNodeGridDataAdapter> m_Configs;
        /// <summary>
        /// Created when a non-null Project is assigned and disposed by Cleanup. Its Selection is
        /// the list of moves highlighted in the viewport, which every preview method clears and
        /// refills before calling UpdateRenderEntities.
        /// </summary>
        protected RenderManager PreviewRenderManager;
        protected Project m_Project;

        /// <summary>
        /// Which of the three lists last received focus and so decides what the preview shows; the
        /// Enter handlers switch it.
        /// </summary>
        enum PreviewSource { NodeTree, ModificatorRanges, MoveDetails }
        private PreviewSource m_ActivePreviewSource = PreviewSource.NodeTree;
        /// <summary>
        /// One modificator per CAM setup. The modify-technology actions add new modificators to
        /// this same dictionary instance, so whoever assigned it sees them too.
        /// </summary>
        private Dictionary<CAMSetup, TechnologyModificator> m_TechnologyModificators = null;
        /// <summary>
        /// Set while UpdateChangeSetView runs, so a nested call, for instance from
        /// ChangeSets_ListChanged or from events the tree raises while rebinding, returns at once
        /// instead of clearing the list being rebuilt.
        /// </summary>
        private bool m_UpdatingChangeSetView = false;
        /// <summary>
        /// Created on the first node-tree selection change; an 80 ms one-shot that coalesces bursts
        /// of selection events into one preview rebuild.
        /// </summary>
        private Timer m_PreviewUpdateTimer;
        /// <summary>
        /// Memo of the operation groups of all features, built by ScopeKindOf when first needed and
        /// reset to null by BeginScopeLookupPass.
        /// </summary>
        private HashSet<ACAMParentNode> m_OperationGroups;
        private TreeListNode m_HoveredNode;
        /// <summary>
        /// Added to the edit-moves flyout in the constructor; UpdateApplyMovesButtonState keeps its
        /// Enabled state in step with the grid selection.
        /// </summary>
        private PeekFormButton m_ApplyMovesButton;

        /// <summary>
        /// Storage keys for ColumnLayoutStore. The same strings key m_ColumnLayoutSavers and
        /// m_PendingColumnLayouts, so a key is only written if a saver is registered for it.
        /// </summary>
        private const string ColumnLayoutKeyMoveDetails = "AcamNodeEditor.MoveDetails";
        private const string ColumnLayoutKeyNodeTree = "AcamNodeEditor.NodeTree";
        private const string ColumnLayoutKeyRanges = "AcamNodeEditor.ModificatorRanges";

        /// <summary>
        /// Debounce timer for column layout saves, created by InitializeColumnLayoutPersistence
        /// with a 750 ms interval. It is null before that and after Cleanup, and QueueColumnLayout
        /// treats null as "do not queue".
        /// </summary>
        private Timer m_ColumnLayoutSaveTimer;
        /// <summary>
        /// True while columns are rebuilt or a stored layout is restored, so the column events
        /// these programmatic changes raise are not queued as user changes.
        /// </summary>
        private bool m_SuspendColumnLayoutStore = false;
        /// <summary>
        /// Handles for the three flyouts that can be undocked into their own windows; Cleanup
        /// reattaches them.
        /// </summary>
        private FlyoutPanelUndocker m_AddMovesUndocker;
        private FlyoutPanelUndocker m_EditMovesUndocker;
        private FlyoutPanelUndocker m_EditModsUndocker;

        public UCAcamNodeEditor()
        {
            // Must run first: the lines below use panels and buttons it creates, and the undockers
            // take their captions from button texts it loads from resources.
            InitializeComponent();

            // The tag "ApplyMovesToSelected" is the string m_FPEditMoves_ButtonClick dispatches
            // on; inserting at index 0 places the button before the ones declared in the designer.
            m_ApplyMovesButton = new PeekFormButton("Apply to selected", true, new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions(),
                DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "ApplyMovesToSelected", -1, false);
            m_FPEditMoves.OptionsButtonPanel.Buttons.Insert(0, m_ApplyMovesButton);

            // The flyouts can be resized
            FlyoutPanelResizer.Attach(m_FPAddMoves);
            FlyoutPanelResizer.Attach(m_FPEditMoves);
            FlyoutPanelResizer.Attach(m_FPEditRangeMods);

            // A panel can be undocked into its own window
            m_AddMovesUndocker = FlyoutPanelUndocker.Attach(m_FPAddMoves, m_SBAddMoves.Text, "AcamNodeEditor.AddMoves");
            m_EditMovesUndocker = FlyoutPanelUndocker.Attach(m_FPEditMoves, m_SBEditMoves.Text, "AcamNodeEditor.EditMoves");
            m_EditModsUndocker = FlyoutPanelUndocker.Attach(m_FPEditRangeMods, m_SBEditExistingMods.Text, "AcamNodeEditor.EditMods");
        }

        /// <summary>
        /// Assigning rebuilds the change-set tree from the new dictionary and reloads the move grid
        /// for the focused set; assigning null empties the tree.
        /// </summary>
        public Dictionary<CAMSetup, TechnologyModificator> TechnologyModificators
        {
            get { return m_TechnologyModificators; }
            set 
            { 
                m_TechnologyModificators = value; 
                UpdateChangeSetView();
                UpdateMovesDetailsList();
            }
        }

        /// <summary>
        /// Single instance reused as the ranges tree's data source; UpdateChangeSetView clears and
        /// refills it rather than replacing it.
        /// </summary>
        private BindingList<ACAMNodeChangeSet> m_AllChangeSets = new BindingList<ACAMNodeChangeSet>();
        /// <summary>
        /// Topmost scope nodes of a pure scope selection in the node tree, set by
        /// UpdateSelectedScopeNodes; empty when any selected row is not a scope.
        /// </summary>
        private readonly List<ACAMParentNode> m_SelectedScopeNodes = new List<ACAMParentNode>();
        /// <summary>
        /// Modificator change-set lists this control has subscribed to, so each is subscribed once
        /// and unsubscribed in Cleanup.
        /// </summary>
        private readonly HashSet<BindingList<ACAMNodeChangeSet>> m_ObservedChangeSetLists = new HashSet<BindingList<ACAMNodeChangeSet>>();

        /// <summary>
        /// Flattens the change sets of all modificators, in dictionary order, into m_AllChangeSets
        /// and subscribes to each modificator's list. Example: two modificators holding 2 and 3
        /// sets give 5 rows, the first modificator's 2 sets first.
        /// </summary>
        private void UpdateChangeSetView()
        {
            if (m_UpdatingChangeSetView)
            {
                return;
            }
            m_UpdatingChangeSetView = true;
            try
            {
                // Events stay off while clearing and refilling, so the bound tree gets one reset
                // from ResetBindings below rather than one notification per Clear and Add.
                m_AllChangeSets.RaiseListChangedEvents = false;
                m_AllChangeSets.Clear();

                if (m_TechnologyModificators != null)
                {
                    foreach (TechnologyModificator mod in m_TechnologyModificators.Values)
                    {
                        foreach (var set in mod.ChangeSets)
                        {
                            m_AllChangeSets.Add(set);
                        }

                        // HashSet.Add returns false for a list already observed, so repeated
                        // rebuilds never subscribe the same list twice.
                        if (m_ObservedChangeSetLists.Add(mod.ChangeSets))
                        {
                            // Follow the list so sets added or removed elsewhere show up here
                            mod.ChangeSets.ListChanged += ChangeSets_ListChanged;
                        }
                    }
                }

                m_AllChangeSets.RaiseListChangedEvents = true;
                m_AllChangeSets.ResetBindings();
                // The identical data source instance is not refreshed by DataSource
                if (!ReferenceEquals(m_TLModificatorRanges.DataSource, m_AllChangeSets))
                {
                    // On the first call the tree has no source yet, so it binds; every later call
                    // finds the same instance and takes the refresh branch.
                    m_TLModificatorRanges.DataSource = m_AllChangeSets;
                }
                else
                {
                    m_TLModificatorRanges.RefreshDataSource();
                }
            }
            finally
            {
                // Reset in finally so an exception during the rebuild does not leave the guard
                // set, which would make every later rebuild return at once.
                m_UpdatingChangeSetView = false;
            }
        }

        /// <summary>
        /// Any add, remove or item change in an observed modificator list rebuilds the whole
        /// flattened view, so sets added or removed through the modificators appear without further
        /// calls.
        /// </summary>
        private void ChangeSets_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateChangeSetView();
        }

        public Project Project
        {
            get { return m_Project; }
            set
            {
                // Reassigning the same project does nothing, so the setup below runs only when the
                // reference changes; assigning null just stores it.
                if (m_Project != value)
                {
                    m_Project = value;
                    if (m_Project != null)
                    {
                        // In the designer only the render manager is created; list setup, adapters
                        // and layout persistence need a live document.
                        if (!this.DesignMode)
                        {
                            AtomicChangeEditFormGrid.InitializeDisplayUnitSettings(m_Project.Doc);
                            InitializeTreeList();
                            InitializeMoveDetailsGrid();
                            // Must precede any column build, because ConfigureNodeTreeListColumns
                            // and ConfigureMoveDetailsColumns iterate m_Configs; SetDataSource
                            // therefore needs Project to be set first.
                            LoadConfigurations();

                            // Restores the ranges tree layout at once since its columns come from
                            // the designer; the other two grids restore theirs when their columns
                            // are built. Each call adds the column event handlers again.
                            InitializeColumnLayoutPersistence();
                            
                            m_TLModificatorRanges.FocusedNodeChanged += M_TLModificatorRanges_FocusedNodeChanged;
                            m_TLModificatorRanges.OptionsBehavior.Editable = true;
                        }
                        // From here on the preview handlers stop returning early, since they all
                        // test PreviewRenderManager for null.
                        PreviewRenderManager = new RenderManager(m_Project, true);
                        PreviewRenderManager.SimMode = false;
                        PreviewRenderManager.ShowToolpath = true;
                        PreviewRenderManager.ShowRapidMoves = true;
                        PreviewRenderManager.ShowNormalMeshes = false;
                        PreviewRenderManager.ShowNormals = false;
                        PreviewRenderManager.ShowInterpolatedNormals = false;
                    }
                }
            }
        }

        /// <summary>
        /// Releases what this control attached to other objects. Pending layouts are flushed before
        /// the timer is disposed, so a column change made in the last 750 ms is still stored. The
        /// ListChanged handlers are removed so the modificators' lists stop calling into this
        /// control and stop holding a reference to it.
        /// </summary>
        public void Cleanup()
        {
            CloseUndockedFlyouts();
            FlushColumnLayouts();
            if (m_ColumnLayoutSaveTimer != null)
            {
                m_ColumnLayoutSaveTimer.Dispose();
                m_ColumnLayoutSaveTimer = null;
            }
            if (m_PreviewUpdateTimer != null)
            {
                m_PreviewUpdateTimer.Stop();
                m_PreviewUpdateTimer.Dispose();
                m_PreviewUpdateTimer = null;
            }
            foreach (BindingList<ACAMNodeChangeSet> set in m_ObservedChangeSetLists)
            {
                set.ListChanged -= ChangeSets_ListChanged;
            }
            m_ObservedChangeSetLists.Clear();
            if (PreviewRenderManager != null)
            {
                PreviewRenderManager.Dispose();
                PreviewRenderManager = null;
            }
        }

        /// <summary>
        /// Puts each undocked flyout back. All three calls share one try, so an exception is logged
        /// and any undocker after the failing one is left as it is.
        /// </summary>
        private void CloseUndockedFlyouts()
        {
            try
            {
                if (m_AddMovesUndocker != null) m_AddMovesUndocker.Reattach(false);
                if (m_EditMovesUndocker != null) m_EditMovesUndocker.Reattach(false);
                if (m_EditModsUndocker != null) m_EditModsUndocker.Reattach(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while closing the undocked flyout windows of the Node editor.");
            }
        }

        /// <summary>
        /// Registers a saver per grid and routes each grid's column move and width events into
        /// QueueColumnLayout.
        /// </summary>
        private void InitializeColumnLayoutPersistence()
        {
            // Column layouts are stored per grid and restored once the columns exist
            m_ColumnLayoutSavers[ColumnLayoutKeyMoveDetails] = () => ColumnLayoutStore.Save(ColumnLayoutKeyMoveDetails, m_GVMoveDetails);
            m_ColumnLayoutSavers[ColumnLayoutKeyNodeTree] = () => ColumnLayoutStore.Save(ColumnLayoutKeyNodeTree, m_NodeTreeList);
            m_ColumnLayoutSavers[ColumnLayoutKeyRanges] = () => ColumnLayoutStore.Save(ColumnLayoutKeyRanges, m_TLModificatorRanges);

            // Each change fires more than once, so the stores are coalesced
            m_ColumnLayoutSaveTimer = new Timer { Interval = 750 };
            // The tick flushes every pending key and FlushColumnLayouts stops the timer, so one
            // burst of events leads to a single save per grid.
            m_ColumnLayoutSaveTimer.Tick += (s, e) => FlushColumnLayouts();
            m_GVMoveDetails.ColumnPositionChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyMoveDetails);
            m_GVMoveDetails.ColumnWidthChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyMoveDetails);
            m_NodeTreeList.ColumnPositionChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyNodeTree);
            m_NodeTreeList.ColumnWidthChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyNodeTree);
            m_TLModificatorRanges.ColumnPositionChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyRanges);
            m_TLModificatorRanges.ColumnWidthChanged += (s, e) => QueueColumnLayout(ColumnLayoutKeyRanges);

            // Wrapped in ApplyStoredColumnLayout so the width and position events raised by the
            // restore are not queued back as changes.
            ApplyStoredColumnLayout(() => ColumnLayoutStore.Restore(ColumnLayoutKeyRanges, m_TLModificatorRanges));
        }

        /// <summary>
        /// Rebuilds the node tree columns from the adapters and reapplies the stored order and
        /// widths. The flag keeps the column events of both steps out of the queue; finally clears
        /// it even if the restore throws, otherwise no later user change would be saved.
        /// </summary>
        private void RebuildNodeTreeListColumns()
        {
            m_SuspendColumnLayoutStore = true;
            try
            {
                ConfigureNodeTreeListColumns();
                ColumnLayoutStore.Restore(ColumnLayoutKeyNodeTree, m_NodeTreeList);
            }
            finally
            {
                m_SuspendColumnLayoutStore = false;
            }
        }

        /// <summary>
        /// Same pattern for the move grid, used when the grid is first bound and when SetUnits
        /// changes the decimals.
        /// </summary>
        private void RebuildMoveDetailsColumns()
        {
            m_SuspendColumnLayoutStore = true;
            try
            {
                ConfigureMoveDetailsColumns();
                ColumnLayoutStore.Restore(ColumnLayoutKeyMoveDetails, m_GVMoveDetails);
            }
            finally
            {
                m_SuspendColumnLayoutStore = false;
            }
        }

        private void ApplyStoredColumnLayout(Action restore)
        {
            m_SuspendColumnLayoutStore = true;
            try
            {
                restore();
            }
            finally
            {
                m_SuspendColumnLayoutStore = false;
            }
        }

        /// <summary>
        /// Marks a grid's layout for saving and restarts the timer, so the save happens 750 ms
        /// after the last change: a column drag raising width events every 100 ms for two seconds
        /// writes once, about 750 ms after the drag ends. The set keeps one entry per grid however
        /// many events arrive.
        /// </summary>
        private void QueueColumnLayout(string key)
        {
            if (m_SuspendColumnLayoutStore || m_ColumnLayoutSaveTimer == null)
            {
                return;
            }
            m_PendingColumnLayouts.Add(key);
            m_ColumnLayoutSaveTimer.Stop();
            m_ColumnLayoutSaveTimer.Start();
        }

        /// <summary>
        /// Runs each pending saver and empties the set; the timer is stopped first so it does not
        /// fire again for work done here. It iterates a copy so the set may change while savers
        /// run. If a saver throws, Clear is skipped and the keys stay pending for the next flush.
        /// </summary>
        private void FlushColumnLayouts()
        {
            try
            {
                if (m_ColumnLayoutSaveTimer != null)
                {
                    m_ColumnLayoutSaveTimer.Stop();
                }
                foreach (string key in m_PendingColumnLayouts.ToList())
                {
                    Action saver;
                    if (m_ColumnLayoutSavers.TryGetValue(key, out saver))
                    {
                        saver();
                    }
                }
                m_PendingColumnLayouts.Clear();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while storing the column layouts of the Node editor.");
            }
        }

        /// <summary>
        /// Prepares the node tree for the flat wrapper list: rows are linked by ID and ParentID
        /// into a hierarchy, column values come from the unbound-column handler, and selection
        /// drives preview and the modify action.
        /// </summary>
        private void InitializeTreeList()
        {
            // Read-only with multi-select, because the tree is only a picker: the
            // modify-technology action and the preview both work on the set of selected nodes.
            m_NodeTreeList.OptionsBehavior.Editable = false;
            m_NodeTreeList.OptionsSelection.MultiSelect = true;
            
            // Configure key and parent fields
            m_NodeTreeList.KeyFieldName = "ID";
            m_NodeTreeList.ParentFieldName = "ParentID";

            // Attach event handler for unbound columns
            m_NodeTreeList.CustomUnboundColumnData += NodeTreeList_CustomUnboundColumnData;

            m_NodeTreeList.SelectionChanged += m_NodeTreeList_SelectionChanged;
        }

        /// <summary>
        /// Wires the move grid for editing through unbound columns. ImmediateUpdateRowPosition
        /// false keeps an edited row where it is rather than repositioning it right after the value
        /// is posted.
        /// </summary>
        private void InitializeMoveDetailsGrid()
        {
            m_GVMoveDetails.OptionsBehavior.Editable = true;
            m_GVMoveDetails.OptionsBehavior.ImmediateUpdateRowPosition = false;
            m_GVMoveDetails.CustomUnboundColumnData += GVMoveDetails_CustomUnboundColumnData;
            m_GCMoveDetails.Enter += m_GCMoveDetails_Enter;
            m_GVMoveDetails.CustomColumnDisplayText += GVMoveDetails_CustomColumnDisplayText;
            // Both the selection and the focused column decide whether "Apply to selected" can
            // run, so both events update the button; the call below sets its initial state.
            m_GVMoveDetails.SelectionChanged += (s, e) => UpdateApplyMovesButtonState();
            m_GVMoveDetails.FocusedColumnChanged += (s, e) => UpdateApplyMovesButtonState();
            UpdateApplyMovesButtonState();
        }

        /// <summary>
        /// Copies the current decimals into the new adapter, so a SetUnits call made before Project
        /// was assigned still takes effect.
        /// </summary>
        private void LoadConfigurations()
        {
            m_Configs = new List<IACAMNodeGridDataAdapter> { 
                new ACAMMoveGridDataAdapter(this.Project.Doc) { LinearDecimals = m_LinearDecimals }
            };
        }

        /// <summary>
        /// Replaces the node tree contents. The column set depends on the node types now present,
        /// so the columns are rebuilt and the stored layout reapplied before the data is refreshed;
        /// every level is then expanded.
        /// </summary>
        public void SetDataSource(IEnumerable<ACAMNode> nodes)
        {
            m_RootNodes = nodes;
            m_VirtualList = new ACAMNodeVirtualList(m_RootNodes);
            // Binding the new list comes before the column build, which reads the node types from
            // m_VirtualList.
            m_NodeTreeList.DataSource = m_VirtualList;
            RebuildNodeTreeListColumns();
            m_NodeTreeList.RefreshDataSource();
            m_NodeTreeList.ExpandAll();
        }

        /// <summary>
        /// Builds Name and Type first; then, for each distinct node type in the list, every adapter
        /// accepting that type contributes its columns, and the first column with a given field
        /// name wins. Example: if two node types are both accepted by the same adapter, its columns
        /// are added once, because on the second type every field is already in addedFields.
        /// </summary>
        private void ConfigureNodeTreeListColumns()
        {
            m_NodeTreeList.Columns.Clear(); // Clear existing columns

            // Add default columns
            var nameColumn = new TreeListColumn
            {
                FieldName = "Name",
                Caption = "Name",
                UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String,
                Visible = true
            };
            m_NodeTreeList.Columns.Add(nameColumn);

            var typeColumn = new TreeListColumn
            {
                FieldName = "NodeType",
                Caption = "Type",
                UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String,
                Visible = true
            };
            m_NodeTreeList.Columns.Add(typeColumn);

            // Query configurations based on the node type
            var nodeTypesInTree = m_VirtualList.Cast<ACAMNodeWrapper>()
                                                             .Select(wrapper => wrapper.Node.GetType())
                                                             .Distinct();

            // Seeded with the fixed fields so an adapter that also declares Name or NodeType does
            // not add a second column for it.
            var addedFields = new HashSet<string>() { "Name", "NodeType" };

            foreach (var nodeType in nodeTypesInTree)
            {
                foreach (var config in m_Configs)
                {
                    if (config.NodeType.IsAssignableFrom(nodeType))
                    {
                        var columnInfos = config.GetTreeListColumns();
                        foreach (var columnInfo in columnInfos)
                        {
                            if (!addedFields.Contains(columnInfo.FieldName))
                            {
                                var column = new TreeListColumn
                                {
                                    FieldName = columnInfo.FieldName,
                                    Caption = columnInfo.Caption,
                                    Visible = true,
                                    UnboundType = columnInfo.UnboundType
                                };

                                // A null width leaves the tree's default width.
                                if (columnInfo.Width != null)
                                {
                                    column.Width = columnInfo.Width.Value;
                                }

                                m_NodeTreeList.Columns.Add(column);

                                addedFields.Add(columnInfo.FieldName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decimal places for length values; read by BuildLinearEditor and the display-text
        /// handler, and copied into the move adapter.
        /// </summary>
        private int m_LinearDecimals = 3;
        /// <summary>
        /// Grid layout savers by storage key, filled by InitializeColumnLayoutPersistence.
        /// </summary>
        private readonly Dictionary<string, Action> m_ColumnLayoutSavers = new Dictionary<string, Action>();
        /// <summary>
        /// Keys queued since the last flush; a set, so each grid is saved at most once per flush.
        /// </summary>
        private readonly HashSet<string> m_PendingColumnLayouts = new HashSet<string>();

        /// <summary>
        /// Only lengthDecimals affects this control. When it changes, the move adapter gets the new
        /// value and an already populated move grid has its columns and spin editor rebuilt; an
        /// empty grid gets the new value when its columns are first built.
        /// </summary>
        public void SetUnits(int lengthDecimals, linearUnitsType lenUnits, int angularDecimals, angularUnitsType angUnits, TimeUnits timeUnits)
        {
            if (m_LinearDecimals == lengthDecimals)
            {
                return;
            }

            m_LinearDecimals = lengthDecimals;

            if (m_Configs != null)
            {
                foreach (var cfg in m_Configs)
                {
                    if (cfg is ACAMMoveGridDataAdapter moveCfg)
                    {
                        moveCfg.LinearDecimals = m_LinearDecimals;
                    }
                }
            }

            // Recreate the detail grid so the repository editor formatting refreshes
            if (!this.DesignMode && m_Configs != null && m_GVMoveDetails != null && m_GVMoveDetails.Columns.Count > 0)
            {
                RebuildMoveDetailsColumns();
                m_GCMoveDetails.RefreshDataSource();
            }
        }

        /// <summary>
        /// Builds the spin editor shared by all float columns of the move grid. A negative decimals
        /// value is treated as 0. With 3 decimals the format is "F3", so 1.5 is edited as 1.500 and
        /// the numeric mask accepts 3 fraction digits. The range is open to both ends of decimal.
        /// </summary>
        private RepositoryItemSpinEdit BuildLinearEditor()
        {
            int decimals = m_LinearDecimals < 0 ? 0 : m_LinearDecimals;
            string fmt = string.Concat("F", decimals.ToString(CultureInfo.InvariantCulture));
            var editor = new RepositoryItemSpinEdit
            {
                IsFloatValue = true,
                MinValue = decimal.MinValue,
                MaxValue = decimal.MaxValue
            };
            editor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editor.DisplayFormat.FormatString = fmt;
            editor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editor.EditFormat.FormatString = fmt;
            editor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            editor.Mask.EditMask = fmt;
            editor.Mask.UseMaskAsDisplayFormat = false;
            return editor;
        }

        /// <summary>
        /// Recreates the move grid columns from every adapter that accepts ACAMMove. Each column's
        /// name and field get an "unbound_" prefix, which the unbound data handler and
        /// ApplyMoveValueToSelection strip to get the adapter field name. Columns are numbered in
        /// adapter order, and the stored layout may reorder them afterwards.
        /// </summary>
        private void ConfigureMoveDetailsColumns()
        {
            m_GVMoveDetails.Columns.Clear();
            // Old repository items are cleared too, because the previous spin editor carries the
            // previous number format.
            m_GCMoveDetails.RepositoryItems.Clear();

            // Number format this instance displays, built once for the whole grid
            var linearEditor = BuildLinearEditor();
            m_GCMoveDetails.RepositoryItems.Add(linearEditor);

            var addedFields = new HashSet<string>();
            int visibleIndex = 0;

            foreach (var config in m_Configs)
            {
                if (config.NodeType.IsAssignableFrom(typeof(ACAMMove)))
                {
                    var cols = config.GetGridColumns();

                    foreach (var colInfo in cols)
                    {
                        if (!addedFields.Contains(colInfo.FieldName))
                        {
                            addedFields.Add(colInfo.FieldName);
                            var col = m_GVMoveDetails.Columns.Add();
                            col.Name = "unbound_" + colInfo.FieldName;
                            col.FieldName = "unbound_" + colInfo.FieldName;
                            col.Caption = colInfo.Caption + " ";
                            // Only double and float columns get the spin editor; int columns keep
                            // the default editor, and columns of other types also set
                            // UnboundDataType so the grid knows the value type.
                            bool isFloat = colInfo.SystemValType == typeof(double) || colInfo.SystemValType == typeof(float);
                            bool isInt = colInfo.SystemValType == typeof(int);

                            if (isFloat || isInt)
                            {
                                col.UnboundType = ToGridColType(colInfo.UnboundType);
                                if (isFloat)
                                {
                                    col.ColumnEdit = linearEditor;
                                }
                            }
                            else
                            {
                                col.UnboundDataType = colInfo.SystemValType;
                                col.UnboundType = ToGridColType(colInfo.UnboundType);
                            }

                            col.Visible = true;
                            col.VisibleIndex = visibleIndex++;
                            if (colInfo.Width != null)
                            {
                                col.Width = colInfo.Width.Value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The adapters describe columns with the tree list's unbound type enum, while grid columns
        /// use the data library's one; this maps member by member, and any other value becomes
        /// Object.
        /// </summary>
        private UnboundColumnType ToGridColType(DevExpress.XtraTreeList.Data.UnboundColumnType ct)
        {
            switch (ct)
            {
                case DevExpress.XtraTreeList.Data.UnboundColumnType.Object: return UnboundColumnType.Object;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.DateTime: return UnboundColumnType.DateTime;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal: return UnboundColumnType.Decimal;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.Integer: return UnboundColumnType.Integer;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean: return UnboundColumnType.Boolean;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.String: return UnboundColumnType.String;
                case DevExpress.XtraTreeList.Data.UnboundColumnType.Bound: return UnboundColumnType.Bound;
                default: return UnboundColumnType.Object;
            }
        }

        /// <summary>
        /// Decides whether an edited value differs from the stored one. Two nulls are equal, one
        /// null is not. Values of the listed numeric types compare as double, so a stored 2.5
        /// double and an entered 2.5m decimal are equal and nothing is written. Everything else
        /// uses object.Equals, so int 2 and string "2" differ.
        /// </summary>
        private static bool ValuesEqualForEdit(object current, object edited)
        {
            if (current == null || edited == null)
            {
                return current == null && edited == null;
            }

            // The box hands a spun value over as a different type than the model keeps,
            // so compare numerics numerically instead of by type.
            bool currentNumeric = current is double || current is float || current is decimal || current is int || current is long;
            bool editedNumeric = edited is double || edited is float || edited is decimal || edited is int || edited is long;
            if (currentNumeric && editedNumeric)
            {
                try
                {
                    return Convert.ToDouble(current) == Convert.ToDouble(edited);
                }
                catch
                {
                    // A failed conversion counts as different, so the caller writes the value.
                    return false;
                }
            }
            return object.Equals(current, edited);
        }

        /// <summary>
        /// Display text for Decimal unbound columns without trailing zeros: with 3 decimals the
        /// pattern is "0.###", so 1.5 shows as 1.5, 2 as 2 and 1.23456 as 1.235, with the current
        /// culture's separator. Strings, nulls and other column types keep the default text, and a
        /// conversion error is swallowed, leaving the default text as well.
        /// </summary>
        private void GVMoveDetails_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column == null || e.Column.UnboundType != UnboundColumnType.Decimal || e.Value == null || e.Value is string)
                {
                    return;
                }

                int decimals = m_LinearDecimals < 0 ? 0 : m_LinearDecimals;
                string pattern = decimals > 0 ? "0." + new string('#', decimals) : "0";
                e.DisplayText = Convert.ToDouble(e.Value).ToString(pattern, CultureInfo.CurrentCulture);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rows of the move grid, one wrapper per move of the focused change set. The grid's list
        /// source index is the index into this list, which the unbound handler relies on; sorting
        /// is switched off in the designer.
        /// </summary>
        private List<ACAMMoveWrapper> m_RangeMoves = new List<ACAMMoveWrapper>();
        /// <summary>
        /// Moves last selected in the move grid, refilled by its selection handler.
        /// </summary>
        private List<ACAMMove> m_RangeDetailMoves = new List<ACAMMove>();
        /// <summary>
        /// Supplies and accepts every unbound cell of the move grid; rows outside m_RangeMoves are
        /// ignored. Reads take the first adapter that accepts the node and returns a non-null
        /// value. Writes go through the first accepting adapter into the aggregator of the change
        /// set focused in the ranges tree at write time, and are logged and dropped when no set is
        /// focused or no adapter fits.
        /// </summary>
        private void GVMoveDetails_CustomUnboundColumnData(object sender,
    DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.ListSourceRowIndex < 0 || e.ListSourceRowIndex >= m_RangeMoves.Count)
            {
                return;
            }

            try
            {
                ACAMNode node = m_RangeMoves[e.ListSourceRowIndex].Move;
                if (node == null)
                {
                    return;
                }

                // ---- GET ----
                if (e.IsGetData)
                {
                    foreach (var cfg in m_Configs)
                    {
                        if (cfg.NodeType.IsAssignableFrom(node.GetType()))
                        {
                            string fieldName = e.Column.FieldName.Replace("unbound_", "");
                            object val = cfg.GetValue(node, fieldName);

                            // A null leaves the loop running so a later adapter may supply the
                            // value; if none does, the cell stays empty.
                            if (val != null)
                            {
                                // Convert float/double to decimal for DevExpress editor
                                if (e.Column.UnboundType == UnboundColumnType.Decimal)
                                {
                                    // Decimal columns receive decimal values, which the spin
                                    // editor expects; a double 0.1 becomes 0.1m.
                                    if (val is float || val is double)
                                        val = Convert.ToDecimal(val);
                                }

                                e.Value = val;
                                return;
                            }
                        }
                    }
                }
                // ---- SET ----
                if (e.IsSetData)
                {
                    string fieldName = e.Column.FieldName.Replace("unbound_", "");
                    // Write the entered value into the change set of the focused row of the
                    // modifications tree.
                    TreeListNode focusedRangeNode = m_TLModificatorRanges.FocusedNode;
                    ACAMNodeChangeSet targetChangeSet = focusedRangeNode != null
                        ? m_TLModificatorRanges.GetDataRecordByNode(focusedRangeNode) as ACAMNodeChangeSet
                        : null;
                    if (targetChangeSet == null)
                    {
                        Log.Warning("Node editor: {Field} discarded, no change set is focused in the range list.", fieldName);
                        return;
                    }

                    foreach (var cfg in m_Configs)
                    {
                        if (cfg.NodeType.IsAssignableFrom(node.GetType()))
                        {
                            // Writing back an unchanged value would only add an empty atomic change
                            object current = cfg.GetValue(node, fieldName);
                            if (!ValuesEqualForEdit(current, e.Value))
                            {
                                cfg.SetValue(node, fieldName, e.Value, targetChangeSet.ChangeAggregator);
                            }
                            else
                            {
                                Log.Debug("Node editor: {Field} not written, entered value {Entered} equals the current one {Current}.", fieldName, e.Value, current);
                            }

                            // Only the first accepting adapter is used for writing, whether or not
                            // it wrote.
                            return;
                        }
                    }

                    Log.Warning("Node editor: {Field} discarded, no grid adapter handles node type {NodeType}.", fieldName, node.GetType().Name);
                }

            }
            catch (Exception ex)
            {
                // An exception from an adapter is logged and the cell keeps its previous value.
                Log.Error(ex, "Problem while setting move details value in Node editor.");
            }
        }

        /// <summary>
        /// Values for the node tree's unbound columns. Name is shown only for parent nodes and is
        /// empty for all others; Type is the runtime class name; any other field comes from the
        /// first adapter accepting the node, even when it returns null.
        /// </summary>
        private void NodeTreeList_CustomUnboundColumnData(object sender, TreeListCustomColumnDataEventArgs e)
        {

            try { 
            if (e.IsGetData)
            {
                ACAMNodeWrapper wrapper = m_NodeTreeList.GetDataRecordByNode(e.Node) as ACAMNodeWrapper;
                if (wrapper != null)
                {
                    var node = wrapper.Node;

                    if (e.Column.FieldName == "Name")
                    {
                        ACAMParentNode nd = node as ACAMParentNode;

                        if (nd != null)
                        {
                            e.Value = nd.Name;
                        }
                        else
                        {
                            e.Value = string.Empty;
                        }

                        return;
                    }
                    else if (e.Column.FieldName == "NodeType")
                    {
                        e.Value = node.GetType().Name;

                        return;
                    }

                    
                    foreach (var cfg in m_Configs)
                    {
                        if (cfg.NodeType.IsAssignableFrom(node.GetType()))
                        {
                            e.Value = cfg.GetValue(node, e.Column.FieldName);
                            return;
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while providing unbound column data in Node editor.");
            }
        }

        private void m_NodeTreeList_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the node tree to a new list over the same roots with the given predicate; the
        /// columns built by SetDataSource stay as they are. Before SetDataSource a filter has no
        /// effect.
        /// </summary>
        public void SetFilter(Predicate<ACAMNode> filter)
        {
            if (m_RootNodes != null)
            {
                // Create new filtered wrapper list
                m_VirtualList = new ACAMNodeVirtualList(m_RootNodes) { Filter = filter };

                // Rebind to TreeList
                m_NodeTreeList.DataSource = m_VirtualList;

                // Refresh UI
                m_NodeTreeList.RefreshDataSource();
                m_NodeTreeList.ExpandAll();
            }
        }

        /// <summary>
        /// Runs on every node-tree selection change and when the tree gains focus. Scope nodes and
        /// the modify button update at once; the viewport preview waits for the debounce timer.
        /// Nothing happens while another list owns the preview.
        /// </summary>
        private void m_NodeTreeList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.PreviewRenderManager == null || m_ActivePreviewSource != PreviewSource.NodeTree)
                {
                    return;
                }

                UpdateSelectedScopeNodes(m_NodeTreeList.Selection);
                m_SBModifyTechnology.Enabled = CanModifyTechnologyForTreeSelection();

                // Debounce the preview: rebuilding it per selected row stalls the UI for large selections.
                if (m_PreviewUpdateTimer == null)
                {
                    m_PreviewUpdateTimer = new Timer { Interval = 80 };
                    // One-shot: the tick stops the timer before rebuilding, so each burst yields
                    // one preview.
                    m_PreviewUpdateTimer.Tick += (s, args) =>
                    {
                        m_PreviewUpdateTimer.Stop();
                        UpdateNodeTreeSelectionPreview();
                    };
                }
                // Restarting on each event pushes the rebuild 80 ms past the last one, so
                // selecting 500 rows with events a few milliseconds apart rebuilds once.
                m_PreviewUpdateTimer.Stop();
                m_PreviewUpdateTimer.Start();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while changing NodeTreeList selection in Node editor.");
            }
        }

        /// <summary>
        /// Fills the preview with the moves behind the tree selection. A pure scope selection shows
        /// the moves each scope's technology change processes; a single row shows that move or all
        /// moves under that parent; a mixed multi-selection shows the selected moves plus the moves
        /// under selected parents. An empty selection leaves the preview empty; the viewport is
        /// then regenerated and repainted.
        /// </summary>
        private void UpdateNodeTreeSelectionPreview()
        {
            try
            {
                if (this.PreviewRenderManager == null || m_ActivePreviewSource != PreviewSource.NodeTree)
                {
                    return;
                }

                PreviewRenderManager.Selection.Clear();

                TreeListMultiSelection currentSelection = m_NodeTreeList.Selection;
                if (currentSelection.Count > 0)
                {
                    List<ACAMMove> previewMoves = null;
                    // m_SelectedScopeNodes was computed by the selection handler for this same
                    // selection.
                    if (m_SelectedScopeNodes.Count > 0)
                    {
                        // A scope shows the moves its technology change processes
                        previewMoves = m_SelectedScopeNodes
                            .SelectMany(g => g.GetElements<ACAMMove>(true, false)
                                .Where(m => ScopeTechnologyModification.IsProcessingMove(m, g)))
                            .Distinct()
                            .ToList();
                    }
                    else if (currentSelection.Count == 1)
                    {
                        ACAMNodeWrapper wrapper = m_NodeTreeList.GetDataRecordByNode(currentSelection[0]) as ACAMNodeWrapper;
                        if (wrapper != null)
                        {
                            ACAMMove move = wrapper.Node as ACAMMove;
                            if (move != null)
                            {
                                previewMoves = new List<ACAMMove> { move };
                            }
                            else
                            {
                                ACAMParentNode parent = wrapper.Node as ACAMParentNode;
                                if (parent != null)
                                {
                                    previewMoves = parent.GetElements<ACAMMove>(true, false).ToList();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Distinct drops a move counted twice, as when a move and its parent are
                        // both selected.
                        previewMoves = currentSelection.Cast<TreeListNode>()
                            .Select(n => (m_NodeTreeList.GetDataRecordByNode(n) as ACAMNodeWrapper)?.Node)
                            .ToList()
                            .SelectMany<ACAMNode, ACAMMove>(n =>
                            {
                                ACAMMove move = n as ACAMMove;
                                if (move != null)
                                {
                                    return new ACAMMove[] { move };
                                }
                                ACAMParentNode parent = n as ACAMParentNode;
                                if (parent != null)
                                {
                                    return parent.GetElements<ACAMMove>(true, false);
                                }
                                return Enumerable.Empty<ACAMMove>();
                            })
                            .Distinct()
                            .ToList();
                    }

                    if (previewMoves != null && previewMoves.Count > 0)
                    {
                        PreviewRenderManager.Selection.AddRange(previewMoves);
                    }
                }

                // Entities are rebuilt from the new selection, then regenerated and repainted; a
                // null Project or Viewport skips the last two steps.
                PreviewRenderManager.UpdateRenderEntities();
                this.Project?.Viewport?.Entities.Regen();
                this.Project?.Viewport?.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while changing NodeTreeList selection preview in Node editor.");
            }
        }

        /// <summary>
        /// Refocusing a change set always reloads the move grid, and redraws the preview only if
        /// the ranges tree owns it.
        /// </summary>
        private void M_TLModificatorRanges_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (m_ActivePreviewSource == PreviewSource.ModificatorRanges)
                {
                    UpdateModificatorRangePreview();
                }
                UpdateMovesDetailsList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while changing focused node in ModificatorRanges TreeList in Node editor.");
            }
        }

        /// <summary>
        /// Whether the modify action applies to the tree selection: no for an empty selection; yes
        /// for any pure scope selection or more than one row; for a single row only if it is a
        /// move. So one Layer row gives true through the scope rule, and one non-scope parent gives
        /// false.
        /// </summary>
        private bool CanModifyTechnologyForTreeSelection()
        {
            TreeListMultiSelection currentSelection = m_NodeTreeList.Selection;
            if (currentSelection.Count == 0)
            {
                return false;
            }

            // A selected scope (path, layer or operation group) applies its technology to
            // all layers and moves it contains, so no single-line-move limitation applies
            if (m_SelectedScopeNodes.Count > 0)
            {
                return true;
            }

            if (currentSelection.Count > 1)
            {
                return true; // Multi-selection across different lines/elements
            }

            TreeListNode singleNode = currentSelection[0];
            ACAMNodeWrapper wrapper = m_NodeTreeList.GetDataRecordByNode(singleNode) as ACAMNodeWrapper;
            ACAMNode node = wrapper?.Node;
            return node is ACAMMove;
        }

        /// <summary>
        /// Stores the topmost scopes of the selection, or nothing if any selected row is not a
        /// scope. The memo is reset first so operation groups are looked up afresh for this pass.
        /// Example: selecting a layer and a path inside it keeps only the layer, because walking
        /// the path's parents reaches the selected layer.
        /// </summary>
        private void UpdateSelectedScopeNodes(TreeListMultiSelection selectedNodes)
        {
            m_SelectedScopeNodes.Clear();
            BeginScopeLookupPass();
            if (selectedNodes == null || selectedNodes.Count == 0)
            {
                return;
            }

            // A selection that mixes scope nodes with moves is not a pure scope selection
            List<ACAMParentNode> selectedGroups = new List<ACAMParentNode>();
            foreach (TreeListNode node in selectedNodes)
            {
                ACAMNodeWrapper wrapper = m_NodeTreeList.GetDataRecordByNode(node) as ACAMNodeWrapper;
                ACAMParentNode group = wrapper?.Node as ACAMParentNode;
                if (group == null || ScopeKindOf(group) == null)
                {
                    // One non-scope row ends the pass with the list empty, so the selection is
                    // treated as moves.
                    return;
                }
                selectedGroups.Add(group);
            }

            HashSet<ACAMParentNode> selectedSet = new HashSet<ACAMParentNode>(selectedGroups);

            // Nested scopes are already modified by their selected ancestor, so only the
            // highest selected scopes are kept.
            foreach (ACAMParentNode group in selectedGroups)
            {
                bool hasSelectedAncestor = false;
                for (ACAMNode parent = group.Parent; parent != null; parent = parent.Parent)
                {
                    ACAMParentNode parentGroup = parent as ACAMParentNode;
                    if (parentGroup != null && selectedSet.Contains(parentGroup))
                    {
                        hasSelectedAncestor = true;
                        break;
                    }
                }
                if (!hasSelectedAncestor)
                {
                    m_SelectedScopeNodes.Add(group);
                }
            }
        }

        // The scope kind of a group node, or null if the group is no scope.
        private ACAMNodeChangeScope? ScopeKindOf(ACAMParentNode group)
        {
            if (group == null)
            {
                return null;
            }

            // Path and Layer are identified by type alone; no project walk needed.
            if (group is Path)
            {
                return ACAMNodeChangeScope.Path;
            }
            if (group is Layer)
            {
                return ACAMNodeChangeScope.Layer;
            }

            // Operation groups are identified by the feature that owns them. One lookup per pass.
            if (m_OperationGroups == null)
            {
                m_OperationGroups = new HashSet<ACAMParentNode>();
                if (this.Project != null)
                {
                    // Features that are not ACAMFeature are skipped by OfType, and features
                    // without a group add nothing.
                    foreach (ACAMFeature feature in this.Project.Features.RecursiveFeaturesInOrder.OfType<ACAMFeature>())
                    {
                        if (feature.CAMGroup != null)
                        {
                            m_OperationGroups.Add(feature.CAMGroup);
                        }
                    }
                }
            }
            return m_OperationGroups.Contains(group) ? ACAMNodeChangeScope.Operation : (ACAMNodeChangeScope?)null;
        }

        // Scope lookup memoized for the current UI pass, so a re-query during the same
        // pass does not repeat the project-wide feature search.
        private void BeginScopeLookupPass()
        {
            // Dropping the memo makes the next ScopeKindOf rebuild it, so features added or
            // removed between passes are seen.
            m_OperationGroups = null;
        }

        /// <summary>
        /// Creates technology change sets for the tree selection. The selection is re-evaluated,
        /// and a pending preview rebuild runs now, because the move branch reads its moves from the
        /// preview selection rather than from the tree. Scopes get scope change sets; otherwise the
        /// previewed moves are grouped by job and each job becomes one span.
        /// </summary>
        private void m_SBModifyTechnology_Click(object sender, EventArgs e)
        {
            try
            {
                if (TechnologyModificators == null)
                    return;

                UpdateSelectedScopeNodes(m_NodeTreeList.Selection);
                if (m_PreviewUpdateTimer != null && m_PreviewUpdateTimer.Enabled)
                {
                    m_PreviewUpdateTimer.Stop();
                    UpdateNodeTreeSelectionPreview();
                }

                // A selected scope (path, layer, ...) applies its technology to all layers it contains.
                if (m_SelectedScopeNodes.Count > 0)
                {
                    CreateScopeChangeSets(m_SelectedScopeNodes);
                    UpdateChangeSetView();
                    return;
                }

                // The preview selection holds what the node tree filled while it owns the preview.
                var processingMoves = PreviewRenderManager.Selection.OfType<ACAMMove>().ToList();
                if (processingMoves.Count == 0)
                    return;
                foreach (var grouping in processingMoves.GroupBy(m => m.ParentJob))
                {
                    var job = grouping.Key;

                    // A job without a CAM setup gets no change set.
                    var setup = Project.CAMSetups.FirstOrDefault(s => s.Job == job);
                    if (setup == null)
                        continue;

                    if (!TechnologyModificators.TryGetValue(setup, out var technologyModificator))
                    {
                        // A setup without a modificator gets a new one named after the setup,
                        // added to the shared dictionary.
                        technologyModificator = new TechnologyModificator(Project, setup.Name + " Modifications");
                        TechnologyModificators.Add(setup, technologyModificator);
                    }

                    var moves = grouping.ToList();
                    if (!moves.Any())
                        continue;

                    // The span runs from the first to the last move of the group in preview order.
                    // Example: previewed moves A3 and A7 of job A and B2 of job B give one span
                    // from A3 to A7 and one from B2 to B2.
                    var span = new ModificatorSpan(
                        new ACAMNodeReference(Project, moves.First()),
                        new ACAMNodeReference(Project, moves.Last()));

                    var cs = new ACAMNodeChangeSet(ACAMNodeChangeType.Technology, span);
                    // Adding raises ListChanged on an observed list, so the view may already
                    // rebuild here; the call below also covers lists of modificators created in
                    // this click, which are not observed yet.
                    technologyModificator.ChangeSets.Add(cs);
                }

                UpdateChangeSetView();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while creating changeset node.");
            }
        }

        /// <summary>
        /// Adds one scope change set per group that is a scope, has a setup for its job and has no
        /// non-range set in the same modificator yet. Existing targets are collected once per
        /// modificator and new groups join that set, so selecting layer L twice in one call, or
        /// again later, still yields a single set.
        /// </summary>
        private void CreateScopeChangeSets(IEnumerable<ACAMParentNode> groups)
        {
            // Sets per modificator, to test duplicates without rescanning the whole list per group
            var existingByJob = new Dictionary<TechnologyModificator, HashSet<ACAMParentNode>>();
            BeginScopeLookupPass();
            foreach (ACAMParentNode group in groups)
            {
                ACAMNodeChangeScope? scope = ScopeKindOf(group);
                if (scope == null)
                {
                    continue;
                }

                // Setups are matched by the group's ParentJob; the first match is used.
                CAMSetup setup = this.Project.CAMSetups.FirstOrDefault(s => s.Job == group.ParentJob);
                if (setup == null)
                {
                    continue;
                }

                if (!TechnologyModificators.TryGetValue(setup, out TechnologyModificator technologyModificator))
                {
                    technologyModificator = new TechnologyModificator(Project, setup.Name + " Modifications");
                    TechnologyModificators.Add(setup, technologyModificator);
                }

                // A scope that already has a set in the same modificator gets no second one.
                HashSet<ACAMParentNode> existingTargets;
                if (!existingByJob.TryGetValue(technologyModificator, out existingTargets))
                {
                    existingTargets = new HashSet<ACAMParentNode>();
                    foreach (ACAMNodeChangeSet count in technologyModificator.ChangeSets)
                    {
                        // Move-range sets have no scope group and take no part in the duplicate
                        // test.
                        if (count.Scope != ACAMNodeChangeScope.MoveRange)
                        {
                            ACAMParentNode countScope = count.ResolveScopeGroup();
                            if (countScope != null)
                            {
                                existingTargets.Add(countScope);
                            }
                        }
                    }
                    existingByJob[technologyModificator] = existingTargets;
                }
                if (!existingTargets.Add(group))
                {
                    continue;
                }

                var reference = new ACAMNodeReference(Project, group, true);
                technologyModificator.ChangeSets.Add(new ACAMNodeChangeSet(ACAMNodeChangeType.Technology, (ACAMNodeChangeScope)scope, reference));
            }
        }

        /// <summary>
        /// Removes the focused change set: its changes are rolled back, then it leaves every
        /// modificator that holds it. The removal raises ListChanged, which rebuilds the tree as
        /// well. m_RangeMoves is cleared so the grid does not keep wrappers of the removed set's
        /// moves.
        /// </summary>
        private void m_SBRemoveRange_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode currentSelection = m_TLModificatorRanges.FocusedNode;
                if (currentSelection != null)
                {
                    var node = m_TLModificatorRanges.GetDataRecordByNode(currentSelection);

                    ACAMNodeChangeSet changeSet = node as ACAMNodeChangeSet;

                    if (changeSet != null)
                    {
                        // Undo the changeset from the Technology denefinition
                        m_TechnologyModificators.Values.ToList().ForEach(mod =>
                        {
                            if (mod.ChangeSets.Contains(changeSet))
                            {
                                changeSet.RollbackChanges();
                                mod.ChangeSets.Remove(changeSet);
                            }
                        });

                        m_RangeMoves.Clear();
                    }

                    UpdateChangeSetView();
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while removing changeset node.");
            }
        }

        /// <summary>
        /// Focusing the ranges tree hands it the preview and shows the focused set's moves in both
        /// the viewport and the grid.
        /// </summary>
        private void m_TLModificatorRanges_Enter(object sender, EventArgs e)
        {
            try
            {
                m_ActivePreviewSource = PreviewSource.ModificatorRanges;
                UpdateModificatorRangePreview();
                UpdateMovesDetailsList();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while entering ModificatorRanges TreeList in Node editor.");
            }
        }

        /// <summary>
        /// Replays the selection handler so the preview switches back to the current tree
        /// selection.
        /// </summary>
        private void m_NodeTreeList_Enter(object sender, EventArgs e)
        {
            try
            {
                m_ActivePreviewSource = PreviewSource.NodeTree;
                m_NodeTreeList_SelectionChanged(m_NodeTreeList, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while entering NodeTreeList in Node editor.");
            }
        }

        /// <summary>
        /// Calls the selection handler with a Refresh event for the first selected row; the handler
        /// reads the selection from the grid itself, not from these arguments.
        /// </summary>
        private void m_GCMoveDetails_Enter(object sender, EventArgs e)
        {
            try
            {
                m_ActivePreviewSource = PreviewSource.MoveDetails;
                m_GVMoveDetails_SelectionChanged(sender, new DevExpress.Data.SelectionChangedEventArgs(
                                     CollectionChangeAction.Refresh,
                                     m_GVMoveDetails.GetSelectedRows().FirstOrDefault()));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while entering MoveDetails grid in Node editor.");
            }
        }

        /// <summary>
        /// Loads the focused change set's moves into the move grid; without a focused set the grid
        /// keeps its rows. The same list instance is refilled, so columns are rebuilt and bound
        /// only on the first load and later loads only refresh.
        /// </summary>
        private void UpdateMovesDetailsList()
        {
            try
            {
                TreeListNode currentSelection = m_TLModificatorRanges.FocusedNode;
                if (currentSelection != null)
                {
                    ACAMNodeChangeSet changeSet = m_TLModificatorRanges.GetDataRecordByNode(currentSelection) as ACAMNodeChangeSet;

                    if (changeSet != null)
                    {
                        // moves must already exist before buildung the array(s)
                        ApplyOwningModificator(changeSet);
                        m_RangeMoves.Clear();
                        foreach(ACAMMove move in changeSet.GetMoves())
                            m_RangeMoves.Add(new ACAMMoveWrapper(move, changeSet.ChangeAggregator));
                        if (!ReferenceEquals(m_GCMoveDetails.DataSource, m_RangeMoves))
                        {
                            RebuildMoveDetailsColumns();
                            m_GCMoveDetails.DataSource = m_RangeMoves;
                        }
                        m_GCMoveDetails.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while range preview in Node editor.");
            }
        }

        /// <summary>
        /// Applies the whole modificator that owns the set, so its moves reflect every change of
        /// that modificator; a set owned by none is applied alone. Without modificators nothing is
        /// applied.
        /// </summary>
        private void ApplyOwningModificator(ACAMNodeChangeSet changeSet)
        {
            if (m_TechnologyModificators == null)
            {
                return;
            }

            // Apply the technology modificator that owns the set, or the set alone.
            TechnologyModificator owningModificator = m_TechnologyModificators.Values
                .FirstOrDefault(m => m.ChangeSets.Contains(changeSet));
            
            if (owningModificator != null)
            {
                owningModificator.Apply();
            }
            else
            {
                changeSet.ApplyChanges();
            }
        }

        /// <summary>
        /// Shows the moves of the focused change set, or nothing if no set is focused; used by the
        /// ranges tree and as the move grid's fallback.
        /// </summary>
        private void UpdateModificatorRangePreview()
        {
            try
            {
                if (PreviewRenderManager == null)
                {
                    return;
                }

                PreviewRenderManager.Selection.Clear();

                TreeListNode currentSelection = m_TLModificatorRanges.FocusedNode;
                if (currentSelection != null)
                {
                    ACAMNodeChangeSet changeSet = m_TLModificatorRanges.GetDataRecordByNode(currentSelection) as ACAMNodeChangeSet;

                    if (changeSet != null)
                    {
                        PreviewRenderManager.Selection.AddRange(changeSet.GetMoves());
                    }
                }
                PreviewRenderManager.UpdateRenderEntities();
                this.Project?.Viewport?.Entities.Regen();
                this.Project?.Viewport?.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while range preview in Node editor.");
            }
        }

        /// <summary>
        /// Row type for the chart: Index gives the x position, and the value properties are bound
        /// by name as data members.
        /// </summary>
        private class ChartMoveWrapper
        {
            private readonly ACAMMove m_Move;

            public int Index { get; }
            public double FeedRate => m_Move.FeedRate;
            public double PowerLevel => m_Move.FeedRate;

            public ChartMoveWrapper(ACAMMove move, int index)
            {
                m_Move = move;
                Index = index;
            }
        }
        /// <summary>
        /// Turns the grid selection into moves, highlights them when the grid owns the preview, and
        /// plots their feed rate whatever the preview source. Points are numbered by position in
        /// the selection: selecting rows 4, 9 and 12 plots x = 0, 1, 2.
        /// </summary>
        private void m_GVMoveDetails_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (PreviewRenderManager == null)
                {
                    return;
                }
                List<ACAMMove> detailMoves = m_GVMoveDetails.GetSelectedRows()
                   .Select(i => (m_GVMoveDetails.GetRow(i) as ACAMMoveWrapper).Move)
                   .Where(m => m != null)
                   .ToList();
                if (m_ActivePreviewSource == PreviewSource.MoveDetails)
                {
                    PreviewRenderManager.Selection.Clear();
                    if (detailMoves.Any())
                    {
                        PreviewRenderManager.Selection.AddRange(detailMoves);
                    }
                    else
                    {
                        // No specific move is selected, so fall back to the whole change set
                        UpdateModificatorRangePreview();
                    }
                    PreviewRenderManager.UpdateRenderEntities();
                    this.Project?.Viewport?.Entities.Regen();
                    this.Project?.Viewport?.Invalidate();
                }
                
                List<ChartMoveWrapper> plotData = detailMoves.Select((move, index) => new ChartMoveWrapper(move, index)).ToList();

                m_RangeDetailMoves.Clear();
                m_RangeDetailMoves.AddRange(detailMoves);

                // Plot data
                Series feedSeries = m_MoveValuesPlot.Series["Feedrate"];
                // The series is looked up by name; the chart reads Index as argument and FeedRate
                // as value.
                feedSeries.DataSource = plotData;
                feedSeries.ArgumentScaleType = ScaleType.Numerical;
                feedSeries.ArgumentDataMember = nameof(ChartMoveWrapper.Index);
                feedSeries.ValueScaleType = ScaleType.Numerical;
                feedSeries.ValueDataMembers.AddRange(new string[] { nameof(ChartMoveWrapper.FeedRate) });

                Series powerSeries = m_MoveValuesPlot.Series["Power"];

                if(powerSeries != null)
                {
                    powerSeries.Visible = false;
                }

                
                m_MoveValuesPlot.RefreshData();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while updating move details plot in Node editor.");
            }
        }

        /// <summary>
        /// Shows the node picker flyout anchored to the add button. If it is already attached it is
        /// hidden and detached first, so each click shows it afresh; the tree is then fully
        /// expanded.
        /// </summary>
        private void m_SBAddMoves_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggle behavior: close if it is currently shown
                if (m_FPAddMoves.OwnerControl != null)
                {
                    m_FPAddMoves.HideBeakForm();
                    m_FPAddMoves.OwnerControl = null;
                }

                // Attach the flyout to the button
                m_FPAddMoves.OwnerControl = m_SBAddMoves;

                // Show the flyout panel
                m_FPAddMoves.ShowBeakForm();
                this.m_NodeTreeList.ExpandAll();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while showing add moves flyout in Node editor.");
            }
        }

        /// <summary>
        /// Dispatches on the button tag: "ModifyMoves" runs the modify-technology action on the
        /// tree selection and "CloseFlyout" hides the panel; other tags do nothing.
        /// </summary>
        private void m_FPAddMoves_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.Tag as string == "ModifyMoves")
                {
                    m_SBModifyTechnology_Click(sender, e);
                }
                else if (e.Button.Tag as string == "CloseFlyout")
                {
                    m_FPAddMoves.HideBeakForm();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while handling flyout button click in Node editor.");
            }
        }

        /// <summary>
        /// "CloseFlyout" hides the panel; "ApplyMovesToSelected", the button added in the
        /// constructor, copies a value across the selected rows.
        /// </summary>
        private void m_FPEditMoves_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.Tag as string == "CloseFlyout")
                {
                    m_FPEditMoves.HideBeakForm();
                }
                else if (e.Button.Tag as string == "ApplyMovesToSelected")
                {
                    ApplyMoveValueToSelection();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while handling flyout button click in Node editor.");
            }
        }

        /// <summary>
        /// Copies the focused column's value from the topmost selected row to the other selected
        /// rows. It needs an editable focused column, at least two real rows and a focused change
        /// set. Example: rows 2, 5 and 7 selected on a feed rate column write row 2's value to the
        /// moves of rows 5 and 7, skipping any that already hold it.
        /// </summary>
        private void ApplyMoveValueToSelection()
        {
            try
            {
                GridView view = m_GVMoveDetails;

                var focusedColumn = view.FocusedColumn;
                if (focusedColumn == null || !focusedColumn.OptionsColumn.AllowEdit)
                {
                    return;
                }

                // A still open edit box has not pushed its value into the focused row yet, and
                // the source value is read from that row below.
                view.PostEditor();
                view.UpdateCurrentRow();

                var selected = view.GetSelectedRows();
                if (selected == null)
                {
                    return;
                }

                // Negative handles are group rows, which carry no move.
                List<int> selectedHandles = selected.Where(h => h >= 0).ToList();
                if (selectedHandles.Count < 2)
                {
                    return; // Copying onto a single selected row does not make sense
                }

                TreeListNode currentSelection = m_TLModificatorRanges.FocusedNode;
                ACAMNodeChangeSet changeSet = m_TLModificatorRanges.GetDataRecordByNode(currentSelection) as ACAMNodeChangeSet;
                if (changeSet == null)
                {
                    return;
                }

                // The source value is the value of the first selected row.
                int sourceHandle = selectedHandles.Min();
                object sourceValue = view.GetRowCellValue(sourceHandle, focusedColumn);

                // When every move of a scope set is selected, the value is stored once for the
                // scope through the adapter rather than as one change per move.
                if (changeSet.Scope != ACAMNodeChangeScope.MoveRange && selectedHandles.Count == m_RangeMoves.Count)
                {
                    // All moves of a scope are selected, so the value is set once for the scope.
                    IACAMNodeGridDataAdapter adapter = m_Configs.FirstOrDefault(c => c.NodeType.IsAssignableFrom(typeof(ACAMMove)));
                    if (adapter != null)
                    {
                        // The prefix is stripped to get the adapter field name.
                        adapter.SetScopeValue(changeSet, focusedColumn.FieldName.Replace("unbound_", ""), sourceValue);
                    }
                    m_GCMoveDetails.RefreshDataSource();
                    UpdateApplyMovesButtonState();
                    return;
                }

                // Otherwise this writes an atomic change per selected move.
                List<ACAMMove> targets = selectedHandles
                    .Where(h => h != sourceHandle)
                    .Select(h => (view.GetRow(h) as ACAMMoveWrapper)?.Move)
                    .Where(m => m != null)
                    .ToList();
                if (targets.Count == 0)
                {
                    return;
                }

                string fieldName = focusedColumn.FieldName.Replace("unbound_", "");
                // All per-move writes go into the focused set's aggregator.
                AtomicChangeAggregator aggregator = changeSet.ChangeAggregator;
                foreach (ACAMMove move in targets)
                {
                    foreach (IACAMNodeGridDataAdapter cfg in m_Configs)
                    {
                        if (cfg.NodeType.IsAssignableFrom(move.GetType()))
                        {
                            // Writing an equal value records an empty change, so skip unchanged targets
                            if (!ValuesEqualForEdit(cfg.GetValue(move, fieldName), sourceValue))
                            {
                                cfg.SetValue(move, fieldName, sourceValue, aggregator);
                            }
                            break; // one adapter handles this move type
                        }
                    }
                }

                m_GCMoveDetails.RefreshDataSource();
                UpdateApplyMovesButtonState();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem applying move value to selection in Node editor.");
            }
        }

        /// <summary>
        /// Sets the button's Enabled state and repaints the panel only when the state changes, so
        /// the many selection events do not each cause a repaint.
        /// </summary>
        private void UpdateApplyMovesButtonState()
        {
            try
            {
                if (m_ApplyMovesButton == null)
                {
                    return;
                }
                var enabled = CanApplyMovesToSelection();
                if (m_ApplyMovesButton.Enabled != enabled)
                {
                    m_ApplyMovesButton.Enabled = enabled;
                    // Repaint so the button panel shows the new state
                    m_FPEditMoves.Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem updating apply-moves button state in Node editor.");
            }
        }

        /// <summary>
        /// Same preconditions as the start of ApplyMoveValueToSelection: an editable focused column
        /// and at least two non-group rows selected.
        /// </summary>
        private bool CanApplyMovesToSelection()
        {
            var focusedColumn = m_GVMoveDetails.FocusedColumn;
            if (focusedColumn == null || !focusedColumn.OptionsColumn.AllowEdit)
            {
                return false;
            }

            var selected = m_GVMoveDetails.GetSelectedRows();
            if (selected == null)
            {
                return false;
            }

            return selected.Count(h => h >= 0) >= 2;
        }

        /// <summary>
        /// "CloseFlyout" hides the panel; "RemoveMod" removes the modification selected in the edit
        /// grid.
        /// </summary>
        private void m_FPEditRangeMods_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.Tag as string == "CloseFlyout")
                {
                    m_FPEditRangeMods.HideBeakForm();
                }
                else if (e.Button.Tag as string == "RemoveMod")
                {
                   RemoveSelectedMod();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while handling flyout button click in Node editor.");
            }
        }

        /// <summary>
        /// The edit grid is bound to a copy of the aggregator's list, so removing there leaves the
        /// aggregator untouched. This method finds the aggregator holding the returned
        /// modification, rolls it back and removes it, then refreshes the tree and the move grid.
        /// Null, when nothing was selected, changes nothing.
        /// </summary>
        private void RemoveSelectedMod()
        {
            IAtomicNodeModification<ACAMNode> modification = m_ACGEditRangeMods.RemoveSelectedModification();
            if (modification != null)
            {
                // Find the changeset that owns this modification and remove it
                if (m_TechnologyModificators != null)
                {
                    foreach (var techMod in m_TechnologyModificators.Values)
                    {
                        foreach (var changeSet in techMod.ChangeSets)
                        {
                            var aggregator = changeSet.ChangeAggregator;
                            if (aggregator != null && aggregator.Modifications.Contains(modification))
                            {
                                modification.Rollback();
                                aggregator.Modifications.Remove(modification);
                                // Leaves only the current modificator's loop; the outer loop goes
                                // on to the other modificators.
                                break;
                            }
                        }
                    }
                }

                // Refresh the grid
                UpdateChangeSetView();
                UpdateMovesDetailsList();
            }
        }

        private void m_GVMoveDetails_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while changing move details value in Node editor.");
            }
        }

        /// <summary>
        /// Same action as the "EditMods" inline button of a range row.
        /// </summary>
        private void m_SBEditExistingMods_Click(object sender, EventArgs e)
        {
            try
            {
                ShowEditModsFlyout();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while showing add moves flyout in Node editor.");
            }
        }

        /// <summary>
        /// Same action as the "EditMoves" inline button of a range row.
        /// </summary>
        private void m_SBEditMoves_Click(object sender, EventArgs e)
        {
            try
            {
                ShowEditMovesFlyout();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while showing add moves flyout in Node editor.");
            }
        }

        /// <summary>
        /// Inline buttons of the actions column, told apart by tag; "Remove" reuses the remove
        /// handler, which acts on the focused row.
        /// </summary>
        private void m_RepositoryItemButtonEditActions_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                string tag = e.Button.Tag as string;
                if (tag == "EditMoves")
                {
                    ShowEditMovesFlyout();
                }
                else if (tag == "EditMods")
                {
                    ShowEditModsFlyout();
                }
                else if (tag == "Remove")
                {
                    m_SBRemoveRange_Click(sender, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Problem while handling inline button click in ModificatorRanges TreeList.");
            }
        }

        /// <summary>
        /// Anchors the move grid flyout to the ranges tree with the beak on the right. It is hidden
        /// and detached first if attached, and the apply button state is updated before showing so
        /// the panel opens with it correct.
        /// </summary>
        private void ShowEditMovesFlyout()
        {
            // Toggle behavior: close if it is currently shown
            if (m_FPEditMoves.OwnerControl != null)
            {
                m_FPEditMoves.HideBeakForm();
                m_FPEditMoves.OwnerControl = null;
            }

            m_FPEditMoves.OwnerControl = m_TLModificatorRanges;
            m_FPEditMoves.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Right;
            UpdateApplyMovesButtonState();
            m_FPEditMoves.ShowBeakForm();
        }

        /// <summary>
        /// Binds the edit grid to a copy of the focused set's modifications and shows the flyout
        /// next to the ranges tree. It is shown only when a change set is focused; a missing
        /// aggregator or list gives an empty grid.
        /// </summary>
        private void ShowEditModsFlyout()
        {
            // Toggle behavior: close if it is currently shown
            if (m_FPEditRangeMods.OwnerControl != null)
            {
                m_FPEditRangeMods.HideBeakForm();
                m_FPEditRangeMods.OwnerControl = null;
            }

            m_FPEditRangeMods.OwnerControl = m_TLModificatorRanges;

            // Bind the AtomicChangeEditFormGrid to the currently focused changeset's modifications
            TreeListNode currentSelection = m_TLModificatorRanges.FocusedNode;
            if (currentSelection != null)
            {
                ACAMNodeChangeSet changeSet = m_TLModificatorRanges.GetDataRecordByNode(currentSelection) as ACAMNodeChangeSet;
                if (changeSet != null)
                {
                    var modifications = changeSet.ChangeAggregator?.Modifications?.ToList()
                        ?? new List<IAtomicNodeModification<ACAMNode>>();
                    m_ACGEditRangeMods.DataSource = modifications;

                    m_FPEditRangeMods.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Right;
                    m_FPEditRangeMods.ShowBeakForm();
                }
            }
        }
    }
}
