/*
 * Shows the result of a Brep analysis command in a side panel. When the command raises
 * ResultChanged, the result text goes into a memo and is parsed. That text, together with the
 * command's open-edge and non-tessellated-face lists, is turned into a tree with up to three
 * groups. Focusing a tree node asks the command to select the matching edges or faces.
 * Right-clicking a face or edge node offers a "Zoom entity" menu that selects the item with the
 * second argument set to true. Tags link the tree to the command: the three node classes at the
 * end, and the string markers "EDGES", "FACES" and "NON_TESSELLATED_FACES".
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepAnalysisSC : CommandSideControlBase
    {
        private PopupMenu popupMenu;
        private BarButtonItem zoomEntityMenuItem;
        private BarManager barManager;
        private IContainer components;
        private LayoutControl layoutControl1;
        private MemoEdit m_MEValidityLog;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private TreeList m_TLStitchResult;
        private LayoutControlItem layoutControlItem2;
        private UCSelectionSequence userControlSelectionSequence;
        private LayoutControlItem layoutControlItem3;
        private LabelControl m_LblKernelMessage;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Surface ids listed under the "Invalid faces" group, excluding -1. The set is rebuilt on
        /// every result and handed to SelectFaces when that group's node is focused.
        /// </summary>
        private HashSet<int> m_FaceIds = new HashSet<int>();

        public BrepAnalysisSC()
        {
            InitializeComponent();
            // The popup runs on its own BarManager and is built after the designer controls exist.
            InitializePopupMenu();
        }

        /// <summary>
        /// Yields null when the assigned command is not a BrepAnalysisCommand.
        /// </summary>
        public BrepAnalysisCommand Command
        {
            get
            {
                return m_Command as BrepAnalysisCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The handler is subscribed here, so the tree fills only once a command has been set.
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
            Command.ResultChanged += Command_ResultChanged;
        }

        private void InitializePopupMenu()
        {
            barManager = new BarManager();
            popupMenu = new PopupMenu(barManager);
            zoomEntityMenuItem = new BarButtonItem(barManager, "Zoom entity");
            zoomEntityMenuItem.ItemClick += ZoomEntityMenuItem_Click;
            popupMenu.AddItem(zoomEntityMenuItem);
        }

        /// <summary>
        /// For face or edge nodes, the tree's own menu is suppressed and the zoom menu is shown
        /// instead; every other node keeps the default menu. The `is` checks here also accept
        /// subclasses, unlike the exact type checks in MouseUp.
        /// </summary>
        private void m_TLStitchResult_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TreeListHitInfo hitInfo = m_TLStitchResult.CalcHitInfo(e.Point);
            if (hitInfo.Node != null && hitInfo.Node.Tag is FaceNode)
            {
                e.Allow = false;
                popupMenu.ShowPopup(Control.MousePosition);
            }
            else if (hitInfo.Node != null && hitInfo.Node.Tag is EdgeNode)
            {
                e.Allow = false;
                popupMenu.ShowPopup(Control.MousePosition);
            }
            else
            {
                e.Allow = true;
            }
        }

        /// <summary>
        /// A right click first moves focus to the clicked node, because ZoomEntityMenuItem_Click
        /// reads FocusedNode rather than the clicked position.
        /// </summary>
        private void m_TLStitchResult_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hitInfo = m_TLStitchResult.CalcHitInfo(e.Location);
                if (hitInfo.Node != null && hitInfo.Node.Tag?.GetType() == typeof(FaceNode))
                {
                    m_TLStitchResult.FocusedNode = hitInfo.Node; // Select the node
                    popupMenu.ShowPopup(Control.MousePosition); // Show the popup menu
                }
                else if (hitInfo.Node != null && hitInfo.Node.Tag?.GetType() == typeof(EdgeNode))
                {
                    m_TLStitchResult.FocusedNode = hitInfo.Node; // Select the node
                    popupMenu.ShowPopup(Control.MousePosition); // Show the popup menu
                } 
            }
        }

        /// <summary>
        /// Any open zoom menu is closed on the next press in the tree.
        /// </summary>
        private void m_TLStitchResult_MouseDown(object sender, MouseEventArgs e)
        {
            if (popupMenu != null && popupMenu.Visible)
            {
                popupMenu.HidePopup();
            }
        }

        /// <summary>
        /// Acts on the focused node. A face node passes its FaceId to SelectFace, and an edge node
        /// passes its Eyeshot edge to SelectEdge, both with true.
        /// </summary>
        private void ZoomEntityMenuItem_Click(object sender, EventArgs e)
        {
            if (m_TLStitchResult.FocusedNode != null && m_TLStitchResult.FocusedNode.Tag.GetType() == typeof(FaceNode))
            {
                FaceNode faceNode = (FaceNode)m_TLStitchResult.FocusedNode.Tag;
                Command.SelectFace(faceNode.FaceId, true);
            }
            else if (m_TLStitchResult.FocusedNode != null && m_TLStitchResult.FocusedNode.Tag.GetType() == typeof(EdgeNode))
            {
                EdgeNode edgeNode = (EdgeNode)m_TLStitchResult.FocusedNode.Tag;
                Command.SelectEdge(edgeNode.Edge, true);
            }
        }

        private void Command_ResultChanged(object sender, EventArgs e)
        {
            // The memo text is filled first, because it is also the text that
            // AddAnalysisResultsToTreeList parses for invalid faces.
            m_MEValidityLog.Text = Command.AnalysisResult.ToString();
            AddAnalysisResultsToTreeList(m_TLStitchResult, m_MEValidityLog.Text);
        }

        /// <summary>
        /// Rebuilds the whole tree in a fixed group order: open edges, non-tessellated faces, then
        /// invalid faces. Each group appears only when it has entries, so a clean result leaves the
        /// tree empty.
        /// </summary>
        public void AddAnalysisResultsToTreeList(TreeList treeList, string input)
        {
            m_FaceIds.Clear();
            treeList.Columns.Clear();
            // Columns were just cleared, so this always recreates the single "Brep problems"
            // column.
            if (treeList.Columns.Count == 0)
            {
                treeList.Columns.Add();
                treeList.Columns[0].Caption = "Brep problems";
                treeList.Columns[0].Visible = true;
            }
            treeList.Nodes.Clear(); // Clear existing nodes
            treeList.OptionsBehavior.Editable = false;
            Dictionary<int, int> facesToFix = ParseSurfaceInfo(input);
            treeList.BeginUnboundLoad(); // Start unbound loading
            if (Command.OpenEdges.Count > 0)
            {
                TreeListNode rootNode1 = treeList.AppendNode(new object[] { "Open edges" }, null);
                rootNode1.Tag = "EDGES";
                int index = 0;
                foreach (devDept.Eyeshot.Entities.Brep.Edge edge in Command.OpenEdges)
                {
                    index++;
                    string edgeDescription = $"Edge: {index}";
                    // An edge missing from EdgeToFacesMap gets an empty list and so has no child
                    // nodes.
                    List<int> faces = Command.EdgeToFacesMap.ContainsKey(edge) ? Command.EdgeToFacesMap[edge] : new List<int>();
                    EdgeNode edgeNode = new EdgeNode(edge, faces);
                    // Labels are 1-based running counters, not ids. For example, the first edge
                    // with faces 4 and 9 reads "Edge: 1" with children "Connected face: 1" and
                    // "Connected face: 2", whose FaceNodes hold 4 and 9.
                    edgeNode.FaceId = Command.GetFaceIndexForEdge(edge);
                    var edgeTreeNode = treeList.AppendNode(new object[] { edgeDescription }, rootNode1, edgeNode);
                    int internalIndex = 0;
                    foreach (int face in faces)
                    {
                        internalIndex++;
                        string faceDescription = $"Connected face: {internalIndex}";
                        FaceNode faceNode = new FaceNode(face); // Create a FaceNode to hold the face index
                        treeList.AppendNode(new object[] { faceDescription }, edgeTreeNode, faceNode);
                    }
                }
            }

            if (Command.NonTesselatedFaces.Count > 0)
            {
                TreeListNode rootNode2 = treeList.AppendNode(new object[] { "Non-tesselated faces" }, null);
                rootNode2.Tag = "NON_TESSELLATED_FACES";
                int index = 0;
                foreach (devDept.Eyeshot.Entities.Brep.Face face in Command.NonTesselatedFaces)
                {
                    index++;
                    string faceDescription = $"Face: {index}";
                    NonTesselatedFaceNode faceNode = new NonTesselatedFaceNode(face);
                    // A missing parametric surface triggers a rebuild of the entire Brep before
                    // Parametric is read.
                    if (face.Parametric == null)
                    {
                        Command.GetBrep().Rebuild();
                    }
                    // The IsValid result is discarded and any exception is swallowed. Only an
                    // empty Parametric array changes the label, to the degenerate note.
                    if (face.Parametric.Length > 0)
                    {
                        try
                        { 
                            face.Parametric[0].IsValid((System.Text.StringBuilder)null);
                        }
                        catch
                        { }
                    }
                    else
                    {
                        faceDescription += " (Parametric surface is degenerate)";
                    }
                    treeList.AppendNode(new object[] { faceDescription }, rootNode2, faceNode);
                }
            }
            if (facesToFix.Count > 0)
            {
                TreeListNode rootNode = treeList.AppendNode(new object[] { "Invalid faces" }, null);
                rootNode.Tag = "FACES";
                foreach (KeyValuePair<int, int> kvp in facesToFix)
                {
                    // Only the surface id (the value) is shown; the trim loop index used as the
                    // key is not displayed.
                    string childNodeDescription = $"Surface ID: {kvp.Value}";
                    FaceNode faceNode = new FaceNode(kvp.Value); // Create a FaceNode to hold the face index
                    treeList.AppendNode(new object[] { childNodeDescription }, rootNode, faceNode);                    
                    // Ids of -1 stay out of m_FaceIds, so the group selection never receives them.
                    if(kvp.Value != -1)
                    {
                        m_FaceIds.Add(kvp.Value);
                    }
                }
            }
            treeList.EndUnboundLoad(); // End unbound loading
        }

        /// <summary>
        /// Pairs the two kinds of kernel messages by order of appearance. The n-th unclosed trim
        /// loop gets the n-th invalid face. For example, loops 3 and 7 with faces #12 and #15 give
        /// {3:12, 7:15}. Loops beyond the number of face messages get no entry, and a repeated loop
        /// index keeps the later pairing.
        /// </summary>
        public Dictionary<int, int> ParseSurfaceInfo(string input)
        {
            Dictionary<int, int> faceSurfaceMap = new Dictionary<int, int>();

            Regex connectionRegex = new Regex(@"The trim loop at index (\d+) is not closed");
            Regex surfaceRegex = new Regex(@"Parametric surface of face #(\d+) is not valid");

            var connectionMatches = connectionRegex.Matches(input);
            var surfaceMatches = surfaceRegex.Matches(input).Cast<Match>().ToList();

            foreach (Match connectionMatch in connectionMatches)
            {
                if (connectionMatch.Success)
                {
                    // Very long digit runs would make int.Parse throw an OverflowException, which
                    // propagates out of the result handler.
                    int index = int.Parse(connectionMatch.Groups[1].Value);

                    // Find the next available surface match
                    foreach (Match surfaceMatch in surfaceMatches)
                    {
                        if (surfaceMatch.Success)
                        {
                            int surfaceId = int.Parse(surfaceMatch.Groups[1].Value);
                            faceSurfaceMap[index] = surfaceId;

                            // Remove the matched surface to prevent duplicate pairing
                            surfaceMatches.Remove(surfaceMatch);
                            // The break exits immediately after Remove, so enumeration does not
                            // continue over the changed list.
                            break; 
                        }
                    }
                }
            }

            return faceSurfaceMap;
        }

        /// <summary>
        /// Maps the focused node to a selection. The string tags are tested with StartsWith, so the
        /// "NON_TESSELLATED_FACES" group node matches nothing and selects nothing. An EdgeNode has
        /// no branch here; it is reached only through the zoom menu. Any exception from the command
        /// is swallowed.
        /// </summary>
        private void m_TLStitchResult_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (e.Node != null && e.Node.Tag != null)
                {
                    if (e.Node.Tag.ToString().StartsWith("EDGES")) Command.SelectOpenEdges();
                    else if (e.Node.Tag.ToString().StartsWith("FACES")) Command.SelectFaces(m_FaceIds);
                    else if (e.Node.Tag.GetType() == typeof(FaceNode))
                    {
                        FaceNode faceNode = (FaceNode)e.Node.Tag;
                        Command.SelectFace(faceNode.FaceId);
                    }
                    else if (e.Node.Tag.GetType() == typeof(NonTesselatedFaceNode))
                    {
                        NonTesselatedFaceNode faceNode = (NonTesselatedFaceNode)e.Node.Tag;
                        Command.SelectFaceEdges(faceNode.Face);
                    }
                }
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the controls vertically: selection sequence, tree, kernel label, then memo. The
        /// placeholder nodes added here are removed by Nodes.Clear on the first result.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_LblKernelMessage = new DevExpress.XtraEditors.LabelControl();
            this.userControlSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_TLStitchResult = new DevExpress.XtraTreeList.TreeList();
            this.m_MEValidityLog = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TLStitchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MEValidityLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_LblKernelMessage);
            this.layoutControl1.Controls.Add(this.userControlSelectionSequence);
            this.layoutControl1.Controls.Add(this.m_TLStitchResult);
            this.layoutControl1.Controls.Add(this.m_MEValidityLog);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(315, 611);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // m_LblKernelMessage
            // 
            this.m_LblKernelMessage.Location = new System.Drawing.Point(1, 503);
            this.m_LblKernelMessage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.m_LblKernelMessage.Name = "m_LblKernelMessage";
            this.m_LblKernelMessage.Size = new System.Drawing.Size(75, 13);
            this.m_LblKernelMessage.StyleController = this.layoutControl1;
            this.m_LblKernelMessage.TabIndex = 7;
            this.m_LblKernelMessage.Text = "Kernel message";
            // 
            // userControlSelectionSequence
            // 
            this.userControlSelectionSequence.AutoScroll = true;
            this.userControlSelectionSequence.Location = new System.Drawing.Point(1, 1);
            this.userControlSelectionSequence.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.Size = new System.Drawing.Size(313, 30);
            this.userControlSelectionSequence.TabIndex = 6;
            this.userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_TLStitchResult
            // 
            this.m_TLStitchResult.FixedLineWidth = 1;
            this.m_TLStitchResult.HorzScrollStep = 2;
            this.m_TLStitchResult.Location = new System.Drawing.Point(0, 32);
            this.m_TLStitchResult.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.m_TLStitchResult.MinWidth = 16;
            this.m_TLStitchResult.Name = "m_TLStitchResult";
            this.m_TLStitchResult.BeginUnboundLoad();
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.AppendNode(new object[0], 2);
            this.m_TLStitchResult.AppendNode(new object[0], 2);
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.AppendNode(new object[0], -1);
            this.m_TLStitchResult.EndUnboundLoad();
            this.m_TLStitchResult.Size = new System.Drawing.Size(315, 470);
            this.m_TLStitchResult.TabIndex = 5;
            this.m_TLStitchResult.TreeLevelWidth = 12;
            this.m_TLStitchResult.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TLStitchResult_FocusedNodeChanged);
            this.m_TLStitchResult.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_TLStitchResult_PopupMenuShowing);
            this.m_TLStitchResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_TLStitchResult_MouseDown);
            this.m_TLStitchResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TLStitchResult_MouseUp);
            // 
            // m_MEValidityLog
            // 
            this.m_MEValidityLog.Location = new System.Drawing.Point(1, 518);
            this.m_MEValidityLog.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.m_MEValidityLog.Name = "m_MEValidityLog";
            this.m_MEValidityLog.Size = new System.Drawing.Size(313, 92);
            this.m_MEValidityLog.StyleController = this.layoutControl1;
            this.m_MEValidityLog.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 611);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_TLStitchResult;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(315, 470);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.userControlSelectionSequence;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(315, 32);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_MEValidityLog;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 517);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 94);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_LblKernelMessage;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(315, 15);
            this.layoutControlItem4.TextVisible = false;
            // 
            // BrepAnalysisSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Buttons = MiteVex.LaserTools.Core.UI.CommandSideControlButtons.Close;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepAnalysisSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TLStitchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_MEValidityLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Tag for a non-tessellated face. Focusing it makes the command select this face's edges.
    /// </summary>
    public class NonTesselatedFaceNode : TreeListNode
    {
        public devDept.Eyeshot.Entities.Brep.Face Face { get; set; }
        public NonTesselatedFaceNode(devDept.Eyeshot.Entities.Brep.Face face)
        {
            this.Face = face;
        }
    }

    /// <summary>
    /// Tag carrying a face index. It is used both for selection on focus and for the zoom menu.
    /// </summary>
    public class FaceNode : TreeListNode
    {
        public int FaceId { get; set; }
        public FaceNode(int faceId)
        {
            FaceId = faceId;
        }
    }

    /// <summary>
    /// Tag for an open edge. Edge drives the zoom menu, FaceId comes from GetFaceIndexForEdge, and
    /// ConnectedFaces is the same list used to build its child nodes.
    /// </summary>
    public class EdgeNode : TreeListNode
    {
        public int FaceId { get; set; }
        public devDept.Eyeshot.Entities.Brep.Edge Edge { get; set; }
        public List<int> ConnectedFaces { get; set; }

        public EdgeNode(devDept.Eyeshot.Entities.Brep.Edge edge, List<int> connectedFaces)
        {
            Edge = edge;
            ConnectedFaces = connectedFaces;
        }
    }
}
