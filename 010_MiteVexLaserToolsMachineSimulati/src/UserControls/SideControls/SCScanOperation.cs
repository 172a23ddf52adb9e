/*
 * A side panel that edits a scan operation through its ScanOperationCommand. OnCommandSet fills
 * the editors from Command.Operation, and each editor's change handler writes its value straight
 * back to the operation. The operation's scan lines are mirrored into a BindingList bound to the
 * tree list, which is rebuilt whenever the command raises LinesChanged. Selecting a node sets
 * Command.CurrentLineIndex, which the start/end and go-to buttons then act on. Every handler
 * dereferences Command, so OnCommandSet must run before the user edits anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCScanOperation : CommandSideControlBase
    {
        /// <summary>
        /// Rotation joints above the part attach point, in the reverse of the order
        /// RecursiveParents yields them. Entry k matches combo item k+1, because item 0 is the
        /// combo's fixed first entry loaded from resources.
        /// </summary>
        List<Joint> m_TableRotJoints;

        /// <summary>
        /// The cast yields null when the base command is of another type; OnCommandSet turns that
        /// case into an exception.
        /// </summary>
        internal ScanOperationCommand Command => m_Command as ScanOperationCommand;

        public SCScanOperation()
        {
            this.InitializeComponent();


            m_ScanLineNodes = new BindingList<ScanLinesNode>();


            // The tree's single column shows each node's Text, and adding to or clearing the list
            // updates the tree.
            m_TreeListScanLines.DataSource = m_ScanLineNodes;


        } BindingList<ScanLinesNode> m_ScanLineNodes;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (m_Command != null && this.Command == null)
                throw new Exception("Wrong command type!");
            m_UCMachineControl.Project = Command.Operation.Project;

            // With no attach point, the joint list is empty and the combo keeps only its first
            // entry.
            IModelElement partParent = Command.Operation.Project.Machine.PartAttachPoint;
            if (partParent == null)
                m_TableRotJoints = new List<Joint>();
            else
            {
                m_TableRotJoints = partParent.RecursiveParents<Joint>().Where(j => j.Type == JointType.Rotation).ToList();
                m_TableRotJoints.Reverse();
            }
            foreach (var item in m_TableRotJoints)
            {
                m_ComboConnectionMoveType.Properties.Items.Add("Helical around " + item.Name);
                // Preselects the joint the operation already uses. Example: with two joints where
                // the second matches, Count is 3 after the add, so index 2 is selected.
                if (item == Command.Operation.ConnectionMoveJoint)
                    m_ComboConnectionMoveType.SelectedIndex = m_ComboConnectionMoveType.Properties.Items.Count - 1;
            }

            // Setting these values raises the change handlers, which write the same values back to
            // the operation.
            m_DIConnectionFeedRate.Value = Command.Operation.ConnectionMovesFeed;
            m_CBConnectionRapidMoves.Checked = Command.Operation.ConnectionMovesRapid;
            m_CBConnectionMaxRadiusMoves.Checked = Command.Operation.ConnectionMovesRetractToMaxRadius;
            m_DIFeedRate.Value = Command.Operation.ScanFeed;
            m_DIPreScanLength.Value = Command.Operation.PreScanLength;
            m_DIPostScanLength.Value = Command.Operation.PostScanLength;
            this.RebuildLinesTree();
            // Lines added or removed through the command refresh the tree.
            Command.LinesChanged += this.Command_LinesChanged;
        }
        void Command_LinesChanged(object sender, EventArgs e)
        {
            RebuildLinesTree();
        }

        bool m_RebuildingLinesTree = false;
        void RebuildLinesTree()
        {
            try
            {
                m_RebuildingLinesTree = true;
                // Locking batches the clear and the adds into one reload. Errors are swallowed,
                // and the finally block still unlocks the tree.
                m_TreeListScanLines.LockReloadNodes();
                m_ScanLineNodes.Clear();

                // Nodes are numbered from 1; the focus handler subtracts 1 to get the position in
                // ScanLines.
                int i = 1;
                foreach (Frame[] line in this.Command.Operation.ScanLines)
                    m_ScanLineNodes.Add(new ScanLinesNode(line, i++));
            }
            catch {
            }
            finally {
                try { m_TreeListScanLines.UnlockReloadNodes(); } catch { }
                m_RebuildingLinesTree = false; 
            }

        }
        private void m_SBAddLLine_Click(object sender, EventArgs e)
        {
            Command.AddLine();
        }

        private void m_SBRemoveLine_Click(object sender, EventArgs e)
        {
            Command.RemoveLine(Command.CurrentLineIndex);
        }

        private void m_SBSetEnd_Click(object sender, EventArgs e)
        {
            Command.SetEndPointToTCP();
        }

        private void m_SBSetStart_Click(object sender, EventArgs e)
        {
            Command.SetStartPointToTCP();
        }

        private void m_TreeListScanLines_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

            ScanLinesNode selectedLine = null;
            if (m_TreeListScanLines.FocusedNode != null)
                selectedLine = m_TreeListScanLines.GetDataRecordByNode(m_TreeListScanLines.FocusedNode) as ScanLinesNode;
            if (selectedLine != null)
            {

                // Node number 3 maps to line index 2.
                Command.CurrentLineIndex = selectedLine.Index-1;
            }
            else
            {

                // -1 marks that no line is selected; the go-to handlers check for it.
                Command.CurrentLineIndex = -1;
            }

            // The buttons that need a line are enabled only while a node is selected.
            m_SBSetStart.Enabled = selectedLine != null;
            m_SBSetEnd.Enabled = selectedLine != null;
            m_SBRemoveLine.Enabled = selectedLine != null;
        }

        private void m_CBConnectionRapidMoves_CheckedChanged(object sender, EventArgs e)
        {
            Command.Operation.ConnectionMovesRapid = m_CBConnectionRapidMoves.Checked;
            // The feed rate input is disabled while rapid connection moves are checked.
            m_DIConnectionFeedRate.Enabled = !m_CBConnectionRapidMoves.Checked;

        }

        private void m_DIConnectionFeedRate_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.ConnectionMovesFeed = m_DIConnectionFeedRate.Value;
        }

        private void m_ComboConnectionMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the combo entry with no joint; an index k > 0 picks
            // m_TableRotJoints[k-1]. Retracting to the max radius is only offered when a joint is
            // chosen.
            m_CBConnectionMaxRadiusMoves.Enabled = (m_ComboConnectionMoveType.SelectedIndex > 0);
            if (m_CBConnectionMaxRadiusMoves.Enabled)
                Command.Operation.ConnectionMoveJoint = m_TableRotJoints[m_ComboConnectionMoveType.SelectedIndex - 1];
            else
                Command.Operation.ConnectionMoveJoint = null;
            // The preview is recomputed because the connection geometry changed.
            Command.RebuildPreviewMoves();
        }

        private void m_CBConnectionMaxRadiusMoves_CheckedChanged(object sender, EventArgs e)
        {
            Command.Operation.ConnectionMovesRetractToMaxRadius = m_CBConnectionMaxRadiusMoves.Checked;
            Command.RebuildPreviewMoves();

        }

        private void m_DIPreScanLength_ValueChanged(object sender, EventArgs e)
        {

            Command.Operation.PreScanLength = m_DIPreScanLength.Value;
        }

        private void m_DIPostScanLength_ValueChanged(object sender, EventArgs e)
        {

            Command.Operation.PostScanLength = m_DIPostScanLength.Value;
        }

        private void m_DIFeedRate_ValueChanged(object sender, EventArgs e)
        {
            Command.Operation.ScanFeed = m_DIFeedRate.Value;
        }

        private void m_ToggleTranslateMode_Toggled(object sender, EventArgs e)
        {
            // While the toggle is on, the TCP manipulator translates along its local axes.
            Command.TCPManipulator.LocalTranslationAxis = m_ToggleTranslateMode.IsOn;
        }

        private void m_SBGoToStart_Click(object sender, EventArgs e)
        {
            // With no line selected there is no start point to move to.
            if (Command.CurrentLineIndex == -1)
                return;
            Command.SetTCPToStartPoint();
        }

        private void m_SBGoToEnd_Click(object sender, EventArgs e)
        {
            if (Command.CurrentLineIndex == -1)
                return;
            Command.SetTCPToEndPoint();
        }
    }
}
