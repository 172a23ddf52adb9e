/*
 * Mirrors a MachineCreatorCommand's bodies, kinematic chains with their axes, and origins into
 * three BindingLists that feed the tree lists, and turns tree selections and popup-menu clicks
 * into calls on the command. Insertions and deletions go to the command first and then to the
 * matching list, at the same index where one is used, so each tree keeps the command's order. Body
 * selection flows both ways: from the command's SelectedBodiesChanged into the tree, and from the
 * tree into viewport highlighting. m_UpdatingBodySelection stops those two handlers from
 * triggering each other. Most handlers call through Command, so OnCommandSet must have run first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Commands;
using MiteVex.LaserTools.AppCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using DevExpress.XtraVerticalGrid.Rows;
using MiteVex.LaserTools.CAM.UserControls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /************************************************************************/
    public partial class UserControlSideMachineCreator : CommandSideControlBase
    {
        /// <summary>
        /// Guard shared by Command_SelectedBodiesChanged and m_TreeListBodies_SelectionChanged.
        /// While either is running, the other returns immediately, so a selection copied into the
        /// tree is not fed back as a new highlight request.
        /// </summary>
        private bool m_UpdatingBodySelection                       = false;
        /// <summary>
        /// Data source of m_TreeListBodies. Each BodyNode wraps one command body, and removing a
        /// node also removes its row.
        /// </summary>
        private BindingList<BodyNode> m_BodyList                   = null;
        /// <summary>
        /// Top-level chain records for m_TreeListJoints. Their Children lists hold the axis records
        /// shown beneath them.
        /// </summary>
        private BindingList<ChainNode> m_ChainList                 = null;
        /// <summary>
        /// Rows of m_TreeListOrigins, whose single column shows each node's Text.
        /// </summary>
        private BindingList<OriginNode> m_OriginList               = null;
        /// <summary>
        /// Origin currently loaded into m_UCOriginEdit. The command hides it while it is focused
        /// and shows it again once focus moves away.
        /// </summary>
        private OriginInfo m_SelectedOrigin;
        /// <summary>
        /// Null when m_Command is not a MachineCreatorCommand, because the as-cast then yields
        /// null.
        /// </summary>
        internal MachineCreatorCommand Command => m_Command as MachineCreatorCommand;
        public UserControlSideMachineCreator()
        {
            // Must run first, because the tree lists that receive the data sources are created
            // there.
            InitializeComponent();

            // Bodies treelist
            //
            m_BodyList                 = new BindingList<BodyNode>();
            m_TreeListBodies.DataSource = m_BodyList;

            // Axes treelist
            //
            m_ChainList                = new BindingList<ChainNode>();
            m_TreeListJoints.DataSource = m_ChainList;

            // Origins treelist
            //
            m_OriginList = new BindingList<OriginNode>();
            m_TreeListOrigins.DataSource = m_OriginList;
        }
        private void m_TreeListOrigins_CellValueChanged(object sender,
                                                CellValueChangedEventArgs e)
        {
            // Ignores rows that do not resolve to an OriginNode. Only edits typed by the user are
            // forwarded to the editor.
            if (!(m_TreeListOrigins.GetDataRecordByNode(e.Node) is OriginNode))
            { return; }
            
            if (e.ChangedByUser)
            {
                m_UCOriginEdit.OriginName = e.Value?.ToString();
            }
        }

        private void m_UCOriginEdit_OriginNameChanged(object sender, EventArgs e)
        {
            // Finds the list node for the origin being edited by reference and copies the editor's
            // name into its Text, which the origins tree displays.
            var originsNode = m_OriginList.
                              FirstOrDefault(on => on.Origin == m_SelectedOrigin);
            originsNode.Text = m_UCOriginEdit.OriginName;
        }

        private void m_UCOriginEdit_OriginTransformsChanged(object sender, EventArgs e)
        {
            // Transform edits go straight to the command; the tree shows only names, so it needs
            // no update.
            Command.UpdateOriginFrames();
        }

        /********************************************************************/
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Clearing first means a repeated call rebuilds the list instead of appending
            // duplicates.
            m_BodyList.Clear();
            // Each body node also gets the document's definition cast to CAD.Model, which is null
            // if the definition is some other type.
            Command.AllBodies.ForEach(b => { m_BodyList.Add(new BodyNode(b,
                                             (Command.Document.Definition as CAD.Model))); });

            // From here on, selections the command reports are copied into the bodies tree.
            Command.SelectedBodiesChanged += Command_SelectedBodiesChanged;
            m_CBAutoHideBodies.Checked     = Command.AutoHideAxisBodies;
        }

        /********************************************************************/
        private void Command_SelectedBodiesChanged(object sender, EventArgs e)
        {
            if (m_UpdatingBodySelection)
            { return; }

            try
            {
                m_UpdatingBodySelection    = true;

                // Maps the command's selected bodies to their list nodes and then to tree rows.
                // Bodies without a node in m_BodyList are dropped.
                var bns                    = (from bn in m_BodyList
                                              where Command.SelectedBodies.Contains(bn.Body)
                                              select bn).ToList();
                var tlns                   = GetTreeListNodesForBodyNodes(bns);

                // Clearing before selecting makes the tree match the command exactly rather than
                // adding to the old selection.
                m_TreeListBodies.ClearSelection();
                m_TreeListBodies.Selection.SelectNodes(tlns);
            }
            catch
            { }
            finally
            {
                // Reset in finally so that an exception swallowed by the catch cannot leave the
                // guard set and block later selection updates.
                m_UpdatingBodySelection    = false;
            }
        }

        /********************************************************************/
        private void m_SBPickBodies_Click(object sender, EventArgs e)
        {
            // Pick mode here; the other button sets box mode on the same command call.
            Command.SetSelectionMode(SelectionModes.Pick);
        }

        /********************************************************************/
        private void m_SBBoxSelectBodies_Click(object sender, EventArgs e)
        {
            Command.SetSelectionMode(SelectionModes.Box);
        }

        /********************************************************************/
        private void m_BBIDeleteBodies_ItemClick(object sender,
                                                 ItemClickEventArgs e)
        {
            // The nodes are collected before anything is removed, because removing rows changes
            // the tree selection. The command drops the bodies first, then the same nodes leave
            // m_BodyList and their rows vanish.
            var bns                  = GetSelectedBodyNodes();

            Command.DeleteBodies(from bn in bns
                                 select bn.Body);

            bns.ForEach(bn => { m_BodyList.Remove(bn); });
        }

        /********************************************************************/
        private void m_BBIRenameBodies_ItemClick(object sender,
                                                 ItemClickEventArgs e)
        {
            if (m_TreeListBodies.Selection.Count == 0)
            { return; }

            // The input dialog opens at the mouse cursor, modal over the main window. Cancel
            // leaves every name unchanged.
            var tipf                 = new TextInputPopupForm();
            tipf.DesktopLocation     = Cursor.Position;

            if (tipf.ShowDialog(LaserToolsApp.Instance.MainWindow) ==
                                                    DialogResult.Cancel)
            { return; }

            // Order the selected bodies according to their corresponding
            // order in the body list
            //
            var bns                  = GetSelectedBodyNodes();
            // Selection order need not match list order. Sorting by list index (for example,
            // selected rows 5 and 2 become 2 then 5) makes unique names get requested in the order
            // the tree shows.
            bns.Sort((a, b) => m_BodyList.IndexOf(a).CompareTo(m_BodyList.IndexOf(b)));

            foreach (var bn in bns)
            {
                // Make the name unique
                //
                bn.Name              =
                          Command.CreateUniqueBodyName(tipf.InputText);
            }
        }

        /********************************************************************/
        private void m_BBIAssignBodies_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs at least one body and a target joint. The target is the first selected row of
            // the joints tree, and it must be an axis row, not a chain row.
            if (m_TreeListJoints.Selection.Count == 0 ||
                m_TreeListBodies.Selection.Count == 0)
            { return; }

            var an         = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First())
                             as AxisNode;

            if (an == null)
            { return; }

            // Every selected body is assigned to that one joint, then the body selection is
            // cleared.
            foreach (var bn in GetSelectedBodyNodes())
                Command.AssignBody(bn.Body, an.Joint);

            m_TreeListBodies.ClearSelection();
           
        }

        /********************************************************************/
        private List<BodyNode> GetSelectedBodyNodes()
        {
            // Returns records in the tree's selection order. A selected row whose record is not a
            // BodyNode contributes null.
            var l  = new List<BodyNode>();
            foreach (var tln in m_TreeListBodies.Selection)
            {
                l.Add(m_TreeListBodies.GetDataRecordByNode(tln) as BodyNode);
            }

            return l;
        }

        /********************************************************************/
        private List<TreeListNode> GetTreeListNodesForBodyNodes(
                                 IEnumerable<BodyNode> bns)
        {
            var l                                 = new List<TreeListNode>();
            // Scans only top-level rows, which is enough because the bodies list is flat. Each
            // check searches bns linearly.
            foreach (TreeListNode tln in m_TreeListBodies.Nodes)
            {
                if (bns.Contains(m_TreeListBodies.GetDataRecordByNode(tln)
                                                    as BodyNode))
                { l.Add(tln); }
            }

            return l;
        }

        /********************************************************************/
        private void m_TreeListBodies_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click anywhere in the bodies tree opens the delete, rename and assign menu
            // at the mouse position.
            if (e.Button == MouseButtons.Right)
            { m_PopupMenuBodies.ShowPopup(Control.MousePosition); }
        }

        /********************************************************************/
        private void m_TreeListBodies_SelectionChanged(object sender,
                                                       EventArgs e)
        {
            if (m_UpdatingBodySelection)
            { return; }

            try
            {
                m_UpdatingBodySelection                       = true;
                // Assigning is offered only while at least one body is selected and the joints
                // tree's first selected row is an axis. m_TreeListJoints_SelectionChanged applies
                // the same rule when the joint side changes.
                m_BBIAssignBodies.Enabled                     = 
                                    m_TreeListBodies.Selection.Count > 0 &&
                                                      GetSelectedAxisNode() != null;
                
                // The highlight is rebuilt from scratch: clear it, highlight the current
                // selection, regenerate the viewport entities, then repaint.
                Command.ClearBodyHighlight();

                var bns                             = from bn in GetSelectedBodyNodes()
                                                      select bn.Body;
                Command.HighlightBodies(bns);
                Command.Viewport.Entities.Regen();
                Command.Viewport.Invalidate();
            }
            catch
            { }
            finally
            {
                m_UpdatingBodySelection                       = false;
            }
        }

        /********************************************************************/
        private void m_BBIAddChain_ItemClick(object sender,
                                             ItemClickEventArgs e)
        {
            // Find the index of the selected chain                  
            //            
            int index                     = 0;
            // The new chain goes right after the selected chain. With no selection, or with an
            // axis row selected, index stays 0 and it goes first. For example, chains A, B, C with
            // B selected give index 2, between B and C.
            if (m_TreeListJoints.Selection.Count > 0)
            {
                var cn                    = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             ChainNode;

                if (cn != null)
                { index                   = m_ChainList.IndexOf(cn) + 1; }
            }

            // The command and m_ChainList get the same index, so the tree keeps the command's
            // chain order.
            var kci                       = Command.AddChain(index);
            m_ChainList.Insert(index, new ChainNode(kci));
        }

        /********************************************************************/
        private void m_BBIAddJoint_ItemClick(object sender,
                                             ItemClickEventArgs e)
        {
            if (m_TreeListJoints.Selection.Count == 0)
            { return; }

            var o                        = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First());
            ChainNode cn                 = null;
            AxisNode an                  = o as AxisNode;
            int index                    = -1;

            // With an axis row selected, the new axis takes that axis's index; with a chain row
            // selected, the index is the child count, so the new axis goes at the end.
            if (an != null)
            {
                // Example: a chain with axes X, Y, Z and Y selected gives index 1, so the new axis
                // sits before Y and Y moves to 2.
                cn                       = an.Parent;
                index                    = cn.Children.IndexOf(an);
            }
            else
            {
                var cn1                  = o as ChainNode;
                if (cn1 != null)
                {
                    cn                   = cn1;
                    index                = cn.Children.Count;
                }
                else
                { return; }
            }

            // The node is inserted only when the command returns an axis, so a failed add leaves
            // the tree untouched.
            var kji                      = Command.AddAxis(cn.Chain,
                                                        null, index);
            if (kji != null)
            { cn.Children.Insert(index, new AxisNode(cn, kji, false)); }
        }

        /********************************************************************/
        private void m_BBIDeleteChain_ItemClick(object sender,
                                                ItemClickEventArgs e)
        {
            // Only a chain row can be deleted here. With an axis row selected, the cast yields
            // null and the click does nothing.
            if (m_TreeListJoints.Selection.Count == 0)
            { return; }

            var cn                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             ChainNode;
            
            if (cn == null)
            { return; }

            // The chain node carries its Children, so its axis rows leave the tree with it.
            Command.RemoveChain(cn.Chain);
            m_ChainList.Remove(cn);
           
        }

        /********************************************************************/
        private void m_BBIDeleteJoint_ItemClick(object sender,
                                                ItemClickEventArgs e)
        {
            if (m_TreeListJoints.Selection.Count == 0)
            { return; }

            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;
            
            if (an == null)
            { return; }

            // The command also needs the owning chain, taken from the node's Parent. The node is
            // then removed from that chain node's Children.
            Command.RemoveAxis(an.Joint, an.Parent.Chain);
            an.Parent.Children.Remove(an);
        }

        /********************************************************************/
        private void m_BBISetJointDirection_ItemClick(object sender,
                                                      ItemClickEventArgs e)
        {
            // Acts on the first selected row, which right-clicking has set to the row under the
            // mouse. Chain rows are ignored.
            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;
            
            if (an == null)
            { return; }

            // The direction item maps to SelectAxis, the position item to SelectCenter and the
            // reference-direction item to SelectRefDir.
            Command.SelectAxis(an.Joint);
        }

        /********************************************************************/
        private void m_BBIFlipJointDirection_ItemClick(object sender,
                                                       ItemClickEventArgs e)
        {
            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;
            
            if (an == null)
            { return; }

            // Flipping is a single command call with no further input from the panel.
            Command.FlipAxis(an.Joint);
        }

        /********************************************************************/
        private void m_BBISetJointPosition_ItemClick(object sender,
                                                     ItemClickEventArgs e)
        {
            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;

            if (an == null)
            { return; }

            Command.SelectCenter(an.Joint);
        }

        /********************************************************************/
        private void m_BBITransformJointBodies_ItemClick(object sender,
                                                         ItemClickEventArgs e)
        {
            var an                          = m_TreeListJoints.GetDataRecordByNode(
                                         m_TreeListJoints.Selection.First()) as
                                         AxisNode;
            if (an == null)
            { return; }
            // Prismatic joints are skipped, so only other joint types prompt for an angle.
            if (an.Joint.Type == JointType.Prismatic)
            { return; }

            // The command receives the joint's chain together with the joint and the angle.
            var cn                          = an.Parent;

            var tipf                        = new TextInputPopupForm();
            tipf.DesktopLocation            = Cursor.Position;

            if (tipf.ShowDialog(LaserToolsApp.Instance.MainWindow) == 
                                                   DialogResult.Cancel)
            { return; }

            // Invariant culture is tried first and the current culture only if that fails. "12.5"
            // parses at once. "12,5" fails invariantly, since Float allows no thousands
            // separators, and then reads as 12.5 under a comma-decimal culture. Text neither
            // culture accepts does nothing.
            if ((double.TryParse(tipf.InputText, System.Globalization.
                                 NumberStyles.Float, 
                 System.Globalization.CultureInfo.InvariantCulture, out double angleDeg)) || 
                (double.TryParse(tipf.InputText, System.Globalization.
                                 NumberStyles.Float,
                 System.Globalization.CultureInfo.CurrentCulture, 
                 out angleDeg)))
            { Command.TransformBodies(cn.Chain, an.Joint, angleDeg); }
        }

        /********************************************************************/
        private void m_BBISetJointRefDir_ItemClick(object sender,
                                                   ItemClickEventArgs e)
        {
            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;

            if (an == null)
            { return; }

            Command.SelectRefDir(an.Joint);
        }

        /********************************************************************/
        private void m_BBIFlipJointRefDir_ItemClick(object sender,
                                                    ItemClickEventArgs e)
        {
            var an                  = m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;

            if (an == null)
            { return; }

            Command.FlipRefDir(an.Joint);
        }

        /********************************************************************/
        private void m_SBLoadLTM_Click(object sender, EventArgs e)
        {
            using (var ofd                  = new OpenFileDialog())
            {
                ofd.Filter                  = "Machine Definition (*.ltm)|*.ltm";
                if (ofd.ShowDialog(Command.App.MainWindow) == DialogResult.OK)
                {
                    // The definition is read in the viewport root block's units and replaces the
                    // command's definition. Both trees are then rebuilt from it.
                    Command.Definition      =
                             MachineDefinition.Load(ofd.FileName,
                                Command.Viewport.RootBlock.Units);
                    RebuildKinematicsTree();

                    m_OriginList.Clear();
                    // Origins come from the first controller definition only, and they replace the
                    // whole list.
                    foreach (var o in Command.Definition.ControllerDefinitions.First().Origins)
                        m_OriginList.Add(new OriginNode(o));

                    // Repaint so the viewport reflects the newly loaded definition.
                    Command.Viewport.Invalidate();
                }
            }
        }
        private void RebuildKinematicsTree()
        {
            // Cleared before the null check, so with no definition the tree ends up empty rather
            // than stale.
            m_ChainList.Clear();

            if (Command.Definition == null)
            { return; }

            // One chain node per kinematic chain, in the definition's order.
            foreach (var kci in Command.Definition.Kinematics)
            { m_ChainList.Add(new ChainNode(kci)); }
        }

        /********************************************************************/
        private void m_SBSaveLTM_Click(object sender, EventArgs e)
        {
            using (var sfd              = new SaveFileDialog())
            { 
                sfd.Filter              = "Machine Definition (*.ltm)|*.ltm";
                // Writes Command.Definition to the chosen path; cancelling writes nothing.
                if (sfd.ShowDialog(Command.App.MainWindow) == DialogResult.OK)
                { Command.Definition.Save(sfd.FileName); }
            }
        }

        /********************************************************************/
        private void m_TreeListAxes_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click. Empty space offers only adding a chain; a chain row offers
                // add chain, add axis and delete chain; an axis row opens the axis menu.
                var hi                      = 
                        m_TreeListJoints.ViewInfo.GetRowInfoByPoint(e.Location);
                if (hi == null)
                {
                    m_PopupMenuAxesTree.ShowPopup(Control.MousePosition);
                    return;
                }

                // A row that is neither a chain nor an axis opens no menu.
                var o                      = m_TreeListJoints.GetDataRecordByNode(hi.Node);
                if (o is ChainNode)
                { m_PopupMenuChains.ShowPopup(Control.MousePosition); }
                else if (o is AxisNode)
                { m_PopupMenuAxes.ShowPopup(Control.MousePosition); }
            }
        }

        /********************************************************************/
        private AxisNode GetSelectedAxisNode()
        {
            // Null when nothing is selected or when the first selected row is a chain.
            if (m_TreeListJoints.Selection.Count == 0)
            { return null; }

            return m_TreeListJoints.GetDataRecordByNode(
                             m_TreeListJoints.Selection.First()) as
                             AxisNode;
        }

        /********************************************************************/
        private void m_TreeListJoints_SelectionChanged(object sender,
                                                       EventArgs e)
        {
            m_BBIAssignBodies.Enabled                =
                                m_TreeListBodies.Selection.Count > 0 &&
                                                     GetSelectedAxisNode() != null;
        }

        /********************************************************************/
        private void m_TreeListJoints_FocusedNodeChanged(object sender,
                                        FocusedNodeChangedEventArgs e)
        {
            // The property grid edits the focused record's underlying object: the joint for an
            // axis row, the chain for a chain row, and nothing when no row has focus.
            if (m_TreeListJoints.FocusedNode == null)
            {
                m_PropertyGridAxis.SelectedObject = null;
                return;
            }

            var o                                 = m_TreeListJoints.GetDataRecordByNode(m_TreeListJoints.FocusedNode);
            var an                                = o as AxisNode;
            if (an != null)
            {
                m_PropertyGridAxis.SelectedObject = an.Joint;
                return;
            }

            var cn                                = o as ChainNode;
            if (cn != null)
            { m_PropertyGridAxis.SelectedObject   = cn.Chain; }
        }

        /********************************************************************/
        private void m_TreeListOrigins_MouseUp(object sender, MouseEventArgs e)
        {
            // Right-click only. Delete is shown only over a row, while Add is always offered.
            if (e.Button != MouseButtons.Right)
            { return; }

            var rowInfo                           = m_TreeListOrigins.ViewInfo.GetRowInfoByPoint(e.Location);
            if (rowInfo != null)
            { m_BBIDeleteOrigin.Visibility        = DevExpress.XtraBars.BarItemVisibility.Always; }
            else
            { m_BBIDeleteOrigin.Visibility        = DevExpress.XtraBars.BarItemVisibility.Never; }

            m_PopupMenuOrigins.ShowPopup(Control.MousePosition);
        }
        
        /********************************************************************/
        private void m_TreeListOrigins_FocusedNodeChanged(object sender,
                                               FocusedNodeChangedEventArgs e)
        {
            // The previously edited origin is shown again before switching, and the newly focused
            // one is hidden at the end, so the origin being edited stays hidden.
            if (m_SelectedOrigin != null)
            { Command.ShowOrigin(m_SelectedOrigin); }

            // With no focused row, the editor is disabled and no origin is kept as selected.
            if (m_TreeListOrigins.FocusedNode == null)
            {
                m_UCOriginEdit.Enabled                =  false;
                m_SelectedOrigin                      = null;
            }
            else
            {
                if (m_TreeListOrigins.GetDataRecordByNode(
                     m_TreeListOrigins.FocusedNode) is OriginNode on)
                {
                    m_SelectedOrigin                  = on.Origin;

                    // The editor is filled from the command with all joint frames and full joint
                    // names, plus the frames and names for this origin.
                    m_UCOriginEdit.Initialise(Command.Document, on.Origin,
                                              Command.GetJointFrames(),
                                              Command.GetFullJointNames(),
                                              Command.GetOriginFrames(on.Origin),
                                              Command.GetOriginNames(on.Origin));
                    m_UCOriginEdit.Enabled            = true;
                }
            }

            if (m_SelectedOrigin != null)
            { Command.HideOrigin(m_SelectedOrigin); }
        }

        /********************************************************************/
        private void m_BBIAddOrigin_ItemClick(object sender,
                                             ItemClickEventArgs e)
        {
            // Find the index of the selected origin                  
            //   
            var originName = "Origin";
            string parent                         = null;
            // By default the new origin is appended with no parent. With a focused origin, it goes
            // right after that origin and takes its name as parent. For example, focus on index 0
            // of three gives index 1.
            int index                             = m_OriginList.Count;
            if (m_TreeListOrigins.FocusedNode != null)
            {
                var on = m_TreeListOrigins.GetDataRecordByNode(m_TreeListOrigins.FocusedNode) as OriginNode;
                parent = on.Origin.Name;
                index                             = m_OriginList.IndexOf(on) + 1;
            }

            // The command and the list take the same index, so the tree keeps the command's origin
            // order.
            var oi                                = Command.AddOrigin(originName, parent, index);
            m_OriginList.Insert(index, new OriginNode(oi));
        }

        /********************************************************************/
        private void m_BBIDeleteOrigin_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (m_TreeListOrigins.FocusedNode == null)
            { return; }

            var on                                = m_TreeListOrigins.GetDataRecordByNode(m_TreeListOrigins.FocusedNode) as
                                                                       OriginNode;
            // Removed from the command first, then from the list so its row disappears.
            Command.RemoveOrigin(on.Origin);
            m_OriginList.Remove(on);
        }

        /********************************************************************/
        private void m_CBAutoHideBodies_CheckedChanged(object sender, EventArgs e)
        {
            // The button only relays its state to the command, which holds the setting;
            // OnCommandSet copies it back into the button.
            Command.AutoHideAxisBodies = m_CBAutoHideBodies.Checked;
        }

        /********************************************************************/
    }
}
