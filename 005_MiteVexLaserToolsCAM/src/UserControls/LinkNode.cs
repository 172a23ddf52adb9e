/*
 * Shows one kinematic link of the machine as a tree node with a three-state visibility, one
 * AttachPointNode child per attach point, and menu entries that make the link the tool attachment
 * or the clamp parent. Visibility changes made through the tree, including multi-node toggles from
 * the base class, reach this node's PropertyChanged handler, which copies them back to the link
 * and refreshes the machine's model feature. After a clamp change the description is rebuilt from
 * the link name plus markers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;


namespace MiteVex.LaserTools.CAM.UserControls
{
    using Resources = MiteVex.LaserTools.Resources.Resources;

    public class LinkNode : CAMProjectBaseNode
    {
        public Link Link { get; private set; }

        private MachineNode m_Parent;
        private Machine m_Machine;

        private DXMenuItem m_SetAsToolAttmt;
        private DXMenuItem m_SetAsClampAttmt;

        public LinkNode(CAMProjectTreeList tl, Link l, MachineNode parent)
            : base(tl, l.DisplayName, l)
        {
            m_Parent = parent;

            // Transparent takes priority over Visible, so a link flagged both ways starts at 1
            // (transparent).
            if (l.Transparent)
                Visibility = 1;
            else if (l.Visible)
                Visibility = 2;
            else
                Visibility = 0;

            m_Machine = tl.Project.Machine;

            Link = l;

            foreach (AttachPoint a in l.AttachPoints)
                Children.Add(new AttachPointNode(tl, a, this));

            // Subscribed only after the initial Visibility is set, so building the node neither
            // writes back to the link nor triggers a model update.
            PropertyChanged += JointNode_PropertyChanged;
            
            m_SetAsToolAttmt = new DXMenuItem(Resources.sCAMAttachTool, new EventHandler(M_SetAsToolAttmt_Click));
            m_SetAsClampAttmt = new DXMenuItem(Resources.sCAMAttachClamp, new EventHandler(M_SetAsClampAttmt_Click));
        }

        public override bool CanEdit(string propertyName)
        {
            // Only "Visibility" is editable, so the base menu never offers Rename for a link.
            return propertyName == "Visibility";
        }

        public override bool SupportsVisibilityToggle => true;
        public override bool SupportsTransparency => true;

        private void JointNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Visibility")
            {
                // Maps the state back: 0 gives hidden and opaque, 1 gives visible and transparent,
                // 2 gives visible and opaque.
                Link.Transparent = (Visibility == 1);
                Link.Visible = Visibility > 0;
                m_Machine.ModelFeature.Update();
            }
        }

        protected override void OnDispose()
        {
            base.OnDispose();

            m_Parent = null;
            Link = null;

            PropertyChanged -= JointNode_PropertyChanged;
        }
        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            b.Add(CAMMenuGroup.Assign, 10, m_SetAsToolAttmt, "svgimages/icon builder/actions_attach.svg");
            b.Add(CAMMenuGroup.Assign, 20, m_SetAsClampAttmt, "svgimages/icon builder/actions_attach.svg");
        }

        private void M_SetAsToolAttmt_Click(object sender, EventArgs e)
        {
            // Always assigns the tool attachment, with no toggle, unlike the clamp entry below.
            m_TreeList.Project.Machine.ToolAttachment.Parent = Link;
        }

        private void M_SetAsClampAttmt_Click(object sender, EventArgs e)
        {
            MachineController ctrl = m_Machine.ActiveController;

            // With no active controller there is no clamp parent to set, so the click does
            // nothing.
            if (ctrl == null)
                return;

            if (ctrl.ClampParent == Link)
                ctrl.ClampParent = null;
            else
                ctrl.ClampParent = Link;

            UpdateDescription();            
        }

        private void UpdateDescription()
        {
            // Without an active controller the clamp and part checks compare null with the link
            // and are false.
            var isTool = (m_Machine.ToolAttachment.Parent == Link);
            var isClamp = (m_Machine.ActiveController?.ClampParent == Link);
            var isPart = (m_Machine.ActiveController?.PartParent == Link);

            var items = new List<string> { Link.Name };

            if (isTool)
                items.Add("(*)");

            if (isClamp)
                items.Add("(C)");

            if (isPart)
                items.Add("(P)");

            // For example, a link named Arm that is both the tool attachment and the clamp parent
            // becomes "Arm (*) (C)".
            Description = string.Join(" ", items);
        }
    }
}
