/*
 * Connects the model tree with selection steps and defines the data nodes the tree binds to. A
 * connector subclass mirrors one kind of selection step in the tree. When a step is assigned, it
 * selects the matching tree nodes and keeps tree selection and step selection in sync in both
 * directions. It clears the tree when the step is removed, and a per-connector flag stops each
 * direction from re-triggering the other. The node classes expose description, active, visibility
 * and enabled state through INotifyPropertyChanged plus per-property events, and offer checkable
 * popup menu items. Body nodes write name and visibility edits back to the bodies they wrap.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    #region Implementation of ITreeSelectionStepConnector

    /// <summary>
    /// Base for connectors bound to one step type T. It subscribes to the tree's SelectionChanged
    /// once, in the constructor, and to the current step's OnSelectionChanged while a step is
    /// assigned. It forwards both events to the abstract hooks only while a step of type T is
    /// present.
    /// </summary>
    internal abstract class ATreeSelectionStepConnector<T> : ATreeSelectionStepConnector where T : ASelectionStep
    {
        /// <summary>
        /// Current step; null when none is assigned or when the assigned step is not a T.
        /// </summary>
        protected T? m_SelectionStep;
        protected ModelTreeList m_Tree;
        /// <summary>
        /// Owning control; subclasses use it for the node lists and the viewport.
        /// </summary>
        protected UCModelTree m_Control;


        public ATreeSelectionStepConnector(UCModelTree control, ModelTreeList tree)
        {
            m_SelectionStep = null;
            m_Tree = tree;
            // Subscribed for the connector's lifetime; the handler ignores tree changes while no
            // step is set.
            m_Tree.SelectionChanged += M_Tree_SelectionChanged;
            m_Control = control;
        }

        #region Implementation of ATreeSelectionStepConnector

        /// <summary>
        /// Assigning a different step stops the old one before the field changes, so
        /// OnSelectionStepStop still sees the old step. The new step is started before it is
        /// subscribed, so selection changes raised during the start are not forwarded.
        /// </summary>
        public override ASelectionStep? SelectionStep
        {
            get { return m_SelectionStep; }
            set
            {
                // remove old selection step.
                if ( m_SelectionStep != value )
                {
                    UnregisterSelectionStepEvents();

                    OnSelectionStepStop();
                }

                // add new selection step
                m_SelectionStep = value as T;
                // A value that is not a T ends up null here, so it is treated like no step:
                // neither start nor subscription happens.
                if ( m_SelectionStep != null )
                {
                    OnSelectionStepStart();

                    RegisterSelectionStepEvents();
                }
            }
        }
        #endregion

        private void RegisterSelectionStepEvents()
        {
            if ( m_SelectionStep == null )
                return;

            // Removed again in UnregisterSelectionStepEvents before the step is replaced, so only
            // the current step reaches this connector.
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        }

        private void UnregisterSelectionStepEvents()
        {
            if ( m_SelectionStep == null )
                return;

            m_SelectionStep.OnSelectionChanged -= M_SelectionStep_OnSelectionChanged;
        }

        private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ( m_SelectionStep != null )
            {
                OnSelectionStepSelectionChanged();
            }
        }

        private void M_Tree_SelectionChanged(object sender, EventArgs e)
        {
            if ( m_SelectionStep != null )
            {
                OnTreeSelectionChanged();
            }
        }

        /// <summary>
        /// Runs on tree selection changes only while a step is set; implementations copy the tree
        /// selection into the step.
        /// </summary>
        protected abstract void OnTreeSelectionChanged();

        protected abstract void OnSelectionStepSelectionChanged();

        /// <summary>
        /// Runs after the new step is stored and before its events are subscribed.
        /// </summary>
        protected abstract void OnSelectionStepStart();

        /// <summary>
        /// Runs with the outgoing step still stored, including when it is null because a first step
        /// is being assigned.
        /// </summary>
        protected abstract void OnSelectionStepStop();
    }

    #endregion

    /// <summary>
    /// Syncs a BodySelectionStep with the body nodes under the bodies collection node. While the
    /// step is active, only body nodes are enabled and the collection node is expanded; its earlier
    /// expanded state is restored when the step ends.
    /// </summary>
    internal class BodySelectionStepConnector : ATreeSelectionStepConnector<BodySelectionStep>
    {
        #region Fields 

        /// <summary>
        /// Set while this connector itself changes the tree or step selection, so the
        /// SelectionChanged callbacks this causes return early instead of feeding back.
        /// </summary>
        private bool m_UpdatingBodyNodeSelection;
        /// <summary>
        /// Expanded state of the bodies collection node before the step started;
        /// ResetBodyCollectionNode restores it.
        /// </summary>
        private bool m_BodyNodeWasExpanded;

        #endregion

        public BodySelectionStepConnector(UCModelTree control, ModelTreeList tree) : base(control, tree)
        {
        }

        #region Implementation of ASelectionStepTreeConnector
        /// <summary>
        /// With no step, every node stays enabled. With a step, every node that is not a BodyNode
        /// is disabled, including the collection node itself.
        /// </summary>
        public override bool DisableNode(AModelNode node)
        {
            if ( m_SelectionStep == null )
                return false;

            return !( node is BodyNode );
        }

        /// <summary>
        /// Skipped while OnTreeSelectionChanged is itself adding or removing bodies in the step.
        /// </summary>
        protected override void OnSelectionStepSelectionChanged()
        {
            if ( m_UpdatingBodyNodeSelection )
                return;

            UpdateBodyNodeSelection();
        }

        /// <summary>
        /// Copies tree selection into the step in two passes. The first removes step bodies whose
        /// tree node exists but is no longer selected; the second adds bodies of selected body
        /// nodes not yet in the step. E.g. step {A,B} with B and C selected in the tree: A is
        /// removed and C added, giving {B,C}.
        /// </summary>
        protected override void OnTreeSelectionChanged()
        {
            if ( m_UpdatingBodyNodeSelection || m_SelectionStep == null)
                return;

            try
            {
                m_UpdatingBodyNodeSelection = true;

                IEnumerable<BodyNode> nodes = GetBodyCollectionNode().Children.OfType<BodyNode>();
                // A copy, so RemoveBody calls inside the loop do not change the list being walked.
                var selection = m_SelectionStep.SelectedBodies.ToList();

                for ( int i = selection.Count - 1; i >= 0; i-- )
                {
                    // First throws when no body node wraps a selected body; the catch below then
                    // ends the pass with the remaining bodies unchanged.
                    BodyNode node = nodes.First( (n) => n.Body == selection[i] );

                    TreeListNode treeListNode = m_Tree.GetNodeForDataRecord( node );

                    // A body whose node has no tree list node stays in the step.
                    if ( treeListNode != null && !m_Tree.Selection.Contains( treeListNode ) )
                        m_SelectionStep.RemoveBody( node.Body );
                }

                // Walks a copy of the tree selection; selected nodes that are not body nodes are
                // ignored.
                foreach ( TreeListNode treeListNode in m_Tree.Selection.ToList() )
                {
                    if ( m_Tree.GetDataRecordByNode( treeListNode ) is BodyNode node )
                    {
                        if ( !m_SelectionStep.SelectedBodies.Contains( node.Body ) )
                            m_SelectionStep.AddBody( node.Body );
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The viewport repaint and the flag reset sit in finally, so the guard is cleared
                // even when a step call throws.
                try
                {
                    m_Control.Viewport.Invalidate();
                }
                catch
                {
                }

                m_UpdatingBodyNodeSelection = false;
            }
        }

        /// <summary>
        /// Expands first, so the body nodes are shown before they are selected.
        /// </summary>
        protected override void OnSelectionStepStart()
        {
            ExpandBodyCollectionNode();
            UpdateBodyNodeSelection();
        }

        /// <summary>
        /// Restores the collection node's expansion, then clears the tree selection under the
        /// guard, so the clear is not copied back into the step. If the guard is already set, the
        /// clear is skipped.
        /// </summary>
        protected override void OnSelectionStepStop()
        {
            ResetBodyCollectionNode();
            if ( m_UpdatingBodyNodeSelection )
                return;

            try
            {
                m_UpdatingBodyNodeSelection = true;
                m_Tree.ClearSelection();
            }
            finally
            {
                m_UpdatingBodyNodeSelection = false;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Rebuilds tree selection from the step inside BeginSelection/EndSelection. It clears the
        /// selection and then selects the tree node of each body node whose body is in
        /// SelectedBodies. The guard stops the resulting SelectionChanged from writing back into
        /// the step.
        /// </summary>
        private void UpdateBodyNodeSelection()
        {
            if ( m_SelectionStep == null )
                return;

            try
            {
                m_UpdatingBodyNodeSelection = true;
                m_Tree.BeginSelection();
                m_Tree.ClearSelection();

                BodyCollectionNode bodyCollectionNode = GetBodyCollectionNode();
                // Returning here still runs the finally, so EndSelection and the guard reset
                // happen and the tree is left with no selection.
                if ( bodyCollectionNode == null )
                    return;

                foreach ( BodyNode node in bodyCollectionNode.Children.OfType<BodyNode>() )
                {
                    if ( m_SelectionStep.SelectedBodies.Contains( node.Body ) )
                    {
                        TreeListNode treeListNode = m_Tree.GetNodeForDataRecord( node );
                        m_Tree.SelectNode( treeListNode );
                    }
                }
            }
            catch
            {
            }
            finally
            {
                try
                {
                    m_Tree?.EndSelection();
                }
                catch
                {
                }

                // Triggers a tree layout update once the selection batch has ended.
                m_Tree.LayoutChanged();
                m_UpdatingBodyNodeSelection = false;
            }
        }

        /// <summary>
        /// Saves whether the node was expanded, so the stop can return it to that state, and
        /// expands it only if it was closed.
        /// </summary>
        private void ExpandBodyCollectionNode()
        {
            BodyCollectionNode bodyCollectionNode = GetBodyCollectionNode();
            if ( bodyCollectionNode == null )
                return;

            TreeListNode treeListNode = m_Tree.GetNodeForDataRecord( bodyCollectionNode );
            if ( treeListNode == null )
                return;

            m_BodyNodeWasExpanded = treeListNode.Expanded;
            if ( !m_BodyNodeWasExpanded )
                treeListNode.Expand(false);
        }

        /// <summary>
        /// Returns the collection node to the state saved by ExpandBodyCollectionNode: re-expands
        /// it if it was open and is now closed, collapses it if it was closed and is now open, and
        /// otherwise leaves it.
        /// </summary>
        private void ResetBodyCollectionNode()
        {
            BodyCollectionNode bodyCollectionNode = GetBodyCollectionNode();
            if ( bodyCollectionNode == null )
                return;

            var treeListNode = m_Tree.GetNodeForDataRecord( bodyCollectionNode );

            if ( treeListNode == null )
                return;

            if ( m_BodyNodeWasExpanded && !treeListNode.Expanded )
            {
                treeListNode.Expand(false);
                return;
            }

            if ( !m_BodyNodeWasExpanded && treeListNode.Expanded )
                treeListNode.Collapse(false);
        }

        /// <summary>
        /// First BodyCollectionNode among the control's Nodes, or null when there is none.
        /// </summary>
        private BodyCollectionNode GetBodyCollectionNode()
        {
            return m_Control.Nodes.OfType<BodyCollectionNode>().FirstOrDefault();
        }

        #endregion
    }

    /// <summary>
    /// Syncs a ModelFeatureSelectionStep with feature nodes found anywhere in the tree through
    /// RecursiveNodes. The step decides, through IsFeatureAllowed, which feature nodes stay
    /// enabled.
    /// </summary>
    internal class ModelFeatureSelectionStepConnector : ATreeSelectionStepConnector<ModelFeatureSelectionStep>
    {
        #region Fields 
        /// <summary>
        /// Same role as the body connector's guard: blocks the echo between tree and step selection
        /// while this connector is updating either one.
        /// </summary>
        private bool m_UpdatingNodeSelection;
        #endregion

        public ModelFeatureSelectionStepConnector(UCModelTree control, ModelTreeList tree) : base(control, tree)
        {
        }

        #region Implementation of ASelectionStepTreeConnector

        /// <summary>
        /// No step leaves every node enabled. With a step, a feature node is enabled only when it
        /// wraps an AModelFeature the step allows; other feature nodes and all non-feature nodes
        /// are disabled.
        /// </summary>
        public override bool DisableNode(AModelNode node)
        {
            if ( m_SelectionStep == null )
                return false;

            if ( node is FeatureNode featureNode )
            {
                AFeature feature = featureNode.Feature;
                if ( feature is AModelFeature fe)
                    return !m_SelectionStep.IsFeatureAllowed( fe );
            }

            return true;
        }
        protected override void OnSelectionStepSelectionChanged()
        {
            if ( m_UpdatingNodeSelection )
                return;

            UpdateTreeNodeSelection();
        }

        protected override void OnSelectionStepStart()
        {
            UpdateTreeNodeSelection();
        }

        /// <summary>
        /// Clears tree selection under the guard, so the step is not updated from the clear; unlike
        /// the body connector, there is no expansion state to restore.
        /// </summary>
        protected override void OnSelectionStepStop()
        {
            if ( m_UpdatingNodeSelection )
                return;

            try
            {
                m_UpdatingNodeSelection = true;
                m_Tree.ClearSelection();
            }
            finally
            {
                m_UpdatingNodeSelection = false;
            }
        }

        /// <summary>
        /// Two-pass copy like the body connector's: drop step features whose node exists but is
        /// unselected, then add features of selected feature nodes. E.g. step {F1} with only F2
        /// selected in the tree: F1 is removed and F2 added.
        /// </summary>
        protected override void OnTreeSelectionChanged()
        {
            if ( m_UpdatingNodeSelection || m_SelectionStep == null)
                return;

            try
            {
                m_UpdatingNodeSelection = true;

                IEnumerable<FeatureNode> nodes = m_Control.RecursiveNodes.OfType<FeatureNode>();
                var selection = m_SelectionStep.SelectedFeatures.ToList();

                for ( int i = selection.Count - 1; i >= 0; i-- )
                {
                    // First throws when no feature node wraps a selected feature, and the catch
                    // below then ends the pass.
                    FeatureNode node = nodes.First( (n) => n.Feature == selection[i] );

                    TreeListNode treeListNode = m_Tree.GetNodeForDataRecord( node );
                    
                    // selection contains feature, but node is not selected anymore -> remove from selection.
                    if ( treeListNode != null && !m_Tree.Selection.Contains( treeListNode ) )
                        m_SelectionStep.RemoveFeature( node.Feature as AModelFeature );
                }

                foreach ( TreeListNode node in m_Tree.Selection.ToList() )
                {
                    if ( m_Tree.GetDataRecordByNode(node) is FeatureNode fn )
                    {
                        if ( !m_SelectionStep.SelectedFeatures.Contains( fn.Feature ) )
                            m_SelectionStep.AddFeature( fn.Feature as AModelFeature );
                    }

                }
            }
            catch
            {
            }
            finally
            {
                try
                {
                    // Repaint and guard reset in finally keep the guard from staying set after an
                    // exception.
                    m_Control.Viewport.Invalidate();
                }
                catch
                {
                }

                m_UpdatingNodeSelection = false;
            }
        }
        #endregion

        #region Update tree

        /// <summary>
        /// Rebuilds tree selection from SelectedFeatures inside a BeginSelection/EndSelection batch
        /// under the guard, so the tree's SelectionChanged does not write the same selection back.
        /// </summary>
        private void UpdateTreeNodeSelection()
        {
            if ( m_SelectionStep == null )
                return;

            try
            {
                m_UpdatingNodeSelection = true;

                m_Tree.BeginSelection();
                m_Tree.ClearSelection();

                // RecursiveNodes is searched here, so selected features in nested nodes also
                // get selected.
                foreach ( FeatureNode treeNode in m_Control.RecursiveNodes.OfType<FeatureNode>() )
                {
                    if ( m_SelectionStep.SelectedFeatures.Contains( treeNode.Feature ) )
                    {
                        TreeListNode tnode = m_Tree.GetNodeForDataRecord( treeNode );
                        m_Tree.SelectNode( tnode );
                    }
                }
            }
            catch
            {
            }
            finally
            {
                try
                {
                    m_Tree?.EndSelection();
                }
                catch
                {
                }
                m_Tree.LayoutChanged();
                m_UpdatingNodeSelection = false;
            }
        }

        #endregion
    }

    /// <summary>
    /// Base for the tree's data nodes. Each setter acts only on a real change, raising the matching
    /// specific event before PropertyChanged. Each instance creates its own Enabled and Visible
    /// check items for the popup menu.
    /// </summary>
    public class AModelNode : INotifyPropertyChanged
    {
        #region Fields
        private bool m_Active;
        private int m_Visibility;
        private string m_Description;
        private string m_ToolTipText;

        private int m_ImageIndex;

        protected ModelTreeList m_TreeList;
        /// <summary>
        /// Created once per node and reused for every popup; their checked state is refreshed from
        /// the node each time the menu is built.
        /// </summary>
        protected DXMenuItem m_EnableItem;
        protected DXMenuItem m_VisibilityItem;

        #endregion

        public AModelNode(ModelTreeList treeList)
        {
            m_TreeList = treeList;
            Children = new BindingList<AModelNode>();

            m_EnableItem = new DXMenuCheckItem( "Enabled" );
            m_EnableItem.Click += M_EnableItem_Click;

            m_VisibilityItem = new DXMenuCheckItem( "Visible" );
            m_VisibilityItem.Click += M_VisibilityItem_Click;
        }

        #region Implementation of INotifyPropertyChanged 

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Events

        public event EventHandler ActiveChanged;
        public event EventHandler DescriptionChanged;
        public event EventHandler VisibilityChanged;
        public event EventHandler VisibleChanged;
        public event EventHandler EnabledChanged;

        #endregion

        #region Properties

        public ModelTreeList TreeList => m_TreeList;

        public BindingList<AModelNode> Children { get; set; }

        public int CollapsedImageIndex { get; protected set; }

        public int ExpandedImageIndex { get; protected set; }

        public int ImageIndex
        {
            get => m_ImageIndex;
            set
            {
                if ( m_ImageIndex != value )
                {
                    m_ImageIndex = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public string Description
        {
            get => m_Description;
            set
            {
                if ( m_Description != value )
                {
                    m_Description = value;
                    DescriptionChanged?.Invoke( this, EventArgs.Empty );
                    NotifyPropertyChanged();
                }
            }
        }

        public bool Active
        {
            get => m_Active;
            set
            {
                if ( m_Active != value )
                {
                    m_Active = value;
                    ActiveChanged?.Invoke( this, EventArgs.Empty );
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>The values Visibility takes (the visibility check column's unchecked/grayed/checked values).</summary>
        public static class VisibilityType
        {
            public const int No = 0, Ghosted = 1, Yes = 2;
        }

        /// <summary>
        /// Takes the VisibilityType values; Ghosted (1) is ignored on nodes without
        /// SupportsTransparency, leaving the previous value in place.
        /// </summary>
        public int Visibility
        {
            get => m_Visibility;
            set
            {
                if ( value == 1 && !SupportsTransparency )
                {
                    return;
                }

                if ( m_Visibility != value )
                {
                    m_Visibility = value;
                    VisibilityChanged?.Invoke( this, EventArgs.Empty );
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Defaults to true, while Active starts false.
        /// </summary>
        private bool m_Enabled = true;

        public bool Enabled
        {
            get => m_Enabled;
            set
            {
                if ( value != m_Enabled )
                {
                    m_Enabled = value;
                    EnabledChanged?.Invoke( this, EventArgs.Empty );
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The base returns an empty string.
        /// </summary>
        public virtual string ToolTipText => "";

        /// <summary>
        /// Decides whether Ghosted is accepted by the Visibility setter and used by the menu
        /// toggle.
        /// </summary>
        public bool SupportsTransparency { get; protected set; }

        #endregion

        /// <summary>
        /// The base allows editing nothing; subclasses opt in by property name, which also decides
        /// which popup menu items appear.
        /// </summary>
        public virtual bool CanEdit( string propertyName )
        {
            return false;
        }

        public virtual void OnPopupMenu( PopupMenuShowingEventArgs e )
        {
        }

        /// <summary>
        /// Adds the Visible item, then the Enabled item, for whichever properties CanEdit allows.
        /// Whichever item is added first starts a new group, so the two form one group apart from
        /// earlier menu items. Visible shows as checked for Ghosted too, since only 0 counts as
        /// hidden.
        /// </summary>
        protected void AddVisibilityAndEnabledMenuItems( PopupMenuShowingEventArgs e )
        {
            bool additional = false;


            if ( CanEdit( "Visibility" ) )
            {
                m_VisibilityItem.BeginGroup = true;
                ((DXMenuCheckItem)m_VisibilityItem).Checked = Visibility > 0;

                e.Menu.Items.Add(m_VisibilityItem);

                additional = true;
            }

            if ( CanEdit( "Enabled" ) )
            {
                m_EnableItem.BeginGroup = !additional;
                ((DXMenuCheckItem)m_EnableItem).Checked = Enabled;

                e.Menu.Items.Add(m_EnableItem);
            }
        }

        #region Private methods

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this without
        /// arguments; other members pass nameof to refresh a property they did not set.
        /// </summary>
        protected void NotifyPropertyChanged( [CallerMemberName] string name = null )
        {
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( name ) );
        }

        #endregion

        #region EventHandler methods
        /// <summary>
        /// With transparency, the value cycles No, Ghosted, Yes: e.g. Yes is 2, and (2+1)%3 gives
        /// 0, which is No. Without transparency, No becomes Yes and any other value becomes No.
        /// </summary>
        private void M_VisibilityItem_Click( object sender, EventArgs e )
        {
            if ( CanEdit("Visibility") )
            {
                if ( SupportsTransparency )
                {
                    Visibility = ( Visibility + 1 ) % 3;
                }
                else
                {
                    if ( Visibility == AModelNode.VisibilityType.No )
                    {
                        Visibility = AModelNode.VisibilityType.Yes;
                    }
                    else
                    {
                        Visibility = AModelNode.VisibilityType.No;
                    }
                }
            }
        }

        /// <summary>
        /// Flips Enabled, raising EnabledChanged and PropertyChanged through the setter.
        /// </summary>
        private void M_EnableItem_Click( object sender, EventArgs e )
        {
            Enabled = !Enabled;
        }
        #endregion
    }

    #region Collection Nodes

    /// <summary>
    /// Mirrors a ModelBodyCollection as one BodyNode child per body and follows later additions and
    /// removals.
    /// </summary>
    public class BodyCollectionNode : AModelNode
    {
        #region Fields
        private ModelBodyCollection m_Collection;

        #endregion

        public BodyCollectionNode( ModelTreeList treeList, ModelBodyCollection coll) : base(treeList)
        {
            Collection = coll;
            Description = Resources.Resources.sBodies;
        }

        #region Properties

        /// <summary>
        /// Swapping collections unsubscribes from the old one, discards all child nodes and
        /// rebuilds them in the new collection's enumeration order, then subscribes. Null leaves
        /// the node with no children.
        /// </summary>
        public ModelBodyCollection Collection
        {
            get => m_Collection;
            set
            {
                if ( Collection != null )
                {
                    Collection.ItemAdded -= Collection_ItemAdded;
                    Collection.ItemRemoved -= Collection_ItemRemoved;
                }

                Children.Clear();

                m_Collection = value;

                if ( Collection != null )
                {
                    foreach ( Body b in Collection )
                    {
                        Children.Add( new BodyNode( m_TreeList, b ) );
                    }

                    Collection.ItemAdded += Collection_ItemAdded;
                    Collection.ItemRemoved += Collection_ItemRemoved;
                }
            }
        }
        #endregion 

        public override bool CanEdit(string propertyName)
        {
            return false;
        }

        /// <summary>
        /// Queued on the tree's UI context, so Children, which the tree binds to, changes there.
        /// The node is matched by Body reference; a body with no node is ignored.
        /// </summary>
        private void Collection_ItemRemoved(object sender, ModelItemCollectionChangedEventArgs<Body> e)
        {
            TreeList.UIContext.Post((d) =>
            {
                BodyNode remNode = Children.OfType<BodyNode>().FirstOrDefault((cn) => cn.Body == e.Item);
                if ( remNode != null )
                    Children.Remove( remNode );
            }, null);
        }

        /// <summary>
        /// Inserts at the index from the event args, so child order follows the collection's order.
        /// </summary>
        private void Collection_ItemAdded(object sender, ModelItemCollectionChangedEventArgs<Body> e)
        {
            TreeList.UIContext.Post((d) =>
            {
                var index = e.Index;
                Children.Insert(index, new BodyNode(m_TreeList, e.Item));
            }, null);
        }
    }
    #endregion

    #region BodyNodes

    /// <summary>
    /// Wraps one Body. Name edits go to Body.Name, visibility edits set Body.Visible and raise the
    /// static BodyVisibilityChanged, and body renames or model state changes refresh the bound
    /// Description.
    /// </summary>
    public class BodyNode : AModelNode
    {
        public BodyNode(ModelTreeList treeList, Body b) : base(treeList)
        {
            // Set first because the Description getter reads Body.Name.
            Body = b;
            // Goes through the hiding Description; since it already equals Body.Name, nothing is
            // written or raised here.
            Description = b.Name;
            // Set before VisibilityChanged is subscribed below, so the initial value is not
            // written back to the body.
            Visibility = b.Visible ? AModelNode.VisibilityType.Yes : AModelNode.VisibilityType.No;
            SupportsTransparency = false;

            DescriptionChanged += BodyNode_DescriptionChanged;
            VisibilityChanged += BodyNode_VisibilityChanged;

            Body.NameChanged += Body_NameChanged;

            // Any model state change re-notifies Description, so the tree rereads Body.Name.
            Body.Model.CurrentStateChanged += Model_CurrentStateChanged;

        }

        private void Model_CurrentStateChanged(object sender, EventArgs e)
        {
            NotifyPropertyChanged( nameof( Description ) );
        }

        #region Properties

        public Body Body { get; }

        /// <summary>
        /// Hides the base Description and reads the name from the body. Setting it writes Body.Name
        /// and then the base value, which raises DescriptionChanged and PropertyChanged.
        /// </summary>
        public new string Description
        {
            get => Body.Name;
            set
            {
                if ( Description != value )
                {
                    Body.Name = value;
                    base.Description = value;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Static, so one subscription hears the visibility edits of every body node; the sender is
        /// the node.
        /// </summary>
        public static event EventHandler BodyVisibilityChanged;

        #endregion

        #region Overrides 

        /// <summary>
        /// Only Description and Visibility are editable; Enabled falls back to false, so the popup
        /// menu shows just the Visible item.
        /// </summary>
        public override bool CanEdit(string propertyName)
        {
            if ( propertyName == "Description" )
                return true;

            if ( propertyName == "Visibility" )
                return true;

            return base.CanEdit(propertyName);
        }

        public override void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            base.OnPopupMenu(e);

            AddVisibilityAndEnabledMenuItems( e );
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// Any value above No makes the body visible; the static event follows the body update.
        /// </summary>
        private void BodyNode_VisibilityChanged(object sender, EventArgs e)
        {
            if ( Body == null )
                return;

            Body.Visible = ( Visibility > AModelNode.VisibilityType.No );

            BodyVisibilityChanged?.Invoke( this, EventArgs.Empty );
        }

        private void BodyNode_DescriptionChanged(object sender, EventArgs e)
        {
        }

        private void Body_NameChanged( object sender, NameChangedEventArgs e )
        {
            NotifyPropertyChanged( nameof( Description ) );
        }
        #endregion
    }
    #endregion

    #region End of part
    /// <summary>
    /// Fixed marker node. Its Description, Active and Visibility hide the base members with
    /// constant values. The constructor assigns the hiding read-only Description, while reads
    /// through an AModelNode reference see the base members.
    /// </summary>
    internal class EndOfPartNode : AModelNode
    {
        public EndOfPartNode(ModelTreeList treeList) : base(treeList)
        {
            Description = Resources.Resources.sEndOfPart;
        }

        #region Properties 
        public string Description { get; }

        public bool Active => false;

        public int Visibility => AModelNode.VisibilityType.No;

        #endregion


    }
    #endregion
}
