/*
 * Shows the boundary loops of the mesh selected by a close-loops command in a DevExpress TreeList,
 * and writes the user's choices into the command's Definition index sets. OnCommandSet subscribes
 * FillLoopTree to the command's SelectionChanged event and runs it once straight away.
 * FillLoopTree rebuilds the bound BindingList from Command.BoundaryLoops and restores each row's
 * flags from those index sets. Loops can be checked one at a time, or all at once through a length
 * slider whose integer value is in hundredths of a length unit. Option cells are disabled on
 * unchecked rows, and hovering a row highlights that loop in the viewport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BindingList = System.ComponentModel.BindingList<MiteVex.LaserTools.CAD.UI.MeshCloseLoopNode>;

using g3;

using MiteVex.LaserTools.Core.Selection;


namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Mesh close loops command side control.
    /// </summary>
    public class MeshCloseLoopsSC : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        #region --- Fields ---

        #region Internal Fields

        /// <summary>
        /// Set to true only while FillLoopTree rebuilds the list, and cleared again in its finally
        /// block.
        /// </summary>
        private bool m_IsTreeUpdate;
        private double m_MaxLoopLength;
        /// <summary>
        /// Data source of m_TreeListLoops, holding one MeshCloseLoopNode per boundary loop in the
        /// order Command.BoundaryLoops yields them; it is created once, and later refills clear and
        /// reuse this same instance so the tree stays bound to it.
        /// </summary>
        private BindingList m_Nodes;

        #endregion // Internal Fields


        #region Controls

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The m_ s max loop length.
        /// </summary>
        private DevExpress.XtraEditors.ZoomTrackBarControl m_SliderMaxLoopLength;

        /// <summary>
        /// The m_ d i edge length inc.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIEdgeLengthInc;

        /// <summary>
        /// The layout control 3.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;

        /// <summary>
        /// The Root.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;

        /// <summary>
        /// The m_ u c selection sequence.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;

        /// <summary>
        /// The layout control item 8.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        /// <summary>
        /// The layout control group 1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// The layout control item 6.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary>
        /// The layout control item 9.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        #endregion // Controls


        /// <summary>
        /// The m_ tree list loops.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList m_TreeListLoops;

        /// <summary>
        /// The m_ tlc text.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCText;

        /// <summary>
        /// The m_ tlc close mode.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCCloseMode;

        /// <summary>
        /// The m_ tlc smooth edges.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCSmoothEdges;

        /// <summary>
        /// The m_ tlc constrained to hole.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCConstrainedToHole;

        /// <summary>
        /// The behavior manager 1.
        /// </summary>
        private BehaviorManager behaviorManager1;

        /// <summary>
        /// The layout control item 3.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// The m_ d i current value.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DICurrentValue;

        /// <summary>
        /// The layout control item 1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// The m_ d i max edge length.
        /// </summary>
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxEdgeLength;

        /// <summary>
        /// The layout control item 2.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// The m_ disabled cell events.
        /// </summary>
        private DisabledCellEvents m_DisabledCellEvents;

        #endregion // --- Fields ---


        #region --- Constructors ---

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshCloseLoopsSC"/> class.
        /// </summary>
        public MeshCloseLoopsSC()
        {
            // The designer-created controls must exist before the tree list can be bound to the
            // node list below.
            InitializeComponent();

            m_Nodes  = new BindingList();
            m_TreeListLoops.DataSource = m_Nodes;
        }

        #endregion // --- Constructors ---


        #region --- Properties ---

        /// <summary>
        /// Gets the command.
        /// </summary>
        public MeshCloseLoopsCommand Command => m_Command as MeshCloseLoopsCommand;

        #endregion // --- Properties ---


        #region --- Event Handlers ---

        /// <summary>
        /// The m_ slider max loop length_ enter.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_SliderMaxLoopLength_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The m_ slider max loop length_ value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_SliderMaxLoopLength_ValueChanged(object sender, EventArgs e)
        {
            // The slider works in hundredths, the same scale UpdateEdgeLengthBounds uses: a slider
            // value of 250 selects loops shorter than 2.5. The EditValueChanging handler also
            // calls SelectLoopsWithMaxLength.
            var maxEdgeLength = m_SliderMaxLoopLength.Value * 0.01;
            SelectLoopsWithMaxLength(maxEdgeLength);

        }


        /// <summary>
        /// The m_ slider max loop length_ edit value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_SliderMaxLoopLength_EditValueChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The m_ slider max loop length_ edit value changing.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_SliderMaxLoopLength_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // NewValue is the proposed slider position, unboxed as int; zero or below is ignored,
            // so at the slider minimum neither the text box nor the selection is updated.
            if ((int)e.NewValue > 0)
            {
                var maxEdgeLength = (int)e.NewValue * 0.01;
                // Shows the threshold with three decimals, e.g. NewValue 1234 gives "12.340".
                m_DICurrentValue.Text = maxEdgeLength.ToString("0.000");

                SelectLoopsWithMaxLength(maxEdgeLength);
            }
        }
        #endregion // --- Event Handlers ---

        /// <summary>
        /// The select loops with max length.
        /// </summary>
        /// <param name="maxLength">
        /// The max length.
        /// </param>
        public void SelectLoopsWithMaxLength(double maxLength)
        {
            // With no loops listed there is nothing to select, and AutoRegen is left as it was.
            if (m_Nodes == null || m_Nodes.Count == 0)
                return;

            // AutoRegen stays off for the whole batch so adding indices does not regenerate the
            // viewport each time; the finally block does a single Regen and Invalidate and then
            // turns it back on.
            Command.AutoRegen = false;
            try
            {
                // Disable TreeList update to accelerate performance.
                m_TreeListLoops.LockReloadNodes();

                // Clear previous selection of Command.
                Command.Definition.SelectedLoopIndices.Data.Clear();

                // The definition's list was cleared just before, so once this loop ends it holds
                // the GetLoopIndex value of exactly the rows checked here.
                foreach (var node in m_Nodes)
                {
                    // The comparison is strict: with maxLength 2.5, a loop of length 2.49 is
                    // checked and one of exactly 2.5 is not. A threshold below every loop length
                    // unchecks all rows.
                    node.Checked = ((node.LoopLength < maxLength) ? true : false);
                    // Finds the tree node bound to this record by scanning m_TreeListLoops.Nodes
                    // and copies the check state onto it; the scan runs once per record, so the
                    // work grows with the square of the loop count.
                    m_TreeListLoops.Nodes.FirstOrDefault(x => m_TreeListLoops.GetDataRecordByNode(x) == node).Checked = node.Checked;

                    // Append node loop index to command.
                    if (node.Checked)
                        Command.Definition.SelectedLoopIndices.Data.Add(Command.GetLoopIndex(node.EdgeLoop));
                }
            }
            catch { }
            finally
            {
                // Enable update TreeList.
                m_TreeListLoops.UnlockReloadNodes();

                // Running in finally means the viewport is redrawn with whatever selection was
                // built, even if the loop stopped on a discarded exception.
                Command.Viewport.Entities.Regen(null);
                Command.Viewport.Invalidate();

                Command.AutoRegen = true;
            }
        }

        /// <summary>
        /// The command_ mesh selected.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void Command_MeshSelected(object sender, EventArgs e)
        {
            // A new selection means a different set of boundary loops, so the list is rebuilt from
            // scratch.
            FillLoopTree();
        }


        /// <summary>
        /// The fill loop tree.
        /// </summary>
        private void FillLoopTree()
        {
            // Reloading stays locked while the list is cleared and refilled; the finally block
            // unlocks it even when the rebuild fails.
            m_TreeListLoops.LockReloadNodes();
            m_IsTreeUpdate = true;
            // Starts at zero, so when there are no loops the maximum length editor is set to 0.
            double maxLoopLength = 0;
            try
            {
                // Clear current values.
                m_TreeListLoops.Nodes.Clear();
                // Clearing the bound list rather than replacing it keeps
                // m_TreeListLoops.DataSource pointing at m_Nodes.
                m_Nodes.Clear();

                // count is one-based for the row label ("Loop 1"), while count - 1 is the
                // zero-based position looked up in the definition's index sets.
                int count = 1;
                foreach (var loop in Command.BoundaryLoops)
                {
                    // Each flag is restored from the definition so choices survive a rebuild: if
                    // SelectedLoopIndices contains 0, the first row "Loop 1" starts checked. The
                    // close-mode column reads CloseSmooth, which comes from SelectedSmoothIndices.
                    var node = new MeshCloseLoopNode(loop)
                    {
                        Text                  = string.Format("{0} {1}", Resources.Resources.sLoop, count),
                        CloseSmooth           = Command.Definition.SelectedSmoothIndices.Contains(count - 1),
                        EdgeLoopSmooth        = Command.Definition.SelectedSmoothEdgesIndices.Contains(count - 1),
                        ConstrainedToHole     = Command.Definition.SelectedConstrainedToHoleIndices.Contains(count - 1),
                        // Set checked attribute.
                        Checked               = Command.Definition.SelectedLoopIndices.Contains(count - 1),

                    };
                    m_Nodes.Add(node);

                    // Get Maximum loop length.
                    if (node.LoopLength > maxLoopLength)
                        maxLoopLength = node.LoopLength;

                    count++;
                }

                // Stores the longest loop length; UpdateEdgeLengthBounds reads this editor to set
                // the slider and current-value ranges.
                m_DIMaxEdgeLength.Value = maxLoopLength;
            }
            catch { }
            finally
            {
                // Reset in finally so a failed rebuild never leaves the flag raised or the tree
                // locked.
                m_IsTreeUpdate = false;
                m_TreeListLoops.UnlockReloadNodes();
            }
        }


        /// <summary>
        /// The m_ tree list loops_ after check node.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_TreeListLoops_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Handles a single checkbox toggle: the bound record takes the node's check state, and
            // its loop index is added to or removed from SelectedLoopIndices to match.
            if (e.Node != null)
            {
                var node = m_TreeListLoops.GetDataRecordByNode(e.Node) as MeshCloseLoopNode;
                if (node != null)
                {
                    node.Checked = e.Node.Checked;

                    if (node.Checked)
                        Command.Definition.SelectedLoopIndices.Data.Add(Command.GetLoopIndex(node.EdgeLoop));
                    else
                        Command.Definition.SelectedLoopIndices.Data.Remove(Command.GetLoopIndex(node.EdgeLoop));
                }
            }
        }


        /// <summary>
        /// The m_ tree list loops_ focused node changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_TreeListLoops_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

        }


        /// <summary>
        /// The user control side mesh close loops_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void UserControlSideMeshCloseLoops_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The on command set.
        /// </summary>
        protected override void OnCommandSet()
        {
            // The base class runs first; Command below is m_Command cast to MeshCloseLoopsCommand,
            // which gives null if the command is of another type.
            base.OnCommandSet();

            // Always attach the selection sequence to the control.
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;

            // Subscribes before the first fill so later selection changes rebuild the list, then
            // fills at once so the list matches the current selection.
            Command.SelectionChanged += Command_MeshSelected;
            FillLoopTree();
        }


        /// <summary>
        /// The m_ tree list loops_ mouse move.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_TreeListLoops_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover highlighting only runs when the document's definition is a Model; otherwise
            // mouse moves are ignored.
            if (!(Command.Document?.Definition is Model))
                return;

            // GetNode takes screen coordinates and converts them back to client ones, so the
            // client-relative mouse location is converted to screen first.
            var node = GetNode(m_TreeListLoops.PointToScreen(e.Location));
            try
            {
                // Off any row, ClearEdgeLoopHighlight(true) is called and nothing is highlighted;
                // over a row, it is called with false before the hovered loop is highlighted. Any
                // exception from these calls is discarded.
                if (node == null)
                {
                    Command.ClearEdgeLoopHighlight(true);
                    return;
                }
                else
                    Command.ClearEdgeLoopHighlight(false);
                Command.HighlightEdgeLoop(node.EdgeLoop, true);
            }
            catch { }
        }


        /// <summary>
        /// The m_ tree list loops_ mouse leave.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_TreeListLoops_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the list clears the highlight the same way as hovering empty space, and
                // any exception is discarded.
                Command.ClearEdgeLoopHighlight(true);
            }
            catch { }
        }


        /// <summary>
        /// The get node.
        /// </summary>
        /// <param name="dragDropLocation">
        /// The drag drop location.
        /// </param>
        /// <returns>
        /// The <see cref="MeshCloseLoopNode"/>.
        /// </returns>
        private MeshCloseLoopNode GetNode(Point dragDropLocation)
        {
            // Converts the screen point to tree client coordinates; GetNodeAt gives null for a
            // point over no row, such as the empty area below the last row.
            TreeListNode node = m_TreeListLoops.GetNodeAt(m_TreeListLoops.PointToClient(dragDropLocation));

            // Returns the bound record, or null if that record is not a MeshCloseLoopNode.
            if (node != null)
                return m_TreeListLoops.GetDataRecordByNode(node) as MeshCloseLoopNode;
            else
                return null;
        }


        /// <summary>
        /// The update edge length bounds.
        /// </summary>
        private void UpdateEdgeLengthBounds()
        {
            // Calculate min and max edge length values
            int accuracy = 100;
            // Both lengths are scaled by accuracy (100) and truncated to int for the slider: a
            // maximum of 12.345 gives Maximum 1234, and an increment of 1 gives SmallChange 100
            // and LargeChange 500.
            double maxEdgeLength = m_DIMaxEdgeLength.Value;
            // The lower bound is fixed at zero, so the slider Minimum is always 0.
            double minEdgeLength = 0.0;
            double minSliderIncrease = m_DIEdgeLengthInc.Value;

            int maxEdgeLengthAccuracy = (int)(maxEdgeLength * accuracy);
            int minEdgeLengthAccuracy = (int)(minEdgeLength * accuracy);
            // The cast truncates, so an increment below 0.01 gives a SmallChange and LargeChange
            // of 0.
            int minSliderIncreaseAccuracy = (int)(minSliderIncrease * accuracy);

            // Update slider bounds
            m_SliderMaxLoopLength.Properties.Maximum = maxEdgeLengthAccuracy;
            m_SliderMaxLoopLength.Properties.Minimum = minEdgeLengthAccuracy;
            m_SliderMaxLoopLength.Properties.SmallChange = minSliderIncreaseAccuracy;
            m_SliderMaxLoopLength.Properties.LargeChange = minSliderIncreaseAccuracy * 5;

            // Update spin edit bounds
            m_DICurrentValue.Properties.MaxValue = Convert.ToDecimal(maxEdgeLength);
            // The current-value editor is limited to the range from 0 to the unscaled maximum, the
            // same range the slider covers.
            m_DICurrentValue.Properties.MinValue = Convert.ToDecimal(0.0);
        }


        /// <summary>
        /// The m_ d i max edge length_ edit value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_DIMaxEdgeLength_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the maximum length recomputes the slider and current-value bounds.
            UpdateEdgeLengthBounds();
        }


        /// <summary>
        /// The m_ d i edge length inc_ edit value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_DIEdgeLengthInc_EditValueChanged(object sender, EventArgs e)
        {
            // The increment only affects the slider's step sizes, but all bounds are recomputed
            // together.
            UpdateEdgeLengthBounds();
        }


        /// <summary>
        /// The m_ d i current value_ edit value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_DICurrentValue_EditValueChanged(object sender, EventArgs e)
        {
            // Converts the typed threshold to slider hundredths, truncating: 3.456 becomes 345.
            m_SliderMaxLoopLength.Value = (int)(m_DICurrentValue.Value * 100);
        }


        /// <summary>
        /// The m_ tree list loops_ cell value changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_TreeListLoops_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }


        /// <summary>
        /// Handles the option checkbox cells; SelectLoopsWithMaxLength and AfterCheckNode manage
        /// SelectedLoopIndices, not this method.
        /// </summary>
        private void m_TreeListLoops_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Close-mode, smooth-edge and constrained-to-hole choices are written into the
            // definition while the cell is changing. Other columns are not written back here.
            var node = m_TreeListLoops.GetDataRecordByNode(e.Node) as MeshCloseLoopNode;
            if (node == null)
                return;
            // Index sets are keyed by GetLoopIndex of the loop, not by the row's position in the
            // list.
            var edgeLoopIndex = Command.GetLoopIndex(node.EdgeLoop);
            // Each column is matched by reference to the option set that FillLoopTree reads it
            // from, so both mappings must change together.
            if (e.Column == m_TLCSmoothEdges)
            {
                // These columns hold bool fields, so the proposed cell value is unboxed as bool:
                // true adds the index and false removes it.
                if ((bool)e.Value)
                    Command.Definition.SelectedSmoothEdgesIndices.Data.Add(edgeLoopIndex);
                else
                    Command.Definition.SelectedSmoothEdgesIndices.Data.Remove(edgeLoopIndex);
            }
            else if (e.Column == m_TLCCloseMode)
            {
                if ((bool)e.Value)
                    Command.Definition.SelectedSmoothIndices.Data.Add(edgeLoopIndex);
                else
                    Command.Definition.SelectedSmoothIndices.Data.Remove(edgeLoopIndex);
            }
            else if (e.Column == m_TLCConstrainedToHole)
            {
                if ((bool)e.Value)
                    Command.Definition.SelectedConstrainedToHoleIndices.Data.Add(edgeLoopIndex);
                else
                    Command.Definition.SelectedConstrainedToHoleIndices.Data.Remove(edgeLoopIndex);
            }
        }


        /// <summary>
        /// The m_ disabled cell events_ processing cell.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void m_DisabledCellEvents_ProcessingCell(object sender, ProcessCellEventArgs e)
        {
            // The disabled-cell behavior calls this for each cell it draws, and the row record is
            // found from its record id.
            var node = m_TreeListLoops.GetRow(e.RecordId) as MeshCloseLoopNode;
            if (node == null)
                return;

            // A checked row has every cell enabled. On an unchecked row only the "Checked" and
            // "Text" fields stay enabled; for example, its CloseSmooth cell is disabled.
            if (node.Checked)
                e.Disabled = false;
            else
                e.Disabled = e.FieldName != "Checked" && e.FieldName != "Text";
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components holds behaviorManager1 and m_DisabledCellEvents, which were created with
            // it as their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is disposed last, after the components container.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshCloseLoopsSC));
            DevExpress.Utils.AppearanceObject behaviorManager1_DisabledCellBehavior_Appearance = new DevExpress.Utils.AppearanceObject();
            this.m_DIEdgeLengthInc = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIMaxEdgeLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DICurrentValue = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_TreeListLoops = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCCloseMode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCSmoothEdges = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCConstrainedToHole = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_SliderMaxLoopLength = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.m_DisabledCellEvents = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEdgeLengthInc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxEdgeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICurrentValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListLoops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SliderMaxLoopLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SliderMaxLoopLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_DIEdgeLengthInc
            // 
            this.m_DIEdgeLengthInc.AllowFormulaEdit = false;
            this.m_DIEdgeLengthInc.CustomSuffix = "";
            resources.ApplyResources(this.m_DIEdgeLengthInc, "m_DIEdgeLengthInc");
            this.m_DIEdgeLengthInc.MaxValue = 0D;
            this.m_DIEdgeLengthInc.MinValue = 0D;
            this.m_DIEdgeLengthInc.Name = "m_DIEdgeLengthInc";
            this.m_DIEdgeLengthInc.NeedSelectAll = false;
            this.m_DIEdgeLengthInc.Parameters = null;
            this.m_DIEdgeLengthInc.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIEdgeLengthInc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIEdgeLengthInc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIEdgeLengthInc.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIEdgeLengthInc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIEdgeLengthInc.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIEdgeLengthInc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIEdgeLengthInc.SpeedInput = false;
            this.m_DIEdgeLengthInc.StyleController = this.layoutControl3;
            this.m_DIEdgeLengthInc.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.mm;
            this.m_DIEdgeLengthInc.Value = 1D;
            this.m_DIEdgeLengthInc.EditValueChanged += new System.EventHandler(this.m_DIEdgeLengthInc_EditValueChanged);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.m_DIMaxEdgeLength);
            this.layoutControl3.Controls.Add(this.m_DICurrentValue);
            this.layoutControl3.Controls.Add(this.m_TreeListLoops);
            this.layoutControl3.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl3.Controls.Add(this.m_SliderMaxLoopLength);
            this.layoutControl3.Controls.Add(this.m_DIEdgeLengthInc);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeMode;
            this.layoutControl3.Root = this.Root;
            // 
            // m_DIMaxEdgeLength
            // 
            this.m_DIMaxEdgeLength.AllowFormulaEdit = false;
            this.m_DIMaxEdgeLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIMaxEdgeLength, "m_DIMaxEdgeLength");
            this.m_DIMaxEdgeLength.MaxValue = 0D;
            this.m_DIMaxEdgeLength.MinValue = 0D;
            this.m_DIMaxEdgeLength.Name = "m_DIMaxEdgeLength";
            this.m_DIMaxEdgeLength.NeedSelectAll = false;
            this.m_DIMaxEdgeLength.Parameters = null;
            this.m_DIMaxEdgeLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxEdgeLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIMaxEdgeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIMaxEdgeLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxEdgeLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMaxEdgeLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxEdgeLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMaxEdgeLength.SpeedInput = false;
            this.m_DIMaxEdgeLength.StyleController = this.layoutControl3;
            this.m_DIMaxEdgeLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.mm;
            this.m_DIMaxEdgeLength.Value = 1D;
            this.m_DIMaxEdgeLength.EditValueChanged += new System.EventHandler(this.m_DIMaxEdgeLength_EditValueChanged);
            // 
            // m_DICurrentValue
            // 
            this.m_DICurrentValue.AllowFormulaEdit = false;
            this.m_DICurrentValue.CustomSuffix = "";
            resources.ApplyResources(this.m_DICurrentValue, "m_DICurrentValue");
            this.m_DICurrentValue.MaxValue = 0D;
            this.m_DICurrentValue.MinValue = 0D;
            this.m_DICurrentValue.Name = "m_DICurrentValue";
            this.m_DICurrentValue.NeedSelectAll = false;
            this.m_DICurrentValue.Parameters = null;
            this.m_DICurrentValue.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DICurrentValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DICurrentValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DICurrentValue.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DICurrentValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DICurrentValue.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DICurrentValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DICurrentValue.SpeedInput = false;
            this.m_DICurrentValue.StyleController = this.layoutControl3;
            this.m_DICurrentValue.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.mm;
            this.m_DICurrentValue.Value = 1D;
            this.m_DICurrentValue.EditValueChanged += new System.EventHandler(this.m_DICurrentValue_EditValueChanged);
            // 
            // behaviorManager1
            // 
            this.behaviorManager1.SetBehaviors(this.m_TreeListLoops, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.DisabledCellBehavior.Create(typeof(DevExpress.XtraTreeList.TreeListDisabledCellSource), "", behaviorManager1_DisabledCellBehavior_Appearance, this.m_DisabledCellEvents)});
            // 
            // m_TreeListLoops
            // 
            this.m_TreeListLoops.CheckBoxFieldName = "Checked";
            this.m_TreeListLoops.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCText,
            this.m_TLCCloseMode,
            this.m_TLCSmoothEdges,
            this.m_TLCConstrainedToHole});
            this.m_TreeListLoops.CustomizationFormBounds = new System.Drawing.Rectangle(429, 537, 377, 383);
            this.m_TreeListLoops.FixedLineWidth = 1;
            this.m_TreeListLoops.HorzScrollStep = 2;
            resources.ApplyResources(this.m_TreeListLoops, "m_TreeListLoops");
            this.m_TreeListLoops.MinWidth = 16;
            this.m_TreeListLoops.Name = "m_TreeListLoops";
            this.m_TreeListLoops.BeginUnboundLoad();
            this.m_TreeListLoops.AppendNode(new object[] {
            null}, -1);
            this.m_TreeListLoops.EndUnboundLoad();
            this.m_TreeListLoops.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.True;
            this.m_TreeListLoops.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_TreeListLoops.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_TreeListLoops.OptionsSelection.MultiSelect = true;
            this.m_TreeListLoops.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.m_TreeListLoops.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.m_TreeListLoops.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.True;
            this.m_TreeListLoops.OptionsView.ShowIndicator = false;
            this.m_TreeListLoops.TreeLevelWidth = 12;
            this.m_TreeListLoops.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.m_TreeListLoops_AfterCheckNode);
            this.m_TreeListLoops.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeListLoops_FocusedNodeChanged);
            this.m_TreeListLoops.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.m_TreeListLoops_CellValueChanging);
            this.m_TreeListLoops.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.m_TreeListLoops_CellValueChanged);
            this.m_TreeListLoops.MouseLeave += new System.EventHandler(this.m_TreeListLoops_MouseLeave);
            this.m_TreeListLoops.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_TreeListLoops_MouseMove);
            // 
            // m_TLCText
            // 
            resources.ApplyResources(this.m_TLCText, "m_TLCText");
            this.m_TLCText.FieldName = "Text";
            this.m_TLCText.Name = "m_TLCText";
            // 
            // m_TLCCloseMode
            // 
            resources.ApplyResources(this.m_TLCCloseMode, "m_TLCCloseMode");
            this.m_TLCCloseMode.FieldName = "CloseSmooth";
            this.m_TLCCloseMode.Name = "m_TLCCloseMode";
            // 
            // m_TLCSmoothEdges
            // 
            resources.ApplyResources(this.m_TLCSmoothEdges, "m_TLCSmoothEdges");
            this.m_TLCSmoothEdges.FieldName = "EdgeLoopSmooth";
            this.m_TLCSmoothEdges.Name = "m_TLCSmoothEdges";
            // 
            // m_TLCConstrainedToHole
            // 
            resources.ApplyResources(this.m_TLCConstrainedToHole, "m_TLCConstrainedToHole");
            this.m_TLCConstrainedToHole.FieldName = "ConstrainedToHole";
            this.m_TLCConstrainedToHole.Name = "m_TLCConstrainedToHole";
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_SliderMaxLoopLength
            // 
            resources.ApplyResources(this.m_SliderMaxLoopLength, "m_SliderMaxLoopLength");
            this.m_SliderMaxLoopLength.Name = "m_SliderMaxLoopLength";
            this.m_SliderMaxLoopLength.Properties.Maximum = 100;
            this.m_SliderMaxLoopLength.StyleController = this.layoutControl3;
            this.m_SliderMaxLoopLength.ValueChanged += new System.EventHandler(this.m_SliderMaxLoopLength_ValueChanged);
            this.m_SliderMaxLoopLength.Enter += new System.EventHandler(this.m_SliderMaxLoopLength_Enter);
            this.m_SliderMaxLoopLength.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.m_SliderMaxLoopLength_EditValueChanging);
            this.m_SliderMaxLoopLength.EditValueChanged += new System.EventHandler(this.m_SliderMaxLoopLength_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlGroup1,
            this.layoutControlItem9,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(317, 613);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.m_DIEdgeLengthInc;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(317, 24);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(317, 58);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_UCSelectionSequence;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(311, 31);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.m_SliderMaxLoopLength;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 106);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(317, 17);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_TreeListLoops;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(317, 466);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_DICurrentValue;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(317, 24);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_DIMaxEdgeLength;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(317, 24);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(88, 13);
            // 
            // m_DisabledCellEvents
            // 
            this.m_DisabledCellEvents.ProcessingCell += new System.EventHandler<DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs>(this.m_DisabledCellEvents_ProcessingCell);
            // 
            // MeshCloseLoopsSC
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("MeshCloseLoopsSC.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl3);
            this.Name = "MeshCloseLoopsSC";
            this.Load += new System.EventHandler(this.UserControlSideMeshCloseLoops_Load);
            this.Controls.SetChildIndex(this.layoutControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIEdgeLengthInc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxEdgeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICurrentValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListLoops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SliderMaxLoopLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SliderMaxLoopLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion // Component Designer generated code

    }
}
