/*
 * Shows a machine document as a tree with a property grid below it, and mirrors the tree's
 * selection as highlights in the CAD viewport. The user control binds a BindingList of top-level
 * nodes to a MachineEditorTreeList. It rebuilds that list on the UI context whenever the viewport
 * is swapped or the document's features or definition change. Focus and selection changes then
 * drive the property grid and the viewport highlights. BodyRefNode keeps its label and the
 * MachineEditor body name in step in both directions, and it adds a bulk-rename menu entry. Lock
 * and Unlock on the tree list nest, so only the outermost pair suspends and resumes node
 * reloading.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.MachineEditor.UI
{
    /// <summary>
    /// Tree node for a SelectedItem. Its label is the item's EntityData text when the item is an
    /// Entity with data; otherwise it is the item's type name.
    /// </summary>
    internal class BodyRefNode : MachineEditorNode<SelectedItem>
    {
        /// <summary>
        /// Matches the body named in a rename event against this node's item.
        /// </summary>
        static Core.Selection.SelectedItemComparer s_ItemComparer = new Core.Selection.SelectedItemComparer();

        private DevExpress.Utils.Menu.DXMenuItem m_RenameMultipleItem;

        public BodyRefNode(SelectedItem obj, MachineEditorNode parent) : base(obj, parent)
        {
            if(Entity?.EntityData!=null)
            {
                Text = Entity.EntityData.ToString();
            }
            else
            {
                Text = Object.Item.GetType().Name;
            }
            m_RenameMultipleItem = new DevExpress.Utils.Menu.DXMenuItem("Rename selected...");
            m_RenameMultipleItem.Click += M_RenameMultipleItem_Click;
            this.PropertyChanged += BodyRefNode_PropertyChanged;
            // The handler is attached to the MachineEditor of the viewport the tree list holds at
            // construction time.
            MachineEditor.Instance(TreeList.Viewport).BodyNameChanged += Me_BodyNameChanged;
        }

        /// <summary>
        /// When the editor renames the body this node wraps, recomputes the label the same way the
        /// constructor does.
        /// </summary>
        private void Me_BodyNameChanged(object sender, BodyEventArgs e)
        {
            if (s_ItemComparer.Equals(e.Body,Object))
            {
                string d = e.Body.Item.GetType().Name;
                if (Entity.EntityData != null)
                {
                    d = Entity.EntityData.ToString();
                }
                Text = d;
            }
        }

        /// <summary>
        /// Sends a user edit of the label to the MachineEditor. Only items that are Entities are
        /// renamed.
        /// </summary>
        private void BodyRefNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Text))
            {
                if (Entity!=null)
                {
                    MachineEditor.Instance(TreeList.Viewport).RenameBody(Object, Text);
                }
            }
        }

        public Entity Entity
        {
            get
            {
                return Object.Item as Entity;
            }
        }
        /// <summary>
        /// The set always starts with this node, so the "Rename selected..." item is added to every
        /// body node's menu.
        /// </summary>
        public override void OnPopupMenuShowing(DevExpress.XtraTreeList.Menu.TreeListMenu menu)
        {
            base.OnPopupMenuShowing(menu);
            HashSet<BodyRefNode> nodes = new HashSet<BodyRefNode>();
            nodes.Add(this);
            // Maps each selected TreeListNode to its data record and keeps only body nodes. The
            // HashSet drops this node if it is also selected.
            foreach (var n in TreeList.Selection.Select((n) => TreeList.GetDataRecordByNode(n)).OfType<BodyRefNode>())
            {
                nodes.Add(n);
            }
            if (nodes.Count > 0)
            {
                menu.Items.Add(m_RenameMultipleItem);
            }
        }

        /// <summary>
        /// Gathers the same node set as the menu and asks for one name in a modal popup at the
        /// cursor. It then renames all those bodies in a single RenameBodies call.
        /// </summary>
        private void M_RenameMultipleItem_Click(object sender, EventArgs e)
        {
            HashSet<BodyRefNode> nodes = new HashSet<BodyRefNode>();
            nodes.Add(this);
            foreach (var n in TreeList.Selection.Select((n) => TreeList.GetDataRecordByNode(n)).OfType<BodyRefNode>())
            {
                nodes.Add(n);
            }
            if(nodes.Count == 0)
            {
                return;
            }
            Core.UI.TextInputPopupForm inputForm = new Core.UI.TextInputPopupForm();
            inputForm.Location = Cursor.Position;
            inputForm.DesktopLocation = Cursor.Position;
            DialogResult dr = inputForm.ShowDialog(LaserToolsApp.Instance.MainWindow);
            // Only Cancel aborts; any other dialog result goes ahead with InputText.
            if (dr == DialogResult.Cancel)
                return;
            MachineEditor.Instance(TreeList.Viewport).RenameBodies(nodes.Select(brn=>brn.Object).ToList(), inputForm.InputText);
        }
    }

    /// <summary>
    /// TreeList that carries the document and viewport its nodes read, plus counted reload locking.
    /// </summary>
    public class MachineEditorTreeList : TreeList
    {
        /// <summary>
        /// Depth of nested Lock calls.
        /// </summary>
        int m_LockCounter = 0;
        private IContainer components;

        public MachineEditorTreeList()
        {
            InitializeComponent();
        }

        public DocumentWrapper Document { get; set; }
        public DocumentModel Viewport { get; set; }

        /// <summary>
        /// Only the outermost Lock (counter 0 to 1) calls LockReloadNodes, and exceptions from it
        /// are swallowed. Example: Lock, Lock, Unlock, Unlock calls LockReloadNodes on the first
        /// call and UnlockReloadNodes on the last.
        /// </summary>
        public void Lock()
        {
            if (m_LockCounter++ == 0)
            {
                try
                {
                    LockReloadNodes();
                }catch
                { }

            }
        }

        /// <summary>
        /// Must pair with Lock. An unmatched Unlock makes the counter negative, and later balanced
        /// pairs then never reach zero, so reloads stop being toggled.
        /// </summary>
        public void Unlock()
        {
            if (--m_LockCounter == 0)
            {
                try
                {
                    UnlockReloadNodes();
                }catch
                { }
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

        private void InitializeComponent()
        {
            components = new Container();
        }

    }

    public partial class UCMachineEditorTree : UserControl
    {
        DocumentModel m_Viewport;
        /// <summary>
        /// Top-level records used as the tree's DataSource; the designer's ChildListFieldName
        /// "Children" supplies the deeper levels.
        /// </summary>
        BindingList<MachineEditorNode> m_Nodes;

        public UCMachineEditorTree()
        {
            InitializeComponent();
            m_Nodes = new BindingList<MachineEditorNode>();
            m_TreeList.DataSource = m_Nodes;
            m_TreeList.CellValueChanging += M_TreeList_CellValueChanging;
            m_TreeList.CellValueChanged += M_TreeList_CellValueChanged;
        }

        private void M_TreeList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes boolean cell edits, such as the Visible column, into the node's property as the
        /// value changes, so a checkbox toggle takes effect without waiting for the edit to end.
        /// Machine nodes, missing or read-only properties, and non-bool properties are skipped.
        /// </summary>
        private void M_TreeList_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            var node = m_TreeList.GetDataRecordByNode(e.Node);
            if (node == null)
                return;
            if (node is MachineNode mn)
                return;
            var prop = node.GetType().GetProperty(e.Column.FieldName);
            if (prop == null || prop.SetMethod == null)
                return;

            if (prop.PropertyType != typeof(bool))
                return;
            prop.SetValue(node, e.Value);
        }

        /// <summary>
        /// Derived from the viewport, so it is null whenever no viewport is set.
        /// </summary>
        public DocumentWrapper Document { get { return Viewport?.Doc; } }

        public DocumentModel Viewport
        {
            get { return m_Viewport; }
            set
            {
                // Setting the same viewport again does nothing.
                if(m_Viewport != value)
                {
                    // Order matters: unsubscribing uses Document, which is derived from the old
                    // m_Viewport, so it must run before the assignment; subscribing and refilling
                    // use the new one.
                    UnregisterDocumentEvents();
                    m_Viewport = value;
                    RegisterDocumentEvents();
                    FillFromDocument();
                }
            }
        }

        /// <summary>
        /// Rebuilds the top level by posting to the UI synchronization context, so calls from
        /// document events are marshalled to the UI thread and run after this method returns. Any
        /// exception is swallowed, and the finally block balances the Lock.
        /// </summary>
        protected virtual void FillFromDocument()
        {
            LaserToolsApp.Instance.UIContext.Post((d) =>
            {
                try
                {
                    // Set before creating nodes, because node constructors read TreeList.Viewport
                    // (BodyRefNode does).
                    m_TreeList.Document = Document;
                    m_TreeList.Viewport = Viewport;
                    // Locking around Clear and the Adds batches the reload of the bound list.
                    m_TreeList.Lock();
                    m_Nodes.Clear();

                    // A file-references node is added for every document; a machine node is added
                    // only when the definition is a MachineDefinition.
                    if (Document != null)
                    {
                        m_Nodes.Add(new FileReferencesNode(Document, m_TreeList));

                        if (Document.Definition is MachineDefinition md)
                        {
                            m_Nodes.Add(new MachineNode(md, m_TreeList));
                        }
                    }
                }
                catch { }
                finally
                {
                    m_TreeList.Unlock();
                }
            }, null);
        }

        /// <summary>
        /// Any added, removed or replaced feature, or a definition change, triggers a full refill.
        /// </summary>
        private void RegisterDocumentEvents()
        {
            if (Document == null)
                return;
            Document.Features.FeaturesAdded += Features_FeaturesAdded;
            Document.Features.FeaturesRemoved += Features_FeaturesRemoved;
            Document.Features.FeaturesReplaced += Features_FeatureReplaced;
            Document.DefinitionChanged += Document_DefinitionChanged;
        }

        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            FillFromDocument();
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            FillFromDocument();
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            FillFromDocument();

        }

        private void Document_DefinitionChanged(object sender, EventArgs e)
        {
            FillFromDocument();
        }

        private void UnregisterDocumentEvents()
        {
            if (Document == null)
                return;
            Document.Features.FeaturesAdded -= Features_FeaturesAdded;
            Document.Features.FeaturesRemoved -= Features_FeaturesRemoved;
            Document.Features.FeaturesReplaced -= Features_FeatureReplaced;
            Document.DefinitionChanged -= Document_DefinitionChanged;
        }

        /// <summary>
        /// Cancels inline editing when nothing is focused, on machine and file-reference rows, or
        /// when the focused column's field is not a settable property of the record.
        /// </summary>
        private void m_TreeList_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (m_TreeList.FocusedNode == null)
            {
                e.Cancel = true;
                return;
            }
            var record = m_TreeList.GetDataRecordByNode(m_TreeList.FocusedNode);
            if (record == null || record is MachineNode || record is FileReferencesNode)
            {
                e.Cancel = true;
                return;
            }    
            PropertyInfo prop = record.GetType().GetProperty(m_TreeList.FocusedColumn.FieldName);
            if (prop == null || prop.SetMethod == null)
            {
                e.Cancel = true;
                return;
            }
            
        }

        private void m_TreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // For node menus, replaces the default items with the record's own. Rows that are not
            // MachineEditorNodes keep the defaults.
            if(e.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Node)
            {
                if (e.HitInfo.Node != null)
                {
                    MachineEditorNode node = m_TreeList.GetDataRecordByNode(e.HitInfo.Node) as MachineEditorNode;
                    if (node != null)
                    {
                        e.Menu.Items.Clear();
                        node.OnPopupMenuShowing(e.Menu);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes highlights from scratch. It clears them, then collects the selected and
        /// focused nodes, with the HashSet removing duplicates. A joint highlights its bodies; a
        /// chain highlights every joint plus its root; a body collection highlights each direct
        /// BodyRefNode child; a body reference highlights its body.
        /// </summary>
        void UpdateViewportHighlights()
        {
            try
            {
                MachineEditor cad = MachineEditor.Instance(Viewport);
                if (cad == null)
                    return;
                cad.ClearJointBodyHighlights();
                HashSet<MachineEditorNode> selectedNodes = new HashSet<MachineEditorNode>();

                foreach (var nr in m_TreeList.Selection)
                {
                    var node = m_TreeList.GetDataRecordByNode(nr) as MachineEditorNode;
                    if (node != null)
                    {
                        selectedNodes.Add(node);
                    }
                }
                if (m_TreeList.FocusedNode != null)
                {
                    var node = m_TreeList.GetDataRecordByNode(m_TreeList.FocusedNode) as MachineEditorNode;
                    if(node != null)
                    {
                        selectedNodes.Add(node);
                    }
                }
                if (selectedNodes.Count == 0)
                    return;
                
                foreach(var node in selectedNodes)
                {
                    if (node is JointNode joi)
                    {
                        cad.HighlightJointBodies(joi.Object);
                    }
                    else if (node is KinematicChainNode kin)
                    {
                        foreach(var j in kin.Object.Joints)
                        {
                            cad.HighlightJointBodies(j);
                        }
                        cad.HighlightJointBodies(kin.Object.Root);
                    }
                    else if (node is BodyCollectionNode bcoln)
                    {
                        foreach (var nr in bcoln.Children.OfType<BodyRefNode>())
                        {
                            cad.HighlightBody(nr.Object);
                        }
                    }
                    else if (node is BodyRefNode bn)
                    {
                        cad.HighlightBody(bn.Object);
                    }
                }
            }catch
            {

            }
            finally
            {
                // Runs even on the early returns, so cleared highlights disappear from the view
                // when nothing is selected.
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Highlights are updated first. The grid then shows the joint or chain object, and any
        /// other row clears it.
        /// </summary>
        private void m_TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
	        UpdateViewportHighlights();
            var record = m_TreeList.GetDataRecordByNode(e.Node);
            if (record is JointNode jn)
            {
                m_PropertyGrid.SelectedObject = jn.Object;
            }
            else if (record is KinematicChainNode kcn)
            {
                m_PropertyGrid.SelectedObject = kcn.Object;
            }
            else
            {
                m_PropertyGrid.SelectedObject = null;
            }
        }

        /// <summary>
        /// Selection changes that do not move focus still need the highlights redone.
        /// </summary>
        private void m_TreeList_SelectionChanged(object sender, EventArgs e)
        {
            UpdateViewportHighlights();
	    }

	}
}
