/*
 * Tree-list node for one Brep body of a feature. It adds a Visibility check item to the node's
 * popup menu, and that item toggles the body's visibility through the feature's block reference
 * and then redraws the viewport. The click handler is attached in the constructor and detached in
 * OnDispose, where the menu item is also disposed.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Features;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class BodyNode : CAMProjectBaseNode
    {
        private DXMenuCheckItem m_ToggleVisItem;

        public BodyNode(CAMProjectTreeList tl, AFeature parent, devDept.Eyeshot.Entities.Brep b, string desc) : base(tl, desc, b)
        {
            Parent = parent;

            // A string in the body's EntityData replaces the description passed in.
            if (b.EntityData is string)
                Description = b.EntityData as string;

            m_ToggleVisItem = new DXMenuCheckItem("Visibility") { Checked = b.Visible };
            m_ToggleVisItem.Click += M_ToggleVisItem_Click;
        }

        public AFeature Parent { get; }

        public override void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            base.OnPopupMenu(e);
            // The check state is read from the body again on each popup, so the menu shows its
            // current visibility.
            m_ToggleVisItem.Checked = (Object as devDept.Eyeshot.Entities.Brep).Visible;
            (e.Menu as DXSubMenuItem).Items.Add(m_ToggleVisItem);            
        }

        private void M_ToggleVisItem_Click(object sender, EventArgs e)
        {
            var body = Object as devDept.Eyeshot.Entities.Brep;
            if (body == null)
                return;

            body.Visible = !body.Visible;
            // The path holds only the parent feature's block reference, so the change applies to
            // the body as it appears inside that reference.
            var referencePath = new Stack<devDept.Eyeshot.Entities.BlockReference>();
            referencePath.Push(Parent.Entities.BlockRef);
            body.SetVisibility(body.Visible, referencePath);

            m_ToggleVisItem.Checked = body.Visible;

            m_TreeList.Project.Viewport.Invalidate();
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            m_ToggleVisItem.Click -= M_ToggleVisItem_Click;
            m_ToggleVisItem.Dispose();
            m_ToggleVisItem = null;
        }
    }
}
