/*
 * Base tree node for a project collection of features that keeps one child node per item in the
 * same order as the collection. It listens to the collection's added, removed and replaced events
 * and inserts or destroys child nodes to match, wrapping each batch between LockReloadNodes and
 * UnlockReloadNodes on the tree list. Subclasses choose the node type through CreateNode and the
 * add behaviour through HandleAddItem, which the menu's add entry calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
	public abstract class ProjectItemCollectionNode<T> : CAMProjectBaseNode where T : AFeature
    {
        private DXMenuItem m_AddItem;

        /// <summary>
        /// When false, all three collection handlers return at once, so Children no longer tracks
        /// the collection until nodes are rebuilt some other way.
        /// </summary>
        public bool AutoUpdateChildren { get; set; } = true;

        public ProjectItemCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<T> coll, string description) : base(tl, description, coll)
        {
            Collection = coll;

            m_AddItem = new DXMenuItem(Resources.Resources.sAdd);
            m_AddItem.Click += M_AddItem_Click;

            // A null or disposed collection, or one without a project, gets no event handlers and
            // no child nodes; the add menu item is still created.
            if (coll == null || coll.Disposed || coll.Project == null) return;
            // listen to collection
            Collection.FeaturesAdded += Collection_FeaturesAdded;
            Collection.FeaturesRemoved += Collection_FeaturesRemoved;
            Collection.FeaturesReplaced += Collection_FeaturesReplaced;

            // create child nodes
            foreach (var item in coll)
                Children.Add(CreateNode(item));            
        }

        public ProjectItemCollection<T> Collection { get; private set; }

        /// <summary>
        /// Called from the base constructor, so an override runs before the subclass constructor
        /// body; the overrides shown use only m_TreeList, the element and this node.
        /// </summary>
        protected virtual ProjectItemNode<T> CreateNode(T elmt)
        {
                return new ProjectItemNode<T>(m_TreeList, elmt, this);
        }

        /// <summary>
        /// The add entry only checks Collection for null, so it also appears for a collection that
        /// was skipped in the constructor.
        /// </summary>
        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);
            // build menu only if project exists
            b.AddIf(this.Collection != null,CAMMenuGroup.Create, 10, m_AddItem, "svgimages/icon builder/actions_add.svg");
        }

        public override bool CanEdit(string propertyName)
        {
            return false;
        }

        private void Collection_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (!AutoUpdateChildren) return;

            m_TreeList.LockReloadNodes();

            // Features with no matching child node are skipped, so a repeated or unknown removal
            // does nothing.
            foreach (var elmt in e.Features)
            {
                // find node
                var node = Children.FirstOrDefault(cpbn => cpbn.Object == elmt);
                if (node == null) continue;

                // remove node
                Children.Remove(node);

                // destroy node
                DestroyNode(node);
            }

            m_TreeList.UnlockReloadNodes();
        }

        private void Collection_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (!AutoUpdateChildren) return;

            m_TreeList.LockReloadNodes();

            // pair each added feature with its index in the collection
            var items = new List<(T Item, int Index)>();
            // Each index is read from the collection, which assumes the added features are already
            // in it when the event is raised.
            foreach (var f in e.Features)
            {
                var item = (T)f;
                items.Add((item, Collection.IndexOf(item)));
            }
            // Sort by Index for proper insertion
            items.Sort((a, b) => a.Index.CompareTo(b.Index));

            // Insert nodes at the correct positions
            foreach (var (item, i) in items)
            {
                // Ascending order keeps each index valid. Example: collection A,B,X,C,Y with X and
                // Y new and children A,B,C: inserting X at 2 gives A,B,X,C, then Y at 4 gives
                // A,B,X,C,Y; taking Y first, index 4 would lie beyond the three nodes.
                Children.Insert(i, CreateNode(item));
            }

            // Signals a full list refresh after the batch of inserts instead of one update per
            // insert.
            Children.ResetBindings();

            m_TreeList.UnlockReloadNodes();
        }

        private void Collection_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (!AutoUpdateChildren) return;

            m_TreeList.LockReloadNodes();

            // remove old features
            foreach (var rf in e.OldFeatures)
            {
                // find node
                var node = Children.FirstOrDefault(cpbn => cpbn.Object == rf);
                if (node == null)
                    continue;

                // remove node
                Children.Remove(node);

                // destroy node
                DestroyNode(node);
            }

            // add new features
            var newItems = new List<(T Item, int Index)>();
            // Old nodes are removed first so Children holds only nodes for remaining items, which
            // makes the collection indices of the new items line up with child positions.
            foreach (var rf in e.NewFeatures)
            {
                var item = rf as T;
                newItems.Add((item, Collection.IndexOf(item)));
            }
            newItems.Sort((a, b) => a.Index.CompareTo(b.Index));

            foreach (var (item, i) in newItems)
            {
                // add node at its position in the collection
                Children.Insert(i, CreateNode(item));
            }

            Children.ResetBindings();

            m_TreeList.UnlockReloadNodes();
        }

        private void M_AddItem_Click(object sender, EventArgs e)
        {
            HandleAddItem();
        }

        /// <summary>
        /// Run when the add menu entry is clicked; each subclass decides how a new item is created.
        /// </summary>
        protected abstract void HandleAddItem();

        protected override void OnDispose()
        {
            base.OnDispose();

            // Collection is null when the constructor received null; otherwise the handlers are
            // removed even if they were never added, which has no effect.
            if (Collection != null)
            {
                Collection.FeaturesAdded -= Collection_FeaturesAdded;
                Collection.FeaturesRemoved -= Collection_FeaturesRemoved;
                Collection.FeaturesReplaced -= Collection_FeaturesReplaced;
                Collection = null;
            }

            if (m_AddItem != null)
            {
                m_AddItem.Click -= M_AddItem_Click;
                m_AddItem.Dispose();
                m_AddItem = null;
            }
        }
    }
}
