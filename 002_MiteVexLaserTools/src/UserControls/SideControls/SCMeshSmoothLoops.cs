/*
 * Lists the open boundary loops of the mesh picked by the command, lets the user check loops to
 * smooth, and passes an iteration count and alpha value on to the command. Once a command is set,
 * the panel listens to MeshSelected, which rebuilds the bound node list from g3's
 * MeshBoundaryLoops. Focusing or checking a tree node asks the command to preview that loop. Apply
 * hands the whole node list, with its check states, to SmoothLoops. Spin-edit changes go to the
 * command at once, and Load pushes the starting values once.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Core.Selection;
using g3;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class SCMeshSmoothLoops : Core.UI.CommandSideControlBase
    {
        #region Variables

        /// <summary>
        /// Set while the list is rebuilt, so tree focus and check events raised during the rebuild
        /// do not start previews.
        /// </summary>
        private bool m_IsTreeUpdate = false;
        /// <summary>
        /// Bound as the tree's data source; handlers below use a tree node's Id as the index into
        /// this list.
        /// </summary>
        private BindingList<MeshSmoothLoopNode> m_Nodes;

        #endregion Variables

        #region Constructor

        public SCMeshSmoothLoops()
        {
            InitializeComponent();

            // init nodes collection
            m_Nodes = new BindingList<MeshSmoothLoopNode>();
            m_TreeListLoops.DataSource = m_Nodes;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The command as UndoRedoCommand
        /// </summary>
        public Commands.Meshes.MeshSmoothLoops Command
        {
            // Handlers below assume a MeshSmoothLoops command has been set.
            get { return m_Command as Commands.Meshes.MeshSmoothLoops; }
        }

        #endregion Properties

        private void Command_MeshSelected(object sender, EventArgs e)
        {
            // công việc là set cho tree list control các thông tin về open edge loops.
            m_TreeListLoops.LockReloadNodes();
            // The flag is raised and reloading is locked before clearing, and the finally block
            // undoes both even when enumeration throws; the empty catch swallows any exception, so
            // only the loops added so far remain.
            m_IsTreeUpdate = true;
            try
            {
                // clear all current nodes
                m_TreeListLoops.Nodes.Clear();
                m_Nodes.Clear();
                // danh sách boundary loops
                MeshBoundaryLoops openedgeloops = new MeshBoundaryLoops(Command.DMesh, true);
                // comp text index
                int iText = 1;
                foreach (EdgeLoop loop in openedgeloops)
                {
                    // Labels count from 1, so the third loop gets the resource prefix followed by
                    // 3.
                    string cloopText = string.Format("{0}{1}", MiteVex.LaserTools.Resources.Resources.sLoop, iText);
                    // mesh node
                    MeshSmoothLoopNode node = new MeshSmoothLoopNode(loop, iText);
                    m_Nodes.Add(node);
                    // Text is set after the node joins the list, and its setter raises
                    // PropertyChanged so the bound tree shows the label.
                    node.Text = cloopText;
                    iText++;
                }
            }
            catch { }
            finally
            {
                m_IsTreeUpdate = false;
                m_TreeListLoops.UnlockReloadNodes();
            }
        }

        private void HighlightCurrentNode(TreeListNode node)
        {
            if (m_IsTreeUpdate)
            {
                return;
            }

            // Looks up the bound node at the tree node's Id, which relies on the nodes keeping
            // list order.
            if (node != null
                && m_Nodes != null
                && m_Nodes.Count >= node.Id)
            {
                // selected node
                MeshSmoothLoopNode selNode = m_Nodes[node.Id];

                // displays current loop
                if (selNode != null)
                {
                    Command.UpdateEdgeLoopPreviewOnHover(selNode, true);
                }
            }
        }

        #region Overrdies

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // From now on, each mesh selection in the command rebuilds the loop list.
            Command.MeshSelected += Command_MeshSelected;

            // update seletion dialog
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
        }

        #endregion Overrdies

        private void integerInputInterations_EditValueChanged(object sender, EventArgs e)
        {
            Command.SmoothIterations = integerInputInterations.Value;
        }

        private void m_TreeListLoops_AfterCheckNode(object sender, NodeEventArgs e)
        {
            HighlightCurrentNode(e.Node);
            if (e.Node != null
                && m_Nodes != null
                && m_Nodes.Count >= e.Node.Id)
            {
                MeshSmoothLoopNode selNode = m_Nodes[e.Node.Id];
                // Copies the check state into the bound node, so SmoothLoops sees which loops are
                // picked.
                selNode.IsNodeChecked = e.Node.Checked;
            }
        }

        private void m_TreeListLoops_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            HighlightCurrentNode(e.Node);
        }

        private void numberInputControlAlpha_EditValueChanged(object sender, EventArgs e)
        {
            Command.SmoothAlpha = numberInputControlAlpha.Value;
        }

        private void UserControlSideMeshCloseLoops_Load(object sender, EventArgs e)
        {
            // Pushes the designer values, alpha 0.2 and 10 iterations, to the command once the
            // panel loads.
            numberInputControlAlpha_EditValueChanged(this, null);
            integerInputInterations_EditValueChanged(this, null);
        }

        private void m_SBApply_Click(object sender, EventArgs e)
        {
            Command.SmoothLoops(m_Nodes);
        }
    }

    /// <summary>
    /// One tree row per boundary loop, holding the loop, its check flag, its label and its
    /// perimeter.
    /// </summary>
    public class MeshSmoothLoopNode : TreeListNode, INotifyPropertyChanged
    {
        private string m_Text;

        public MeshSmoothLoopNode(EdgeLoop loop, int iLoop)
        {
            EdgeLoop = loop;
            LoopLength = 0.0;
            // Perimeter sums the distances between consecutive vertices, then adds the closing
            // edge from the last vertex back to the first; for a unit square that is 1+1+1, then
            // +1, giving 4. The loop needs at least one vertex.
            Vector3d prv = loop.Mesh.GetVertex(loop.Vertices[0]);
            for (int i = 1; i < loop.VertexCount; ++i)
            {
                Vector3d cur = loop.Mesh.GetVertex(loop.Vertices[i]);
                LoopLength += cur.Distance(prv);
                prv = cur;
            }
            Vector3d first = loop.Mesh.GetVertex(loop.Vertices[0]);
            LoopLength += first.Distance(prv);
        }

        #region Properties

        public EdgeLoop EdgeLoop { get; }
        public bool IsNodeChecked { get; set; }
        public double LoopLength { get; }

        public string Text
        {
            get { return m_Text; }
            set
            {
                m_Text = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
            }
        }

        #endregion Properties

        public event PropertyChangedEventHandler PropertyChanged;

        protected override void OnCheckedChanged(System.Windows.Forms.CheckState prevState, System.Windows.Forms.CheckState newState)
        {
            // Keeps IsNodeChecked in step whenever the node's check box changes.
            IsNodeChecked = Checked;
            base.OnCheckedChanged(prevState, newState);
        }
    }
}
