/*
 * Base tree node for one feature in a project collection, with a remove command and a three-state
 * visibility toggle. The node's Visibility value is mapped to the item's Visible and Transparent
 * flags, and the viewport is regenerated after each change unless a batch toggle is running.
 * Removing only takes the item out of the parent's collection; the parent node drops this node in
 * response to the collection's removal event.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ProjectItemNode<T> : CAMProjectBaseNode where T : AFeature
    {
        private DXMenuItem m_RemoveItem;

        public ProjectItemNode(CAMProjectTreeList tl, T item, ProjectItemCollectionNode<T> parent) : base(tl, item.Name, item)
        {
            this.ProjectItem = item;
            this.Parent = parent;
            // Visibility encoding: 0 hidden, 1 visible and transparent, 2 visible and opaque. For
            // example, Visible true with Transparent false gives 2.
            Visibility = ((item.Visible ? (item.Transparent ? 1 : 2) : (0)));
            // Subscribed after the initial Visibility is set, so that assignment is not written
            // back to the item.
            this.PropertyChanged += ProjectItemNode_PropertyChanged;

            // create menu items
            m_RemoveItem = new DXMenuItem(Resources.Resources.sRemove);
            m_RemoveItem.Click += M_RemoveItem_Click;
        }

        public ProjectItemCollectionNode<T> Parent { get; private set; }

        public T ProjectItem { get; private set; }

        public override bool CanEdit(string propertyName)
        {
            return false;
        }

        public override bool SupportsVisibilityToggle
        {
            get { return true; }
        }

        public override bool SupportsTransparency
        {
            get { return true; }
        }

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);
            b.Add(CAMMenuGroup.Remove, 10, m_RemoveItem, "svgimages/icon builder/actions_delete.svg");
        }

        /// <summary>
        /// Hook for subclasses to ask before removing; the default always allows it.
        /// </summary>
        protected virtual bool ConfirmRemove()
        {
            return true;
        }

        private void M_RemoveItem_Click(object sender, EventArgs e)
        {
            if (!ConfirmRemove()) return;

            Parent.Collection.Remove(ProjectItem);
        }

        private void ProjectItemNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Visibility")
            {
                // Reverses the constructor mapping: 1 gives Transparent and Visible, 2 gives
                // Visible only, 0 gives neither.
                ProjectItem.Transparent = (Visibility == 1);
                ProjectItem.Visible = (Visibility > 0);
                // During a batch toggle each node skips the regen, leaving one viewport refresh to
                // the batch.
                if (!BatchToggleRunning)
                {
                    Parent.Collection.Project.Viewport.Entities.Regen();
                    Parent.Collection.Project.Viewport.Invalidate();
                }
            }
        }

        protected override void OnDispose()
        {
            base.OnDispose();

            this.PropertyChanged -= ProjectItemNode_PropertyChanged;

            m_RemoveItem.Click -= M_RemoveItem_Click;
            m_RemoveItem.Dispose();
            m_RemoveItem = null;

            this.Parent = null;
            this.ProjectItem = default(T);
        }
    }
}
