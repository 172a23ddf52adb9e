/*
 * Shows a project in a tree list and keeps the tree, the viewport and the command manager in step
 * with it. Setting Project detaches from the old project, subscribes to the new one's events,
 * binds the tree once to a node list from CAMNodeUpdateService, builds a viewport highlight entity
 * and rebuilds the top-level nodes. Focus changes pick what the render manager shows, double
 * clicks start edit commands, and a running animation moves the focus to the operation of the
 * active move. Drag and drop reorders operations inside one setup, and hovering a part body node
 * highlights its Brep through a private block and block reference.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using System.Xml.Linq;
using static MiteVex.LaserTools.Resources.Resources;
using Application = System.Windows.Forms.Application;
using Block = devDept.Eyeshot.Block;
using BlockReference = devDept.Eyeshot.Entities.BlockReference;
using Brep = devDept.Eyeshot.Entities.Brep;
using Constants = MiteVex.LaserTools.Core.Constants;
using FormsApp = System.Windows.Forms.Application;
using Image = System.Drawing.Image;
using SelectedItem = devDept.Eyeshot.SelectedItem;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public partial class UserControlCAMProjectTree : System.Windows.Forms.UserControl
    {
        #region Variables
        /// <summary>
        /// Data record of the focused tree node, set in FocusedNodeChanged; the double-click
        /// handler acts on it rather than on the node under the mouse.
        /// </summary>
        private CAMProjectBaseNode m_SelectedNode;
        /// <summary>
        /// Drag state: BeforeDropNode and AfterDragNode fill these, and m_ProjectTreeList_DragDrop
        /// reads the dragged node and the destination node to reorder the setup's features.
        /// </summary>
        private CAMProjectBaseNode m_DragNode;
        private CAMProjectBaseNode m_DragNodeSource;
        private CAMProjectBaseNode m_DragNodeDestination;
        private TreeListNode m_DragTreeListNode;
        /// <summary>
        /// Backing field of Project; it only changes through the Project setter and Dispose.
        /// </summary>
        private Project m_Project;

        /// <summary>
        /// Top-level nodes created by FillTreeFromProject; each is disposed and replaced whenever
        /// the tree is rebuilt.
        /// </summary>
        private MachineNode m_MachineNode;
        private CAMDefinitionNode m_CAMDefNode;
        private ToolCollectionNode m_ToolsNode;
        private CAMFeatureNode m_TechnologySettingsNode;
        private ProjectItemCollectionNode<ToolHolder> m_HoldersNode;
        private ProjectItemCollectionNode<Clamp> m_ClampsNode;
        private ProjectItemCollectionNode<Part> m_PartsNode;
        private ProjectItemCollectionNode<CAMSetup> m_SetupsNode;

        /// <summary>
        /// Reference to m_HighlightBlock that is placed in the viewport; KillHighlightEntity sets
        /// it to null and BuildHighlightEntity creates a new one.
        /// </summary>
        private BlockReference m_HighlightBlockRef;
        /// <summary>
        /// Block named with a fresh GUID, so its name cannot clash with other blocks in the
        /// viewport, and tagged with Constants.DoNotSerializeID.
        /// </summary>
        private Block m_HighlightBlock;
        /// <summary>
        /// Collects the highlighted Brep items; it stays null when the project has no viewport, and
        /// MouseMove then does nothing.
        /// </summary>
        private HighlightEntity m_HighlightEntity;
        /// <summary>
        /// Node under the mouse at the last move, so MouseMove skips all work while the pointer
        /// stays over the same node.
        /// </summary>
        private CAMProjectBaseNode m_LastHoverNode;
        #endregion

        #region ctor
        /// <summary>
        /// Creates a new <c>UserControlCAMProjectTree</c>
        /// </summary>
        public UserControlCAMProjectTree()
        {
            // Must run first, because the lines below use the columns and tree list that it
            // creates.
            InitializeComponent();

            // Both columns are set up in the designer but start hidden.
            m_TLCActive.Visible = false;
            m_TLCVisibility.Visible = false;

            // FocusRequested is static, so requests come from the nodes of every tree; the handler
            // filters by tree list, and Dispose removes the subscription so the static event does
            // not keep this control alive.
            CAMProjectBaseNode.FocusRequested += CAMProjectBaseNode_FocusRequested;

            m_HighlightBlock = new Block(Guid.NewGuid().ToString());
            m_HighlightBlock.CustomData = Constants.DoNotSerializeID;
            // First reference to the highlight block; BuildHighlightEntity replaces it when a
            // project is set.
            m_HighlightBlockRef = new BlockReference(m_HighlightBlock.Name);
        }

        private void CAMProjectBaseNode_FocusRequested(object sender, EventArgs e)
        {
            // Requests from senders that are not nodes, or from nodes of another tree list, are
            // ignored.
            if (!(sender is CAMProjectBaseNode n))
                return;

            if (!ReferenceEquals(n.TreeList, m_ProjectTreeList))
                return;

            if (m_ProjectTreeList.IsHandleCreated &&
                !m_ProjectTreeList.IsDisposed)
            {
                // BeginInvoke posts RevealNode to the UI thread's message queue, so it runs after
                // the current event handling returns rather than inside it.
                m_ProjectTreeList.BeginInvoke(
                    new Action<CAMProjectBaseNode>(RevealNode), n);
            }
            else
            {
                // fallback: еще без хэндла
                RevealNode(n);
            }
        }

        /// <summary>
        /// Finds the path from a root to n in NodeList, expands every ancestor, then focuses n and
        /// scrolls it into view; it does nothing when n is not in the node hierarchy. Example: path
        /// [setups, setup A, operation 3] expands the setups node and setup A, then focuses
        /// operation 3.
        /// </summary>
        private void RevealNode(CAMProjectBaseNode n)
        {
            if (n == null || m_ProjectTreeList == null || this.NodeList == null)
                return;

            var path = new List<CAMProjectBaseNode>();
            if (!TryBuildNodePath(this.NodeList, n, path))
                return;

            // по ВСЕЙ ветке: ВСЕХ (кроме последнего) раскрываем
            for (int i = 0; i < path.Count - 1; i++)
            {
                // GetNodeForDataRecord can return null for a record that has no tree node; that
                // level is skipped and the walk goes on.
                var parentTln = m_ProjectTreeList.GetNodeForDataRecord(path[i]);
                if (parentTln != null)
                    parentTln.Expanded = true;
            }

            var tln = m_ProjectTreeList.GetNodeForDataRecord(n);
            if (tln == null)
                return;

            m_ProjectTreeList.FocusedNode = tln;
            m_ProjectTreeList.MakeNodeVisible(tln);
        }

        /// <summary>
        /// Depth-first search by reference that uses path as a stack. On true, path holds root to
        /// target inclusive; on false, path has been restored to what it held on entry. A null list
        /// yields false and null entries are skipped.
        /// </summary>
        private static bool TryBuildNodePath(System.Collections.Generic.IList<CAMProjectBaseNode> nodes, CAMProjectBaseNode target, System.Collections.Generic.List<CAMProjectBaseNode> path)
        {
            if (nodes == null)
                return false;

            foreach (var n in nodes)
            {
                if (n == null)
                    continue;

                path.Add(n);

                if (ReferenceEquals(n, target))
                    return true;

                // рекурсивно — IList<CAMProjectBaseNode>
                if (TryBuildNodePath(n.Children, target, path))
                    return true;

                // ничего не нашли — чистим хвост
                path.RemoveAt(path.Count - 1);
            }

            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the command manager
        /// </summary>
        public ICommandManager CommandMgr
        {
            get
            {
                // Stored on the inner tree list, which the designer sets to null; StartFeatureEdit
                // calls it without a null check, so it must be set before features are edited
                // through EditFeatureClicked.
                return m_ProjectTreeList.CommandMgr;
            }
            set
            {
                m_ProjectTreeList.CommandMgr = value;
            }
        }
        /// <summary>
        /// Gets or sets the application
        /// </summary>
        public IApplication App
        {
            get
            {
                // Also kept on the inner tree list, not in this control.
                return m_ProjectTreeList.App;
            }
            set
            {
                m_ProjectTreeList.App = value;
            }
        }
        /// <summary>
        /// Gets or sets the project
        /// </summary>
        public Project Project
        {
            get
            {
                return m_Project;
            }
            set
            {
                // The old project is detached first, because UnregisterProjectEvents and
                // KillHighlightEntity both read Project and would otherwise act on the new one.
                if (m_Project != null)
                {
                    UnregisterProjectEvents();
                    KillHighlightEntity();
                }

                // Computed before the assignment; setting the same project again still
                // re-subscribes its events and rebuilds the tree, and because the old
                // subscriptions were removed above, handlers are not attached twice.
                bool renew = m_Project != value;

                m_Project = value;

                if (m_Project != null)
                {
                    RegisterProjectEvents();

                    if (renew)
                    {
                        // ConnectDataSource only acts while NodeList is null, so the tree is bound
                        // once for the life of the control.
                        ConnectDataSource();
                    }


                    // The highlight entity is rebuilt for the new project's viewport before the
                    // tree is filled.
                    BuildHighlightEntity();

                    FillTreeFromProject();
                }
            }
        }

        /// <summary>
        /// List bound as the tree list's DataSource; it is null until a project is first set and
        /// null again after Dispose.
        /// </summary>
        protected BindingList<CAMProjectBaseNode> NodeList { get; private set; }
        #endregion

        #region Manipulation and Events

        /// <summary>
        /// Node double click event
        /// </summary>
        public event EventHandler<CAMProjectNodeDoubleClickEventArgs> NodeDoubleClick;

        /// <summary>
        /// Detaches project events and clears every node; FocusedNodeChanged is unhooked while
        /// nodes are cleared, so the render manager is not driven by focus moves during cleanup,
        /// and the finally block hooks it back even when clearing fails. Any failure is rethrown
        /// wrapped with the original as inner exception.
        /// </summary>
        public void DestroyNodes()
        {
            try
            {

                UnregisterProjectEvents();

                m_ProjectTreeList.FocusedNodeChanged -= m_ProjectTreeList_FocusedNodeChanged;

                // DestroyNode empties each top-level node's descendants; the top-level nodes
                // themselves go when NodeList is cleared.
                if (NodeList != null)
                    foreach (CAMProjectBaseNode node in NodeList)
                        DestroyNode(node);

                m_ProjectTreeList?.ClearNodes();
                NodeList?.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception("Could not clean up nodes.", ex);
            }
            finally
            {
                m_ProjectTreeList.FocusedNodeChanged += m_ProjectTreeList_FocusedNodeChanged;
            }
        }

        internal void ConnectDataSource()
        {
            if (NodeList == null)
            {
                // The list is taken from CAMNodeUpdateService for this project and tree list pair;
                // since later calls do nothing once NodeList is set, a later project keeps the
                // list obtained for the first one.
                NodeList = CAMNodeUpdateService.GetOrAdd(m_Project, m_ProjectTreeList).DataSource;
                m_ProjectTreeList.DataSource = NodeList;
            }
        }

        private void CAMDefinition_ElementsAdded(object sender, CAMElementEventArgs e)
        {
        }

        private void CAMDefinition_ElementsRemoved(object sender, CAMElementEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the top-level nodes in a fixed order: machine, tool holders, tools, clamps,
        /// parts, the technology settings node when the project has one, and setups.
        /// LockReloadNodes before clearing makes the tree reload once at UnlockReloadNodes, which
        /// the finally block calls even on the early return for a null project or after a swallowed
        /// exception.
        /// </summary>
        private void FillTreeFromProject()
        {
            try
            {
                m_ProjectTreeList.Project = this.Project;

                m_ProjectTreeList.LockReloadNodes();
                NodeList.Clear();

                if (this.Project == null)
                    return;

                // Each old node is disposed before being replaced, and the same happens for every
                // collection node below.
                m_MachineNode?.Dispose();
                m_MachineNode = new MachineNode(m_ProjectTreeList, Project.Machine);
                NodeList.Add(m_MachineNode);

                m_HoldersNode?.Dispose();
                m_HoldersNode = new ToolHolderCollectionNode(m_ProjectTreeList, Project.ToolHolders, Resources.Resources.sCAMToolHolders);
                NodeList.Add(m_HoldersNode);

                m_ToolsNode?.Dispose();
                m_ToolsNode = new ToolCollectionNode(m_ProjectTreeList, Project.Tools, Resources.Resources.sCAMTools);
                NodeList.Add(m_ToolsNode);

                m_ClampsNode?.Dispose();
                m_ClampsNode = new ClampCollectionNode(m_ProjectTreeList, Project.Clamps, Resources.Resources.sCAMClamps);
                NodeList.Add(m_ClampsNode);

                m_PartsNode?.Dispose();
                m_PartsNode = new PartCollectionNode(m_ProjectTreeList, Project.Parts, Resources.Resources.sCAMParts);
                NodeList.Add(m_PartsNode);

                // add technology settings (there should only be one at max)
                var techFeature = Project.Features.GetFeatures<TechnologySettingsFeature>().FirstOrDefault();
                // Only the first TechnologySettingsFeature gets a node; with none, the node list
                // has no such entry.
                if (techFeature != null)
                {
                    m_TechnologySettingsNode?.Dispose();
                    m_TechnologySettingsNode = new CAMFeatureNode(m_ProjectTreeList, techFeature);
                    NodeList.Add(m_TechnologySettingsNode);
                }

                m_SetupsNode?.Dispose();
                m_SetupsNode = new CAMSetupCollectionNode(m_ProjectTreeList, Project.CAMSetups, Resources.Resources.sCAMSetups);
                NodeList.Add(m_SetupsNode);
            }
            catch
            {
            }
            finally
            {
                m_ProjectTreeList.UnlockReloadNodes();
            }
        }

        /// <summary>
        /// Removes the highlight entity from its block and disposes it, then takes the block
        /// reference and the block out of the project's viewport. It needs Project for the
        /// viewport, so it returns at once when there is none; the block object itself is kept and
        /// re-added by BuildHighlightEntity.
        /// </summary>
        private void KillHighlightEntity()
        {
            if (Project == null)
                return;

            if (m_HighlightEntity != null)
            {
                m_HighlightBlock.Entities.Remove(m_HighlightEntity);
                m_HighlightEntity.Clear(false);
                m_HighlightEntity.Dispose();
                m_HighlightEntity = null;
            }

            if (m_HighlightBlockRef != null)
            {
                Project.Viewport.Entities.Remove(m_HighlightBlockRef);
                m_HighlightBlockRef = null;
            }

            if (Project.Viewport.Blocks.Contains(m_HighlightBlock))
                Project.Viewport.Blocks.Remove(m_HighlightBlock);
        }

        /// <summary>
        /// Clears the previous highlight first, so repeated calls do not stack entities or
        /// references in the viewport.
        /// </summary>
        private void BuildHighlightEntity()
        {
            KillHighlightEntity();

            // create the real highlight entity for faces
            if (Project?.Viewport != null)
            {
                m_HighlightEntity = new HighlightEntity(Project.Viewport);
                // Alpha 100 of 255 draws the viewport's highlight-add colour partly transparent
                // over the faces.
                m_HighlightEntity.Color = Color.FromArgb(100, Project.Viewport.Settings.SelectionSettings.HighlightAddColor);

                m_HighlightBlock.Entities.Add(m_HighlightEntity);

                // A new reference is needed, because KillHighlightEntity set the old one to null.
                m_HighlightBlockRef = new BlockReference(m_HighlightBlock.Name);

                // The block is added only when missing, so the viewport never holds it twice.
                if (!Project.Viewport.Blocks.Contains(m_HighlightBlock))
                    Project.Viewport.Blocks.Add(m_HighlightBlock);

                Project.Viewport.Entities.Add(m_HighlightBlockRef);
            }
        }

        private void m_ProjectTreeList_EditFeatureClicked(object sender, FeatureEventArgs e)
        {
            // With several features in the event, only the first is edited.
            if (e.Features.Count == 0)
                return;

            StartFeatureEdit(e.Features.First());
        }

        private void m_ProjectTreeList_EditFormShowing(object sender, EditFormShowingEventArgs e)
        {
            // Blocks the edit form while the visibility column is focused.
            if (m_ProjectTreeList.FocusedColumn == m_TLCVisibility)
                e.Allow = false;
        }


        /// <summary>
        /// Picks what the render manager shows from the focused record's type: the setups
        /// collection shows the CAM definition, a setup node its job, and a CAM feature node whose
        /// feature is an ACAMFeature its CAM group. Other node types leave the render manager alone
        /// but still redraw the viewport; exceptions are swallowed.
        /// </summary>
        private void m_ProjectTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                m_SelectedNode = m_ProjectTreeList.GetDataRecordByNode(e.Node) as CAMProjectBaseNode;

                if (m_SelectedNode != null)
                {
                    if (m_SelectedNode is CAMSetupCollectionNode)
                        Project.RenderManager.Show(Project.CAMDefinition);
                    else if (m_SelectedNode is CAMSetupNode camSetupNode)
                        Project.RenderManager.Show(camSetupNode.Setup.Job);
                    else if (m_SelectedNode is CAMFeatureNode camFeatureNode && camFeatureNode.Feature is ACAMFeature feature)
                        Project.RenderManager.Show(feature.CAMGroup);

                    if (Project?.Viewport != null)
                        Project.Viewport.Invalidate();
                }
            }
            catch
            {
            }
        }



        private void m_ProjectTreeList_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Acts on the last focused node, not on the node under the pointer. It first lets the node
        /// handle the double click, then starts commands when a command manager is set, and raises
        /// NodeDoubleClick in both cases.
        /// </summary>
        private void m_ProjectTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (m_SelectedNode == null)
                return;

            m_SelectedNode.OnDoubleClick();

            if (CommandMgr != null)
            {
                var node = m_SelectedNode;

                if (node != null)
                {
                    if (node.Object is AFeature feature)
                    {
                        // The setup is the feature itself when it is a CAMSetup, otherwise its
                        // nearest CAMSetup ancestor; it becomes the active setup before the edit
                        // starts.
                        var camSetup = feature as CAMSetup ?? feature.GetAncestor<CAMSetup>();
                        if (camSetup != null)
                        {
                            m_Project.ActiveCAMSetup = camSetup;
                            StartFeatureEdit(node as ICommandResult);
                        }
                    }

                    // Starts the command carried by the node's object when that object is an
                    // ICommandResult with a non-empty command type name, whether or not a setup
                    // was found.
                    StartFeatureEdit(node.Object as ICommandResult);
                }
            }
            
            NodeDoubleClick?.Invoke(this, new CAMProjectNodeDoubleClickEventArgs(m_SelectedNode));
        }

        private void m_ProjectTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Uses the node under the right click, which can differ from the focused node, and
            // lets that node fill the menu.
            var node = m_ProjectTreeList.GetDataRecordByNode(e.HitInfo.Node) as CAMProjectBaseNode;

            if (node != null)
                node.OnPopupMenu(e);
        }


        private void m_ProjectTreeList_RenameClicked(object sender, EventArgs e)
        {
            // The sender is the node to rename; it is focused first so the in-place editor opens
            // on its cell.
            if (!(sender is CAMProjectBaseNode tn))
                return;

            var tln = m_ProjectTreeList.GetNodeForDataRecord(tn);

            if (tln != null)
                m_ProjectTreeList.FocusedNode = tln;

            m_ProjectTreeList.ShowEditor();
        }

        private void Project_ActiveSetupChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Keeps the machine node at index 0 of the top-level list: the old node is removed and a
        /// new one inserted for the new machine, or none when the project has no machine; the lock
        /// makes the tree reload once.
        /// </summary>
        private void Project_MachineChanged(object sender, EventArgs e)
        {
            m_ProjectTreeList.LockReloadNodes();

            if (m_MachineNode != null)
            {
                NodeList.Remove(m_MachineNode);
                m_MachineNode = null;
            }

            if (Project.Machine != null)
            { 
                m_MachineNode = new MachineNode(m_ProjectTreeList, Project.Machine);
                NodeList.Insert(0, m_MachineNode);
            }

            m_ProjectTreeList.UnlockReloadNodes();
        }

        /// <summary>
        /// The technology settings node is a fixed top-level node, so adding such a feature needs a
        /// full rebuild; other feature types leave the tree as it is.
        /// </summary>
        private void ProjectFeatures_FeaturesAdded(object sender, Core.Features.FeatureEventArgs e)
        {
            // if technology was added it is a static feature and we need to recreate the tree
            if (e.Features.Any(f => f is TechnologySettingsFeature))
                FillTreeFromProject();
        }

        private void ProjectFeatures_FeaturesRemoved(object sender, Core.Features.FeatureEventArgs e)
        {
        }

        /// <summary>
        /// Every subscription here has its counterpart in UnregisterProjectEvents; a handler added
        /// to one must be removed in the other so a replaced project does not keep calling into
        /// this control.
        /// </summary>
        private void RegisterProjectEvents()
        {
            if (Project == null)
                return;

            Project.MachineChanged += Project_MachineChanged;

            if (Project.CAMDefinition != null)
            {
                Project.CAMDefinition.ElementsAdded += CAMDefinition_ElementsAdded;
                Project.CAMDefinition.ElementsRemoved += CAMDefinition_ElementsRemoved;
            }

            if (Project.Features != null)
            {
                Project.Features.FeaturesAdded += ProjectFeatures_FeaturesAdded;
                Project.Features.FeaturesRemoved += ProjectFeatures_FeaturesRemoved;
            }                

            Project.ActiveSetupChanged += Project_ActiveSetupChanged;

            if (Project.Animation != null)
                Project.Animation.ActiveMoveChanged += Animation_ActiveMoveChanged;
        }

        /// <summary>
        /// While an animation runs, moves the focus to the tree node of the operation that owns the
        /// active move. It finds the setup whose job is the move's parent job, collects the move's
        /// CAMGroup ancestors from nearest to outermost, maps each to the operation with that CAM
        /// group, and searches the setups subtree for those operations' nodes.
        /// </summary>
        private void Animation_ActiveMoveChanged(object sender, EventArgs e)
        {
            if (!Project.Animation.Running)
                return;

            var move = Project.Animation.ActiveMove;
            if (move == null)
                return;

            var setup = Project.CAMSetups.FirstOrDefault(s => s.Job == move.ParentJob);
            if (setup == null)
                return;

            // Operations of the setup; each parent group is matched to the first operation whose
            // CAMGroup is that group.
            var features = setup.Features.GetFeatures<AOperation>();

            // climb up the hierarchy and find all parent groups
            var parentGroups = new List<CAMGroup>();
            for (var g = move.Parent; g != null; g = g.Parent)
            {
                if (g is CAMGroup group)
                    parentGroups.Add(group);
            }

            // now find the features for the parent groups, ordered from bottom to top
            var parentFeatures = new List<AOperation>();

            foreach (var pg in parentGroups)
            {
                var parentFeature = features.FirstOrDefault(o => o.CAMGroup == pg);
                if (parentFeature != null)
                    parentFeatures.Add(parentFeature);
            }


            // now search the tree
            CAMProjectBaseNode nodeToSelect = null;

            if (parentFeatures.Count > 0)
            {
                // Every parent feature is searched, so a match for a higher group replaces one for
                // a lower group. Example: a move inside group G2, nested in G1, with operations O2
                // and O1 gives parentFeatures [O2, O1]; if both have nodes, O1's node is selected.
                foreach (var pf in parentFeatures)
                {
                    // search whole tree for corresponding nodes and select the first one
                    var nodes = new List<CAMProjectBaseNode>(m_SetupsNode.Children);
                    // Breadth-first walk: the first node is taken off the queue and its children
                    // are appended to the end.
                    while (nodes.Count > 0)
                    {
                        var node = nodes[0];
                        nodes.RemoveAt(0);

                        if (node is CAMFeatureNode featureNode && featureNode.Feature == pf)
                        {
                            nodeToSelect = featureNode;
                            break;
                        }

                        nodes.AddRange(node.Children);
                    }
                }
            }

            // just select the setup
            if (nodeToSelect == null)
            {
                // Fallback when no operation node matched: the setup's own node; the loop keeps
                // the last setup node whose Setup matches.
                var setupNodes = m_SetupsNode.Children.OfType<CAMSetupNode>();
                foreach (var snode in setupNodes)
                {
                    if (snode.Setup == setup)
                        nodeToSelect = snode;
                }
            }
            if (nodeToSelect == null)
                return;

            var tln = m_ProjectTreeList.GetNodeForDataRecord(nodeToSelect);


            // Nothing changes when the node is already focused or has no tree node.
            if (tln == m_ProjectTreeList.FocusedNode || tln == null)
                return;

            if (m_ProjectTreeList.FocusedNode != null)
            {
                // Focus is left as it is when the focused node is an ancestor of the target node.
                for (var pn = tln.ParentNode; pn != null; pn = pn.ParentNode)
                {
                    if (pn == m_ProjectTreeList.FocusedNode)
                        return;
                }
            }

            m_ProjectTreeList.FocusedNode = tln;
            return;
        }


        /// <summary>
        /// Ignores null results and empty command type names; any other result is handed to the
        /// command manager, which must be set.
        /// </summary>
        private void StartFeatureEdit(ICommandResult commandResult)
        {
            if (commandResult == null || string.IsNullOrEmpty(commandResult.CommandTypeName))
                return;

            CommandMgr.TryStartCommand(commandResult.CommandTypeName, commandResult);
        }

        /// <summary>
        /// Skips detaching when there is no project, or when the project or this control is already
        /// disposed.
        /// </summary>
        private void UnregisterProjectEvents()
        {
            if (Project == null)
                return;

            if (Project.IsDisposed)
                return;

            if (IsDisposed)
                return;

            Project.MachineChanged -= Project_MachineChanged;

            if (Project.CAMDefinition != null)
            {
                Project.CAMDefinition.ElementsAdded -= CAMDefinition_ElementsAdded;
                Project.CAMDefinition.ElementsRemoved -= CAMDefinition_ElementsRemoved;
            }

            if (Project.Features != null)
            {
                Project.Features.FeaturesAdded -= ProjectFeatures_FeaturesAdded;
                Project.Features.FeaturesRemoved -= ProjectFeatures_FeaturesRemoved;
            }

            Project.ActiveSetupChanged -= Project_ActiveSetupChanged;

            if (Project.Animation != null)
                Project.Animation.ActiveMoveChanged -= Animation_ActiveMoveChanged;
        }

        /// <summary>
        /// Clears descendants bottom-up, each level after its children; the node passed in stays in
        /// its own parent's list.
        /// </summary>
        protected void DestroyNode(CAMProjectBaseNode parent)
        {
            foreach (CAMProjectBaseNode node in parent.Children)
                DestroyNode(node);

            parent.Children.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UnregisterProjectEvents();
                // Removing the static subscription lets this control be collected.
                CAMProjectBaseNode.FocusRequested -= CAMProjectBaseNode_FocusRequested;

                // Disposing the designer components also disposes the image collection, bar
                // manager, popup menu and behaviour manager.
                if (components != null)
                {
                    components.Dispose();
                    m_ProjectTreeList?.ClearNodes();
                    NodeList?.Clear();

                    
                }

                // Fields are set to null so this control no longer holds the project, the tree
                // list or any node.
                m_ProjectTreeList = null;
                m_SelectedNode = null;
                m_DragNode = null;
                m_DragNodeSource = null;
                m_DragNodeDestination = null;
                m_DragTreeListNode = null;
                m_Project = null;

                NodeList = null;

                m_MachineNode = null;
                m_CAMDefNode = null;
                m_ToolsNode = null;
                m_HoldersNode = null;
                m_ClampsNode = null;
                m_PartsNode = null;
                m_SetupsNode = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Only a CAMFeatureNode whose parent record is exactly a CAMSetupNode can be dragged; root
        /// nodes, deeper nodes, other node types and features derived from APatternOperation are
        /// refused.
        /// </summary>
        private void m_ProjectTreeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (e.Node.ParentNode == null)
            {
                e.CanDrag = false;
                return;
            }

            var T = m_ProjectTreeList.GetDataRecordByNode(e.Node.ParentNode);

            // The exact type test also refuses types derived from CAMSetupNode.
            if (T == null || T.GetType() != typeof(CAMSetupNode))
            {
                e.CanDrag = false;
                return;
            }

            var camFeatureNode = m_ProjectTreeList.GetDataRecordByNode(e.Node) as CAMFeatureNode;

            if (camFeatureNode == null)
            {
                e.CanDrag = false;
                return;
            }

            if (camFeatureNode.Feature.GetType().IsSubclassOf(typeof(APatternOperation)))
            {
                e.CanDrag = false;
                return;
            }

            
            e.CanDrag = true;
            
        }

        /// <summary>
        /// Records the dragged and destination feature nodes for m_ProjectTreeList_DragDrop, and
        /// cancels the drop unless both records are feature nodes.
        /// </summary>
        private void m_ProjectTreeList_BeforeDropNode(object sender, BeforeDropNodeEventArgs e)
        {
            var dragFeatureNode = m_ProjectTreeList.GetDataRecordByNode(e.SourceNode) as CAMFeatureNode;
            m_DragNode = dragFeatureNode;
            m_DragTreeListNode = e.SourceNode;

            var dropFeatureNode = m_ProjectTreeList.GetDataRecordByNode(e.DestinationNode) as CAMFeatureNode;
            m_DragNodeDestination = dropFeatureNode;


            if (dragFeatureNode == null || dropFeatureNode == null)
            {
                e.Cancel = true;
                return;
            }

            
            
        }

        private void m_ProjectTreeList_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            // Records the dragged record and its parent record after the tree list has finished
            // its own drag.
            m_DragNode = m_ProjectTreeList.GetDataRecordByNode(e.Node) as CAMProjectBaseNode;
            m_DragTreeListNode = e.Node;
            m_DragNodeSource = m_ProjectTreeList.GetDataRecordByNode(e.Node.ParentNode) as CAMProjectBaseNode;
        }

        private void m_ProjectTreeList_AfterDropNode(object sender, AfterDropNodeEventArgs e)
        {
        }

        private void m_ProjectTreeDragDropEvents_BeginDragDrop(object sender, DevExpress.Utils.DragDrop.BeginDragDropEventArgs e)
        {
        }

        private void m_ProjectTreeDragDropEvents_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            // A drop before an operation becomes a drop after it, so the dragged operation always
            // lands below the target.
            if (e.InsertType == DevExpress.Utils.DragDrop.InsertType.Before)
                e.InsertType = DevExpress.Utils.DragDrop.InsertType.After;

            // Marking the event handled keeps the drag-drop behaviour from moving the node itself;
            // the feature list is reordered in m_ProjectTreeList_DragDrop instead.
            e.Handled = true;
        }

        private void m_ProjectTreeDragDropEvents_DragEnter(object sender, DevExpress.Utils.DragDrop.DragEnterEventArgs e)
        {
           
        }

        private void m_ProjectTreeDragDropEvents_DragLeave(object sender, DevExpress.Utils.DragDrop.DragLeaveEventArgs e)
        {
            
        }

        private void m_ProjectTreeDragDropEvents_DragOver(object sender, DevExpress.Utils.DragDrop.DragOverEventArgs e)
        {
            // Same Before-to-After mapping while hovering, so the drop indicator matches where the
            // operation will land.
            if (e.InsertType == DevExpress.Utils.DragDrop.InsertType.Before)
                e.InsertType = DevExpress.Utils.DragDrop.InsertType.After;

         
        }

        private void m_ProjectTreeDragDropEvents_EndDragDrop(object sender, DevExpress.Utils.DragDrop.EndDragDropEventArgs e)
        {
           
        }

        private void m_ProjectTreeList_DragEnter(object sender, DragEventArgs e)
        {
            // Standard drags entering the tree list start with no effect allowed.
            e.Effect = DragDropEffects.None;
        }

        private void m_ProjectTreeList_DragLeave(object sender, EventArgs e)
        {
            

        }

        private void m_ProjectTreeList_DragOver(object sender, DragEventArgs e)
        {
            // The drag position arrives in screen coordinates and is converted to client
            // coordinates before probing for a node.
            var p = this.PointToClient(new System.Drawing.Point(e.X, e.Y));

            var tln = m_ProjectTreeList.GetNodeAt(p.X, p.Y);

            if (tln != null)
            {
                var dropFeatureNode = m_ProjectTreeList.GetDataRecordByNode(tln);


                // Over a node the effect is left as it is; only positions outside any node are set
                // to no effect.
                return;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void m_ProjectTreeList_DragDrop(object sender, DragEventArgs e)
        {
            // The dragged operation lands right after the operation it was dropped on (see the
            // DragDrop behaviour above), when both belong to the same setup.
            var source = (m_DragNode as CAMFeatureNode)?.Feature as ACAMFeature;
            var target = (m_DragNodeDestination as CAMFeatureNode)?.Feature as ACAMFeature;
            // Nothing happens when either side is not an ACAMFeature or when an operation is
            // dropped on itself.
            if (source == null || target == null || source == target)
                return;

            var setup = source.GetAncestor<CAMSetup>();
            // Operations from different setups are never moved across setups.
            if (setup == null || setup != target.GetAncestor<CAMSetup>())
                return;

            // Removing first makes IndexOf work on the list without the source. Example: [A, B, C,
            // D], dragging A onto C: removal gives [B, C, D], C is at 1, A goes to 2, giving [B,
            // C, A, D]; dragging D onto B gives [A, B, D, C].
            setup.Features.Remove(source);
            setup.Features.InsertAt(source, setup.Features.IndexOf(target) + 1);
        }

        private void m_ProjectTreeList_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {

        }

        /// <summary>
        /// Highlights the Brep of a part body node under the pointer. Moving onto a body node
        /// clears without regenerating, because AddToHighlight regenerates afterwards; moving onto
        /// any other node clears and regenerates at once. Exceptions are swallowed.
        /// </summary>
        private void m_ProjectTreeList_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_HighlightEntity == null)
                return;

            try
            {
                // GetNode expects screen coordinates, so the tree-relative mouse position is
                // converted first.
                var node = GetNode(m_ProjectTreeList.PointToScreen(e.Location));

                if (node == m_LastHoverNode)
                    return;

                m_LastHoverNode = node;

                var brepNode = node as PartBodyNode;
                var keepContext = brepNode != null;
                ClearHighlight(!keepContext);

                if (brepNode != null)
                    AddToHighlight(brepNode.Parent, brepNode.Object as Brep, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts a screen point to tree list coordinates and returns the data record there, or
        /// null when no node is at that point.
        /// </summary>
        private CAMProjectBaseNode GetNode(Point dragDropLocation)
        {
            var node = m_ProjectTreeList.GetNodeAt(m_ProjectTreeList.PointToClient(dragDropLocation));
            return node == null ? null : m_ProjectTreeList.GetDataRecordByNode(node) as CAMProjectBaseNode;
        }

        /// <summary>
        /// Returns null when the record of the tree node is not a feature node.
        /// </summary>
        private CAMFeatureNode GetFeatureNode(TreeListNode dn)
        {
            return m_ProjectTreeList.GetDataRecordByNode(dn) as CAMFeatureNode;
        }

        /// <summary>
        /// Wraps the Brep in a SelectedItem and adds it to the highlight entity unless already
        /// there. The block reference is put back into the viewport if it was removed, and takes
        /// the parent feature's global transform, so the highlight is drawn where the part is
        /// placed. A null Brep is ignored, and regen decides whether the viewport is regenerated
        /// and redrawn now.
        /// </summary>
        private void AddToHighlight(AFeature parent, Brep b, bool regen)
        {
            if (b == null)
                return;

            try
            {
                var item = new SelectedItem(null, b);

                if (m_HighlightEntity.Contains(item))
                    return;

                m_HighlightEntity.Add(item, regen);

                // need to add the highlight block reference to the scene as it might not be in the scene
                if (!Project.Viewport.Entities.Contains(m_HighlightBlockRef))
                    Project.Viewport.Entities.Add(m_HighlightBlockRef);

                m_HighlightBlockRef.Transformation = parent.GlobalTransform;

                if (regen)
                {
                    Project.Viewport.Entities.Regen();
                    Project.Viewport.Invalidate();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the highlight entity and, when regen is true, regenerates and redraws the
        /// viewport; exceptions are swallowed.
        /// </summary>
        private void ClearHighlight(bool regen)
        {
            try
            {
                if (m_HighlightEntity != null)
                    m_HighlightEntity.Clear(regen);

                if (regen)
                {
                    Project.Viewport.Entities.Regen();
                    Project.Viewport.Invalidate();
                }
            }
            catch
            {
            }
        }

        private void m_ProjectTreeList_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the tree removes any highlight and redraws at once.
            ClearHighlight(true);
        }

        private void m_ProjectTreeList_DragObjectOver(object sender, DragObjectOverEventArgs e)
        {

        }

        private void m_ProjectTreeList_DragObjectStart(object sender, DragObjectStartEventArgs e)
        {

        }
    }
}
