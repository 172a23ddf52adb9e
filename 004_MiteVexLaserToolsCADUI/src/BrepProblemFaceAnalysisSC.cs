/*
 * Provides the side panel for a problem-face analysis command. The panel lists the command's
 * FaceNodes in a one-column tree, highlights a face in the viewport when its row is focused or
 * hovered, and shows the row's error text in the memo below. A context menu with "Zoom entity" is
 * available on face rows. OnCommandSet binds the selection-sequence control and subscribes to
 * ResultChanged, which rebuilds the tree. Each row carries a ProblemFaceNode as its Tag, and every
 * handler checks that Tag type before calling Command.SelectFace. The hover handler remembers the
 * last node under the mouse so that a face is reselected only when the pointer reaches a different
 * row.
 */
#region       References
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot.Entities;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Menu;
#endregion
namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Holds one problem face: its Brep, the face index passed to SelectFace, and the kernel error
    /// text. It is stored as a row Tag, not appended as a tree node itself.
    /// </summary>
    public class ProblemFaceNode : TreeListNode
    {
       public int FaceId { get; set; }
       public Brep ParentBrep { get; set; }
       public string ErrorInfo { get; set; }

        public ProblemFaceNode(Brep brep, int faceId, string errorText)
        {
            ParentBrep = brep;
            FaceId = faceId;
            ErrorInfo = errorText;
        }
    }

    public class BrepProblemFaceAnalysisSC : CommandSideControlBase
    {
        private PopupMenu popupMenu;
        private BarButtonItem zoomEntityMenuItem;
        private BarManager barManager;
        /// <summary>
        /// The node last handled by the hover logic; null when the pointer is over empty space or
        /// has left the tree.
        /// </summary>
        private TreeListNode m_LastHoverNode;

        public BrepProblemFaceAnalysisSC()
        {
            InitializeComponent();
            // The popup menu is built after the designer controls exist, because its handler works
            // on m_TLStitchResult.
            InitializePopupMenu();

            // MouseMove and MouseLeave are wired here; the other tree events are wired in
            // InitializeComponent.
            m_TLStitchResult.MouseMove += m_TLStitchResult_MouseMove;
            m_TLStitchResult.MouseLeave += m_TLStitchResult_MouseLeave;

        }



        /// <summary>
        /// Returns null if the bound command is not a BrepProblemFaceAnalysisCommand, and
        /// OnCommandSet dereferences it without a check.
        /// </summary>
        public BrepProblemFaceAnalysisCommand Command
        {
            get
            {
                return m_Command as BrepProblemFaceAnalysisCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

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
        /// For a right-click on a face row, the built-in tree menu is suppressed and the custom
        /// menu is shown at the cursor instead. Everywhere else the default menu is allowed.
        /// </summary>
        private void m_TLStitchResult_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Ensure the right-click is on a valid node
            TreeListHitInfo hitInfo = m_TLStitchResult.CalcHitInfo(e.Point);
            if (hitInfo.Node != null && hitInfo.Node.Tag is ProblemFaceNode)
            {
                e.Allow = false;
                popupMenu.ShowPopup(Control.MousePosition);
                return;
            }

            e.Allow = true; // Allow the menu to behave normally on dark space
        }

        /// <summary>
        /// Focuses the clicked row before showing the menu, so "Zoom entity" acts on that row.
        /// Focusing also fires FocusedNodeChanged, which selects the face and fills the memo.
        /// </summary>
        private void m_TLStitchResult_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Determine if the right-click is on a TreeListNode
                TreeListHitInfo hitInfo = m_TLStitchResult.CalcHitInfo(e.Location);

                if (hitInfo.Node != null && hitInfo.Node.Tag is ProblemFaceNode)
                {
                    // Manually select the node
                    m_TLStitchResult.FocusedNode = hitInfo.Node;

                    // Show the context menu
                    popupMenu.ShowPopup(Control.MousePosition);
                }
            }

        }

        /// <summary>
        /// Any mouse press on the tree closes an open popup.
        /// </summary>
        private void m_TLStitchResult_MouseDown(object sender, MouseEventArgs e)
        {
            if (popupMenu != null && popupMenu.Visible)
            {
                popupMenu.HidePopup();
            }
        }

        private void ZoomEntityMenuItem_Click(object sender, EventArgs e)
        {
            // The menu handler passes true as SelectFace's last argument, while the focus and
            // hover handlers pass false.
            if (m_TLStitchResult.FocusedNode != null && m_TLStitchResult.FocusedNode.Tag.GetType() == typeof(ProblemFaceNode))
            {
                ProblemFaceNode problemNode = ((ProblemFaceNode)m_TLStitchResult.FocusedNode.Tag);
                Command.SelectFace(problemNode.ParentBrep, problemNode.FaceId, true);
                return;

            }
        }

        /// <summary>
        /// Clears the memo first so error text from a previous result is not left beside the
        /// rebuilt list.
        /// </summary>
        private void Command_ResultChanged(object sender, EventArgs e)
        {
            m_MEValidityLog.Text = string.Empty;
            this.AddAnalysisResultsToTreeList(m_TLStitchResult, m_MEValidityLog.Text);
        }

        /// <summary>
        /// Rebuilds columns and rows from scratch each time. Rows are named by their position in
        /// FaceNodes, not by FaceId: the third node becomes "Face3" whatever its FaceId is.
        /// </summary>
        public void AddAnalysisResultsToTreeList(TreeList treeList, string input)
        {

            // Because the columns are cleared first, the count check always passes and the single
            // column is recreated on every call.
            treeList.Columns.Clear();
            if (treeList.Columns.Count == 0)
            {
                // Add the columns if they don't already exist
                treeList.Columns.Add();
                treeList.Columns[0].Caption = "Problem faces";
                treeList.Columns[0].Visible = true;
            }
            treeList.Nodes.Clear(); // Clear existing nodes

            treeList.OptionsBehavior.Editable = false;



            treeList.Nodes.Clear(); // Clear existing nodes
            // Batching the additions between BeginUnboundLoad and EndUnboundLoad lets the tree
            // update once instead of once per row.
            treeList.BeginUnboundLoad(); // Use UnboundLoad for efficient addition of many rows
            int faceNumber = 1;

            foreach (ProblemFaceNode node in this.Command.FaceNodes)
            {
                string faceName = "Face" + faceNumber.ToString();
                treeList.AppendNode(new object[] { faceName }, null, node);
                faceNumber++;
            }

            treeList.EndUnboundLoad(); // Finalize loading  

        }
        #region Events
        /// <summary>
        /// Pairs each "trim loop at index N is not closed" message, in order of appearance, with
        /// the next unused "Parametric surface of face #M is not valid" message. For example, loops
        /// 3 and 5 with surfaces 7 and 9 give {3:7, 5:9}. Trim loops left over when the surface
        /// messages run out get no entry, and a repeated loop index overwrites its earlier value. A
        /// digit run beyond int range makes int.Parse throw.
        /// </summary>
        public Dictionary<int, int> ParseSurfaceInfo(string input)
        {
            Dictionary<int, int> resultDict = new Dictionary<int, int>();

            // Define regex patterns to capture the numbers
            Regex rgxTrimLoopPattern = new Regex(@"The trim loop at index (\d+) is not closed");
            Regex rgxSurfaceParametricPattern = new Regex(@"Parametric surface of face #(\d+) is not valid");

            MatchCollection rgxTrimLoopMatches = rgxTrimLoopPattern.Matches(input);
            var rgxSurfaceParametricMatches = rgxSurfaceParametricPattern.Matches(input).Cast<Match>().ToList();

            foreach (Match match in rgxTrimLoopMatches)
            {

                if (match.Success)
                {
                    int key = int.Parse(match.Groups[1].Value);

                    // Fetch the next unused surface number and remove it to prevent duplicates
                    foreach (Match nextMatch in rgxSurfaceParametricMatches)
                    {

                        if (nextMatch.Success)
                        {
                            int value = int.Parse(nextMatch.Groups[1].Value);
                            resultDict[key] = value;
                            // The list is changed during the foreach, and the break right after
                            // stops the enumerator from being advanced over the modified list.
                            rgxSurfaceParametricMatches.Remove(nextMatch);
                            break;
                        }
                    }
                }
            }

            return resultDict;
        }

        /// <summary>
        /// The memo is cleared before the checks, so focusing a row without a ProblemFaceNode
        /// leaves it empty. Any exception from selection is swallowed, so a failed highlight does
        /// not break the panel.
        /// </summary>
        private void m_TLStitchResult_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                m_MEValidityLog.Text = string.Empty;
                if (e.Node == null || e.Node.Tag == null)
                {
                    return;
                }

                if (e.Node.Tag.GetType() == typeof(ProblemFaceNode))
                {

                    ProblemFaceNode problemNode = ((ProblemFaceNode)e.Node.Tag);
                    Command.SelectFace(problemNode.ParentBrep, problemNode.FaceId, false);
                    m_MEValidityLog.Text = problemNode.ErrorInfo;
                }
            }
            catch
            {

            }
        }
        
        #endregion

        private void m_TLStitchResult_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // While the popup is open, hover is ignored so the face chosen for the menu stays
                // highlighted.
                if (popupMenu != null && popupMenu.Visible)
                {
                    return;
                }


                var node = m_TLStitchResult.CalcHitInfo(e.Location).Node;
                // This early return makes SelectFace run once per row entered, not on every mouse
                // move inside the same row.
                if (node == m_LastHoverNode)
                {
                    return;
                }

                m_LastHoverNode = node;

                if (node != null)
                {
                    if (node.Tag is ProblemFaceNode problemNode)
                    {
                        // Hovering highlights the face but clears the memo; the error text appears
                        // only when a row is focused.
                        m_MEValidityLog.Text = string.Empty;
                        Command.SelectFace(problemNode.ParentBrep, problemNode.FaceId, false);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Forgetting the last node means that re-entering the same row highlights its face again.
        /// </summary>
        private void m_TLStitchResult_MouseLeave(object sender, EventArgs e)
        {
            m_LastHoverNode = null;
        }
        #region Windows Form Designer generated code



        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(315, 611);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // m_LblKernelMessage
            // 
            this.m_LblKernelMessage.Location = new System.Drawing.Point(0, 502);
            this.m_LblKernelMessage.Margin = new System.Windows.Forms.Padding(2);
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
            this.m_TLStitchResult.Margin = new System.Windows.Forms.Padding(2);
            this.m_TLStitchResult.MinWidth = 16;
            this.m_TLStitchResult.Name = "m_TLStitchResult";
            this.m_TLStitchResult.BeginUnboundLoad();
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, 2);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, 2);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
            this.m_TLStitchResult.AppendNode(new object[] {
            }, -1);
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
            this.m_MEValidityLog.Location = new System.Drawing.Point(1, 516);
            this.m_MEValidityLog.Margin = new System.Windows.Forms.Padding(2);
            this.m_MEValidityLog.Name = "m_MEValidityLog";
            this.m_MEValidityLog.Size = new System.Drawing.Size(313, 94);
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
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 515);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 96);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_LblKernelMessage;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(315, 13);
            this.layoutControlItem4.TextVisible = false;
            // 
            // BrepProblemFaceAnalysisSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Accept is the side panel's OK; the panel has no previous/next/stop-preview buttons.
            this.Buttons = MiteVex.LaserTools.Core.UI.CommandSideControlButtons.OK;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepProblemFaceAnalysisSC";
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
        #endregion

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base control
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit m_MEValidityLog;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TreeList m_TLStitchResult;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl m_LblKernelMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
