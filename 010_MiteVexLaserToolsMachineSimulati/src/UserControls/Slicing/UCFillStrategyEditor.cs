/*
 * Edits a tree of fill-strategy nodes, starting at RootStrategyNode, where each node can hold a
 * hatch, contour, medial-curve or spiral strategy, or none. The tree is bound to a one-element
 * BindingList, and it finds child rows through the "Children" field set on the tree. Focusing a
 * row pushes that node's strategy and its sub-settings into the child editors, and only the
 * strategy editors that accept its type are shown. A right-click menu replaces or clears the
 * strategy of the row held in m_ClickNode. Every child editor's SettingsChanged, and every menu
 * action, is re-raised as this control's SettingsChanged.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Operations.Slicing;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    public partial class UCFillStrategyEditor : XtraUserControl
    {
        #region Member variables

        /// <summary>
        /// Holds only the single root StrategyTreeNode; the tree builds deeper rows from its
        /// Children.
        /// </summary>
        BindingList<StrategyTreeNode> m_TreeContents;
        FillStrategyNode m_RootNode;
        /// <summary>
        /// These menu items are created once and inserted again into the tree's popup menu each
        /// time it opens.
        /// </summary>
        DevExpress.Utils.Menu.DXMenuItem m_ClearStrategyItem;
        DevExpress.Utils.Menu.DXMenuItem m_SetToHatchItem;
        DevExpress.Utils.Menu.DXMenuItem m_SetToContourItem;
        DevExpress.Utils.Menu.DXMenuItem m_SetToMedialItem;
        DevExpress.Utils.Menu.DXMenuItem m_SetToSpiralItem;
        /// <summary>
        /// Row that was last clicked or right-clicked; the menu handlers act on this row, not on
        /// the focused one.
        /// </summary>
        TreeListNode m_ClickNode;
        /// <summary>
        /// True while the root is being replaced, so FocusedNodeChanged does not refresh the
        /// editors against a half-built tree.
        /// </summary>
        bool m_RebuildingTree;

        #endregion

        #region Construction

        public UCFillStrategyEditor()
        {
            // Must run first, because the lines below use m_TreeStrategies.
            InitializeComponent();

            m_TreeContents = new BindingList<StrategyTreeNode>();
            m_TreeStrategies.DataSource = m_TreeContents;

            // BeginGroup draws a separator above Clear, splitting it from the "Set to" items
            // inserted above it.
            m_ClearStrategyItem = new DXMenuItem("Clear") { BeginGroup = true };
            m_SetToHatchItem = new DXMenuItem("Set to hatch fill");
            m_SetToContourItem = new DXMenuItem("Set to contour fill");
            m_SetToMedialItem = new DXMenuItem("Set to medial line fill");
            m_SetToSpiralItem = new DXMenuItem("Set to spiral fill");
            m_ClearStrategyItem.Click += M_ClearStrategyItem_Click;
            m_SetToHatchItem.Click += M_SetToHatchItem_Click;
            m_SetToContourItem.Click += M_SetToContourItem_Click;
            m_SetToMedialItem.Click += M_SetToMedialItem_Click;
            m_SetToSpiralItem.Click += M_SetToSpiralItem_Click;
        }

        #endregion

        #region Properties

        public FillStrategyNode RootStrategyNode
        {
            get => m_RootNode;
            set
            {
                // Assigning the same reference does nothing, so the tree is not rebuilt and focus
                // is not reset.
                if (m_RootNode == value)
                    return;

                m_RebuildingTree = true;
                try
                {
                    m_RootNode = value;
                    m_TreeContents.Clear();
                    m_TreeContents.Add(new StrategyTreeNode(value, true, true));
                    m_TreeStrategies.RefreshDataSource();
                }
                finally
                {
                    // The flag is cleared before focus moves to the first row, so that focus
                    // change is handled normally again.
                    m_RebuildingTree = false;
                    m_TreeStrategies.ExpandAll();
                    m_TreeStrategies.FocusedColumn = m_TLCNodeText;
                    m_TreeStrategies.FocusedNode = m_TreeStrategies.Nodes.FirstNode;
                    try
                    {
                        // This explicit refresh covers the case where focus did not move. Any
                        // exception it throws is discarded, so assigning the property does not
                        // throw from here.
                        UpdateStrategyControls();
                    }
                    catch
                    {
                    }
                }

            }
        }

        public bool ShowPerLayerSettings
        {
            // Only the hatch editor is read. The setter updates three editors, and the
            // medial-curve editor is not among them.
            get => m_UCHatchFillStrategy.ShowPerLayerSettings;
            set
            {
                m_UCHatchFillStrategy.ShowPerLayerSettings = value;
                m_UCContourFillStrategy.ShowPerLayerSettings = value;
                m_UCSpiralFillStrategy.ShowPerLayerSettings = value;
            }
        }

        #endregion

        #region Events

        public event EventHandler SettingsChanged;

        #endregion

        #region Event Handlers

        private void UCFillStrategyEditor_Load(object sender, EventArgs e)
        {
            // Aligns the label widths of the five strategy editors; the same call is repeated on
            // every layout update.
            LayoutTextWidthHelper.NormalizeTextWidths(new List<XtraUserControl>
            {
                m_UCFilterSettings,
                m_UCMedialCurveStrategy,
                m_UCSpiralFillStrategy,
                m_UCContourFillStrategy,
                m_UCHatchFillStrategy
            });
        }

        /// <summary>
        /// Applies to the three shared editors (tilt, connection, arc fit) while they still point
        /// at the current node's settings.
        /// </summary>
        public void UpdateSettings()
        {
            m_UCNormalTilt.UpdateSettings();
            m_UCConnectionSettings.UpdateSettings();
            m_UCArcFitSettings.UpdateSettings();
        }

        private void NotifySettingsChanged()
        {
            SettingsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void m_UCHatchFillStrategy_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_UCContourFillStrategy_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_UCMedialCurveStrategy_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_UCFilterSettings_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_TreeStrategies_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Skips refreshes fired while RootStrategyNode rebuilds; the setter refreshes once
            // when it finishes.
            if (m_RebuildingTree)
                return;

            UpdateStrategyControls();
        }

        private void UpdateStrategyControls()
        {
            // With no focused row, or a row that is not a StrategyTreeNode, every value below
            // becomes null. The strategy panels are then hidden and the angle-limit group and
            // filter item are disabled.
            var node = m_TreeStrategies.GetDataRecordByNode(m_TreeStrategies.FocusedNode) as StrategyTreeNode;

            m_UCAngleLimits.AngleLimits = node?.DataNode?.Strategy?.AngleLimits;
            m_LCGAngleLimits.Enabled = m_UCAngleLimits.AngleLimits != null;

            // Each shared editor gets UpdateSettings while it still holds the previous node's
            // object, then the new object, then UpdateUI to show it.
            m_UCArcFitSettings.UpdateSettings();
            m_UCArcFitSettings.Settings = node?.DataNode?.Strategy?.ArcFitSettings;
            m_UCArcFitSettings.UpdateUI();

            m_UCConnectionSettings.UpdateSettings();
            m_UCConnectionSettings.Settings = node?.DataNode?.Strategy?.ConnectionSettings;
            m_UCConnectionSettings.UpdateUI();

            m_UCNormalTilt.UpdateSettings();
            // This is a hard cast, unlike the `as` casts below, so a TiltSettings value that does
            // not implement INormalsTiltAnglesSettings throws here.
            m_UCNormalTilt.Settings = (INormalsTiltAnglesSettings)node?.DataNode?.Strategy?.TiltSettings;
            m_UCNormalTilt.UpdateUI();

            m_UCFilterSettings.Settings = node?.DataNode?.Strategy?.FilterSettings;
            m_LCIFilterSettings.Enabled = m_UCFilterSettings.Settings != null;

            // Each editor receives the strategy only if it is of that editor's type, and null
            // otherwise. For example, a HatchFillStrategy goes to the hatch editor, and the
            // visibility lines below hide each panel whose editor got null.
            m_UCHatchFillStrategy.FillStrategy = node?.DataNode?.Strategy as HatchFillStrategy;
            m_UCContourFillStrategy.FillStrategy = node?.DataNode?.Strategy as ContourFillStrategy;
            m_UCMedialCurveStrategy.FillStrategy = node?.DataNode?.Strategy as MedialCurveStrategy;
            m_UCSpiralFillStrategy.FillStrategy = node?.DataNode?.Strategy as SpiralFillStrategy;

            
            m_LCIHatchFillStrategy.Visibility = m_UCHatchFillStrategy.FillStrategy != null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIContourFillStrategy.Visibility = m_UCContourFillStrategy.FillStrategy != null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIMedialCurveStrategy.Visibility = m_UCMedialCurveStrategy.FillStrategy != null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCISpiralFIllStrategy.Visibility = m_UCSpiralFillStrategy.FillStrategy != null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void m_TreeStrategies_RowClick(object sender, RowClickEventArgs e)
        {
            // Recorded so the menu handlers know which row to change.
            m_ClickNode = e.Node;
        }

        private void m_TreeStrategies_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            m_ClickNode = e.HitInfo.Node;
            // Clicks on empty space, or on rows not backed by a StrategyTreeNode, open no menu at
            // all.
            if (e.HitInfo.Node == null)
            {
                e.Allow = false;
                return;
            }

            var node = m_TreeStrategies.GetDataRecordByNode(e.HitInfo.Node) as StrategyTreeNode;
            if (node == null)
            {
                e.Allow = false;
                return;
            }

            // Separates the tree's built-in items from the strategy items inserted at index 0
            // above them.
            if (e.Menu.Items.Count > 0)
                e.Menu.Items[0].BeginGroup = true;

            // Each insert goes to index 0, so the last one inserted ends up on top. For a non-root
            // row holding a HatchFillStrategy, the order is Contour, Spiral, Medial, Clear, then
            // the built-in items. The root row never gets Clear.
            if (node.DataNode?.Strategy != null && node.DataNode != RootStrategyNode)
                e.Menu.Items.Insert(0, m_ClearStrategyItem);

            if (!(node.DataNode?.Strategy is MedialCurveStrategy))
                e.Menu.Items.Insert(0, m_SetToMedialItem);

            if (!(node.DataNode?.Strategy is SpiralFillStrategy))
                e.Menu.Items.Insert(0, m_SetToSpiralItem);

            if (!(node.DataNode?.Strategy is HatchFillStrategy))
                e.Menu.Items.Insert(0, m_SetToHatchItem);

            if (!(node.DataNode?.Strategy is ContourFillStrategy))
                e.Menu.Items.Insert(0, m_SetToContourItem);
        }

        private void m_UCConnectionSettings_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_UCArcFitSettings_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_UCNormalTilt_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void M_SetToContourItem_Click(object sender, EventArgs e)
        {
            // Stops when no row was clicked, the row has no DataNode, or it already holds a
            // contour strategy, so choosing the current type again does nothing.
            if (m_ClickNode == null)
                return;

            var node = m_TreeStrategies.GetDataRecordByNode(m_ClickNode) as StrategyTreeNode;
            if (node?.DataNode == null)
                return;

            if (node.DataNode.Strategy is ContourFillStrategy)
                return;

            // This assigns a new strategy with default settings in place of the node's current
            // one.
            node.SetToStrategy(new ContourFillStrategy());
            // Focusing the row may already refresh the editors through FocusedNodeChanged. The
            // explicit call still covers the case where the row was already focused and only its
            // strategy changed.
            m_TreeStrategies.FocusedNode = m_ClickNode;
            UpdateStrategyControls();
            NotifySettingsChanged();
            // Keeps the tree fully expanded; rows cannot be collapsed by the user either.
            m_TreeStrategies.ExpandAll();
        }

        private void m_UCSpiralFillStrategy_SettingsChanged(object sender, EventArgs e)
        {
            NotifySettingsChanged();
        }

        private void m_Layout_LayoutUpdate(object sender, EventArgs e)
        {
            // Hiding or showing strategy panels re-runs layout, so the label widths are aligned
            // again each time.
            LayoutTextWidthHelper.NormalizeTextWidths(new List<XtraUserControl>
            {
                m_UCFilterSettings,
                m_UCMedialCurveStrategy,
                m_UCSpiralFillStrategy,
                m_UCContourFillStrategy,
                m_UCHatchFillStrategy
            });
        }

        private void m_TreeStrategies_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // Rows can never be collapsed, so every node stays reachable for editing.
            e.CanCollapse = false;
        }

        private void M_SetToHatchItem_Click(object sender, EventArgs e)
        {
            if (m_ClickNode == null)
                return;

            var node = m_TreeStrategies.GetDataRecordByNode(m_ClickNode) as StrategyTreeNode;
            if (node?.DataNode == null)
                return;

            if (node.DataNode.Strategy is HatchFillStrategy)
                return;

            node.SetToStrategy(new HatchFillStrategy());
            m_TreeStrategies.FocusedNode = m_ClickNode;
            UpdateStrategyControls();
            NotifySettingsChanged();
            m_TreeStrategies.ExpandAll();
        }

        private void M_SetToMedialItem_Click(object sender, EventArgs e)
        {
            if (m_ClickNode == null)
                return;

            var node = m_TreeStrategies.GetDataRecordByNode(m_ClickNode) as StrategyTreeNode;
            if (node?.DataNode == null)
                return;

            if (node.DataNode.Strategy is MedialCurveStrategy)
                return;

            node.SetToStrategy(new MedialCurveStrategy());
            m_TreeStrategies.FocusedNode = m_ClickNode;
            UpdateStrategyControls();
            NotifySettingsChanged();
            m_TreeStrategies.ExpandAll();
        }

        private void M_SetToSpiralItem_Click(object sender, EventArgs e)
        {
            if (m_ClickNode == null)
                return;

            var node = m_TreeStrategies.GetDataRecordByNode(m_ClickNode) as StrategyTreeNode;
            if (node?.DataNode == null)
                return;

            if (node.DataNode.Strategy is SpiralFillStrategy)
                return;

            node.SetToStrategy(new SpiralFillStrategy());
            m_TreeStrategies.FocusedNode = m_ClickNode;
            UpdateStrategyControls();
            NotifySettingsChanged();
            m_TreeStrategies.ExpandAll();
        }

        private void M_ClearStrategyItem_Click(object sender, EventArgs e)
        {
            if (m_ClickNode == null)
                return;

            var node = m_TreeStrategies.GetDataRecordByNode(m_ClickNode) as StrategyTreeNode;
            if (node?.DataNode == null)
                return;

            if (node.DataNode.Strategy == null)
                return;

            // The handler itself does not check for the root; only the menu, which omits Clear on
            // the root row, keeps the root from being cleared here.
            node.SetToStrategy(null);
            m_TreeStrategies.FocusedNode = m_ClickNode;
            UpdateStrategyControls();
            NotifySettingsChanged();
            m_TreeStrategies.ExpandAll();
        }

        #endregion
    }
}
