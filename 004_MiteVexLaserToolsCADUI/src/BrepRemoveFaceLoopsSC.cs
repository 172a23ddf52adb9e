/*
 * Side panel for the remove-face-loops command. It lists each loop of the command's current face
 * in a checkable tree and writes the checked inner loops into the definition's LoopIndices.
 * Setting the command binds the selection-sequence control, subscribes to the command's
 * SelectionChanged so the tree refills, and configures the tree and hooks its events. Guard flags
 * make those last two steps one-time operations. Hovering a row asks the command to highlight that
 * loop's edges, and leaving the tree clears the highlight. Loop index 0 is treated as the outer
 * loop and is kept unchecked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI;

public class BrepRemoveFaceLoopsSC : global::MiteVex.LaserTools.Core.UI.CommandSideControlBase
{
    /// <summary>
    /// These two flags make repeated OnCommandSet calls skip tree configuration and event hooking
    /// that has already been done, so handlers are not attached twice.
    /// </summary>
    private bool _treeConfigured;
    private bool _eventsHooked;
    /// <summary>
    /// The row last hovered, so that mouse moves inside the same row do not re-trigger
    /// highlighting.
    /// </summary>
    private DevExpress.XtraTreeList.Nodes.TreeListNode _lastHoverNode;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private global::MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraTreeList.TreeList m_TLLoops;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGLoopTree;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

    public BrepRemoveFaceLoopsSC()
    {
        this.InitializeComponent();
    }

    public BrepRemoveFaceLoopsCommand Command
    {
        get { return this.m_Command as BrepRemoveFaceLoopsCommand; }
    }

    protected override void OnCommandSet()
    {
        base.OnCommandSet();

        this.m_UCSelectionSequence.Sequence = this.m_Command.SelectionSequence;

        // Subscribe to command selection changed to refresh the tree
        if (this.Command != null)
            this.Command.SelectionChanged += Command_SelectionChanged;

        this.ConfigureTreeForListMode();
        this.HookTreeEvents();
        this.FillTree();
    }

    private void Command_SelectionChanged(object sender, EventArgs e)
    {
        this.FillTree();
    }

    private void ConfigureTreeForListMode()
    {
        if (_treeConfigured)
            return;

        this.m_TLLoops.OptionsView.ShowColumns = true;
        this.m_TLLoops.OptionsView.ShowIndicator = false;
        this.m_TLLoops.OptionsView.ShowHorzLines = true;
        this.m_TLLoops.OptionsView.ShowVertLines = false;
        this.m_TLLoops.OptionsView.ShowRoot = true;
        this.m_TLLoops.OptionsView.AutoWidth = false;
        this.m_TLLoops.OptionsBehavior.Editable = false;

        // Checkboxes
        this.m_TLLoops.OptionsView.ShowCheckBoxes = true;
        // Recursive checking is off so checking one node never changes the check state of others;
        // expand buttons are hidden.
        this.m_TLLoops.OptionsBehavior.AllowRecursiveNodeChecking = false;
        this.m_TLLoops.OptionsView.ShowButtons = false;

        _treeConfigured = true;
    }

    private void HookTreeEvents()
    {
        if (_eventsHooked)
            return;

        this.m_TLLoops.MouseMove += M_TLLoops_MouseMove;
        this.m_TLLoops.MouseLeave += (s, e) =>
        {
            _lastHoverNode = null;
            this.Command?.ClearLoopHighlight();
        };

        this.m_TLLoops.AfterCheckNode += M_TLLoops_AfterCheckNode;

        _eventsHooked = true;
    }

    /// <summary>
    /// Columns are created only while the tree has none. Their order must match the value arrays in
    /// FillTree: index, type, edge count, info.
    /// </summary>
    private void EnsureColumns()
    {
        // fill once
        if (this.m_TLLoops.Columns.Count > 0)
            return;

        var colIndex = this.m_TLLoops.Columns.Add();
        colIndex.Caption = "Index";
        colIndex.FieldName = "Index";
        colIndex.Visible = true;
        colIndex.VisibleIndex = 0;
        colIndex.Width = 55;

        var colType = this.m_TLLoops.Columns.Add();
        colType.Caption = "Typ";
        colType.FieldName = "Type";
        colType.Visible = true;
        colType.VisibleIndex = 1;
        colType.Width = 70;

        var colEdges = this.m_TLLoops.Columns.Add();
        colEdges.Caption = "Edges";
        colEdges.FieldName = "Edges";
        colEdges.Visible = true;
        colEdges.VisibleIndex = 2;
        colEdges.Width = 65;

        var colInfo = this.m_TLLoops.Columns.Add();
        colInfo.Caption = "Info";
        colInfo.FieldName = "Info";
        colInfo.Visible = true;
        colInfo.VisibleIndex = 3;
        colInfo.Width = 180;
    }

    /// <summary>
    /// Counts a loop's edges through reflection. The property names are tried in order, and the
    /// first public instance property whose value is an array or a non-string enumerable decides
    /// the result. Arrays return Length and enumerables are counted by iterating. A missing
    /// property, a null value or any other type moves on to the next name, and 0 is returned if
    /// none match. Example: a loop with a 4-element Trims array yields 4.
    /// </summary>
    private int GetLoopEdgeCount(object loopObj)
    {
        if (loopObj == null)
            return 0;

        // try a few typical Eyeshot properties (safe, optional)
        var t = loopObj.GetType();

        string[] propNames =
        {
            "TrimIndices",
            "Trims",
            "Edges",
            "EdgeIndices",
            "Segments"
        };

        foreach (var name in propNames)
        {
            var p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            if (p == null) continue;

            var val = p.GetValue(loopObj);
            if (val is Array arr)
                return arr.Length;

            if (val is IEnumerable en && !(val is string))
            {
                int c = 0;
                foreach (var _ in en) c++;
                return c;
            }
        }

        return 0;
    }

    private void FillTree()
    {
        // All node changes happen inside BeginUpdate, and the finally block guarantees EndUpdate
        // even on the early returns. With no current face the tree is left empty. A face without
        // loops gets a single placeholder row that has no tag.
        this.m_TLLoops.BeginUpdate();
        try
        {
            this.m_TLLoops.Nodes.Clear();
            this.EnsureColumns();

            if (this.Command?.CurrentFace == null)
                return;

            var f = this.Command.CurrentFace;

            if (f.Loops == null || f.Loops.Length == 0)
            {
                this.m_TLLoops.AppendNode(new object[] { "-", "-", "-", "No Loops" }, null);
                return;
            }

            // current selection for loops
            var sel = Command?.Definition?.LoopIndices;

            for (int li = 0; li < f.Loops.Length; li++)
            {
                var loop = f.Loops[li];

                int edgeCount = GetLoopEdgeCount(loop);
                // Index 0 is always labelled Outer and every later index Inner; the same index
                // goes into the node tag and is what LoopIndices stores.
                bool isOuter = (li == 0); // in Eyeshot, Loops[0] is the outer loop

                string typ = isOuter ? "Outer" : "Inner";
                string info = isOuter ? "Outer loop" : "Inner loop";

                var node = this.m_TLLoops.AppendNode(new object[] { li, typ, edgeCount, info }, null);

                // Store metadata in tag
                node.Tag = new LoopTag
                {
                    Face = f,
                    LoopIndex = li,
                    IsOuter = isOuter
                };

                // Checkbox configuration
                if (isOuter)
                {
                    // Outer loop is always unchecked and disabled
                    node.Checked = false;
                    // Note: XtraTreeList doesn't have an "EnableCheck" per node; we handle it in handler
                }
                else
                {
                    // An inner loop starts checked only if its index is already in LoopIndices, so
                    // reopening the panel shows earlier choices.
                    node.Checked = sel != null && sel.Contains(li);
                }
            }
        }
        finally
        {
            this.m_TLLoops.EndUpdate();
        }
    }

    /// <summary>
    /// Applies a check change to LoopIndices.Data, adding only absent indices and removing only
    /// present ones, so the list holds no duplicates. Nodes without a LoopTag, such as the
    /// placeholder row, are ignored.
    /// </summary>
    private void M_TLLoops_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
    {
        if (this.Command?.Definition == null)
            return;

        var tag = e.Node.Tag as LoopTag;
        if (tag == null)
            return;

        // prevent checking outer loop
        if (tag.IsOuter)
        {
            if (e.Node.Checked)
            {
                // The outer node is forced back to unchecked with this handler detached, so the
                // reset does not re-enter the handler.
                m_TLLoops.AfterCheckNode -= M_TLLoops_AfterCheckNode;
                e.Node.Checked = false;
                m_TLLoops.AfterCheckNode += M_TLLoops_AfterCheckNode;
            }
            return;
        }

        var list = this.Command.Definition.LoopIndices;

        if (e.Node.Checked)
        {
            if (!list.Contains(tag.LoopIndex))
                list.Data.Add(tag.LoopIndex);
        }
        else
        {
            if (list.Contains(tag.LoopIndex))
                list.Data.Remove(tag.LoopIndex);
        }
    }

    /// <summary>
    /// Hit-tests the cursor and calls the command only when the hovered row changes. Leaving all
    /// rows clears the highlight once. A row without a tag also clears it instead of highlighting.
    /// </summary>
    private void M_TLLoops_MouseMove(object sender, MouseEventArgs e)
    {
        if (this.Command == null)
            return;

        var hi = this.m_TLLoops.CalcHitInfo(e.Location);
        if (hi == null || hi.Node == null)
        {
            if (_lastHoverNode != null)
            {
                _lastHoverNode = null;
                this.Command.ClearLoopHighlight();
            }
            return;
        }

        if (hi.Node != _lastHoverNode)
        {
            _lastHoverNode = hi.Node;

            var tag = hi.Node.Tag as LoopTag;
            if (tag != null)
            {
                this.Command.DisplayLoopEdges(tag.LoopIndex);
            }
            else
            {
                this.Command.ClearLoopHighlight();
            }
        }
    }
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the selection-sequence control sits at the top and the loop tree fills a
    /// collapsible group titled "Face loops" below it.
    /// </summary>
    private void InitializeComponent()
    {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_TLLoops = new DevExpress.XtraTreeList.TreeList();
            this.m_UCSelectionSequence = new global::MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGLoopTree = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TLLoops)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLoopTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_TLLoops);
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(315, 611);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // m_TLLoops
            // 
            this.m_TLLoops.FixedLineWidth = 1;
            this.m_TLLoops.HorzScrollStep = 2;
            this.m_TLLoops.Location = new System.Drawing.Point(3, 56);
            this.m_TLLoops.Margin = new System.Windows.Forms.Padding(2);
            this.m_TLLoops.MinWidth = 16;
            this.m_TLLoops.Name = "m_TLLoops";
            this.m_TLLoops.Size = new System.Drawing.Size(309, 552);
            this.m_TLLoops.TabIndex = 8;
            this.m_TLLoops.TreeLevelWidth = 12;
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(1, 1);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(313, 30);
            this.m_UCSelectionSequence.TabIndex = 7;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.m_LCGLoopTree});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 611);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 32);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGLoopTree
            // 
            this.m_LCGLoopTree.ExpandButtonVisible = true;
            this.m_LCGLoopTree.ExpandOnDoubleClick = true;
            this.m_LCGLoopTree.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.m_LCGLoopTree.Location = new System.Drawing.Point(0, 32);
            this.m_LCGLoopTree.Name = "m_LCGLoopTree";
            this.m_LCGLoopTree.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGLoopTree.Size = new System.Drawing.Size(315, 579);
            this.m_LCGLoopTree.Text = "Face loops";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_TLLoops;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(311, 554);
            this.layoutControlItem2.TextVisible = false;
            // 
            // BrepRemoveFaceLoopsSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepRemoveFaceLoopsSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TLLoops)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGLoopTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    /// <summary>
    /// Per-row metadata. LoopIndex indexes both the face's Loops array and the definition's
    /// LoopIndices, and IsOuter is true only for index 0.
    /// </summary>
    private class LoopTag
    {
        public devDept.Eyeshot.Entities.Brep.Face Face;
        public int LoopIndex;
        public bool IsOuter;
    }
}
