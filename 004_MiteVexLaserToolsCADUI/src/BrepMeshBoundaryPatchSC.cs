/*
 * Side panel that lets the user choose which boundary loops of the selected mesh get patch curves,
 * edit the focused loop's curve definition, fit a plane and flip the patch normal. OnCommandSet
 * hands the selection sequence and the command to the child controls, fills the loop list and
 * refills it whenever the command reports a new mesh. Checking or focusing a loop row sets
 * CurrentDefinition, which pushes the definition to both the command and the definition editor.
 * Hovering rows highlights the matching loop through the command. The handlers use Command
 * directly, so they expect OnCommandSet to have run first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using g3;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BrepMeshBoundaryPatchSC : CommandSideControlBase
    {
        bool m_UpdatingUIFromCommand;
        bool m_UpdatingTree;
        MeshBoundaryCurveDefinition m_CurrentDef;
        /// <summary>
        /// Data source of the loop tree; each record is one MeshLoopNode, and the tree's checkbox
        /// column is bound to its Checked property.
        /// </summary>
        BindingList<MeshLoopNode> m_Nodes;

        public BrepMeshBoundaryPatchSC()
        {
            InitializeComponent();
            m_Nodes = new BindingList<MeshLoopNode>();
            m_TreeListLoops.DataSource = m_Nodes;
        }

        /// <summary>
        /// Null when m_Command is not a BrepMeshBoundaryPatchCommand, because of the 'as' cast.
        /// </summary>
        public BrepMeshBoundaryPatchCommand Command => m_Command as BrepMeshBoundaryPatchCommand;

        public MeshBoundaryCurveDefinition CurrentDefinition
        {
            get => m_CurrentDef;
            set
            {
                // Skipping an unchanged value avoids pushing the same definition again and
                // rebuilding the editor's bindings.
                if (m_CurrentDef == value)
                {
                    return;
                }

                m_CurrentDef = value;
                Command.CurrentDefinition = m_CurrentDef;
                m_UCCurveDef.Definition = m_CurrentDef;
                m_UCCurveDef.RefreshBindingsFromCommand();

                // With no definition (an unchecked loop or no focused row), the curve definition
                // group is disabled.
                m_LCGCurveDefinition.Enabled = m_CurrentDef != null;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            m_UCCurveDef.Command = Command;
            FillLoopTree();

            m_CEFlipNormal.Checked = Command.Feature.FlipNormal;

            Command.SelectedMeshChanged += Command_SelectedMeshChanged;
        }

        void Command_SelectedMeshChanged(object sender, EventArgs e)
        {
            FillLoopTree();
        }

        /// <summary>
        /// Switches the command to a best-fit workplane, then copies the mesh's Z extents on that
        /// plane into every definition and into the curve at the same index, and redraws the
        /// preview. Exceptions are swallowed, so a failed fit leaves the panel unchanged.
        /// </summary>
        private void m_SBBestFitPlane_Click(object sender, EventArgs e)
        {
            try
            {
                if (!m_UpdatingUIFromCommand)
                {
                    Command.UseBestFitPlane = true;
                    Command.UpdateWorkplane();

                    foreach (MeshBoundaryCurveDefinition def in Command.Definitions)
                    {
                        def.MinPlaneDistance.Value = Command.MeshMinOnPlane.Z;
                        def.MaxPlaneDistance.Value = Command.MeshMaxOnPlane.Z;
                    }

                    // Indexes BoundaryCurves by the position in Definitions, so the two lists must
                    // stay index-aligned.
                    for (int i = 0; i < Command.Definitions.Count; i++)
                    {
                        Command.BoundaryCurves[i].MaxPlaneDistance = Command.MeshMaxOnPlane.Z;
                        Command.BoundaryCurves[i].MinPlaneDistance = Command.MeshMinOnPlane.Z;
                    }

                    Command.UpdatePreview(true, true, 100);
                }

                m_UCCurveDef.EnablePlaneFilter(Command.MeshMinOnPlane.Z, Command.MeshMaxOnPlane.Z);
            }
            catch { }
        }

        void FillLoopTree()
        {
            // Locking reloads keeps the tree from rebuilding its nodes on every m_Nodes.Add; the
            // finally block always unlocks it, even if a loop throws.
            m_TreeListLoops.LockReloadNodes();
            m_UpdatingTree = true;
            try
            {
                m_TreeListLoops.Nodes.Clear();
                m_Nodes.Clear();
                // Rows are numbered from 1, so the first loop is shown as "Loop 1".
                int count = 1;
                foreach (EdgeLoop loop in Command.BoundaryLoops)
                {
                    MeshLoopNode node = new MeshLoopNode(loop, string.Format("Loop {0}", count++));
                    // A loop that already has a definition in the command starts checked.
                    node.Checked = Command.GetDefinition(loop) != null;
                    m_Nodes.Add(node);
                }
            }
            catch { }
            finally
            {
                m_UpdatingTree = false;
                m_TreeListLoops.UnlockReloadNodes();
            }
        }

        private void m_TreeListLoops_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (e.Node != null)
            {
                // Copies the tree's check state into the record, then adds or removes the curve in
                // the command and shows the new definition in the editor, or clears the editor.
                if (m_TreeListLoops.GetDataRecordByNode(e.Node) is MeshLoopNode node)
                {
                    node.Checked = e.Node.Checked;
                    if (node.Checked)
                    {
                        Command.AddCurve(node.Loop);
                        CurrentDefinition = Command.GetDefinition(node.Loop);
                    }
                    else
                    {
                        Command.RemoveCurve(node.Loop);
                        CurrentDefinition = null;
                    }
                }
            }
        }

        private void m_TreeListLoops_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                if (m_TreeListLoops.GetDataRecordByNode(e.Node) is MeshLoopNode node)
                {
                    // An unchecked loop has no definition, so focusing it clears the editor.
                    CurrentDefinition = Command.GetDefinition(node.Loop);
                    return;
                }
            }
            CurrentDefinition = null;
        }

        private void m_TreeListLoops_MouseMove(object sender, MouseEventArgs e)
        {
            // Highlighting only runs when the document's definition is a Model.
            if (!(Command.Document?.Definition is Model))
            {
                return;
            }

            // e.Location is in tree client coordinates; it is turned into screen coordinates
            // because GetNode expects a screen point.
            MeshLoopNode node = GetNode(m_TreeListLoops.PointToScreen(e.Location));

            try
            {
                if (node == null)
                {
                    Command.ClearEdgeLoopHighlight(true);
                }
                else
                {
                    // The old highlight is cleared before the hovered row's loop is highlighted.
                    Command.ClearEdgeLoopHighlight(false);
                    Command.HighlightEdgeLoop(node.Loop, true);
                }
            }
            catch { }
        }

        private void m_TreeListLoops_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Command.ClearEdgeLoopHighlight(true);
            }
            catch { }
        }

        /// <summary>
        /// Takes a screen point and returns the loop record under it. It returns null over empty
        /// space or a row whose record is not a MeshLoopNode.
        /// </summary>
        MeshLoopNode GetNode(System.Drawing.Point dragDropLocation)
        {
            var p = m_TreeListLoops.PointToClient(dragDropLocation);
            var node = m_TreeListLoops.GetNodeAt(p);

            if (node != null)
            {
                if (m_TreeListLoops.GetDataRecordByNode(node) is MeshLoopNode loopNode)
                {
                    return loopNode;
                }
            }

            return null;
        }

        private void m_UCCurveDef_PreviewUpdate(object sender, EventArgs e)
        {
            // IndexOf returns -1 when CurrentDefinition is null or not in the command, and then
            // nothing is updated.
            int index = Command.Definitions.IndexOf(CurrentDefinition);
            if (index != -1)
            {
                Command.BoundaryCurves[index].UpdateParametersFromDefinition(CurrentDefinition, null);
                Command.UpdatePreview(true, true, 200);
            }
        }

        private void m_CEFlipNormal_CheckedChanged(object sender, EventArgs e)
        {
            Command.Feature.FlipNormal = m_CEFlipNormal.Checked;
        }

        /// <summary>
        /// Row record for the loop tree. The designer binds the "Text" column and the checkbox
        /// field "Checked" to it. PropertyChanged fires only when Checked really changes, so the
        /// bound row refreshes once per change.
        /// </summary>
        private class MeshLoopNode : INotifyPropertyChanged
        {
            bool m_Checked;

            public MeshLoopNode(EdgeLoop loop, string text)
            {
                Loop = loop;
                Text = text;
            }

            public EdgeLoop Loop { get; }

            public string Text { get; }

            public event PropertyChangedEventHandler PropertyChanged;

            public bool Checked
            {
                get => m_Checked;
                set
                {
                    if (m_Checked == value)
                    {
                        return;
                    }
                    m_Checked = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Checked)));
                }
            }
        }
    }
}
