/*
 * Shows one attach point of a machine link as a tree node whose description lists the point's name
 * plus markers for what is mounted on it, and offers context-menu commands that put the machine's
 * tool attachment, a clamp or a part onto the point. Attaching a clamp or part hooks that item's
 * AttachedToChanged event, so the description is refreshed when the item moves elsewhere, and the
 * hook then removes itself. The tool attachment's JointChanged event also refreshes the
 * description. OnDispose unhooks these handlers from the tool attachment and from every clamp and
 * part of a live project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class AttachPointNode : CAMProjectBaseNode
	{
        /// <summary>
        /// The single-item entries are shown when exactly one clamp or part exists; the two group
        /// submenus are emptied and refilled on every BuildMenu call when there are several.
        /// </summary>
        private DXMenuItem m_SetAsToolAttmt;
        private DXMenuItem m_SetAsClampAttmt;
        private DXMenuItem m_SetAsPartAttmt;
        private DXSubMenuItem m_SetAsPartAttmtGroup;
        private DXSubMenuItem m_SetAsClampAttmtGroup;
        private LinkNode m_Parent;
        private Machine m_Machine;

		public AttachPointNode(CAMProjectTreeList tl, AttachPoint ap, LinkNode parent) :
				base(tl, ap.Name, ap)
        {
            this.m_Parent = parent;
            this.m_Machine = tl.Project.Machine;
            this.AttachPoint = ap;
            // Keeps the "(*)" marker in step with where the tool attachment sits; OnDispose
            // removes this handler.
            this.m_Machine.ToolAttachment.JointChanged += ToolAttachment_JointChanged;
            // Runs before the menu items are built because it only needs m_Machine and
            // AttachPoint, which are set just above.
            UpdateDescription();

            // create menu items
            m_SetAsToolAttmt = new DXMenuItem(Resources.Resources.sCAMAttachTool, M_SetAsToolAttmt_Click);
            m_SetAsClampAttmt = new DXMenuItem(Resources.Resources.sCAMAttachClamp, M_SetAsClampAttmt_Click);
            m_SetAsClampAttmtGroup = new DXSubMenuItem(Resources.Resources.sCAMAttachClamp);
            m_SetAsPartAttmt = new DXMenuItem("Attach part", M_SetAsPartAttmt_Click);
            m_SetAsPartAttmtGroup = new DXSubMenuItem("Attach part");
        }

        public AttachPoint AttachPoint { get; private set; }

        public override bool CanEdit(string propertyName)
        {
            // Only the Visibility property may be edited on this node; every other name returns
            // false.
            return propertyName == "Visibility";
        }

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);
            b.Add(CAMMenuGroup.Assign, 10, m_SetAsToolAttmt, "svgimages/icon builder/actions_attach.svg");

            // single clamp (case no. 1)
            ClampCollection clamps = m_Machine.Project.Clamps;

            // With no clamps neither branch runs, so no clamp entry appears in the menu.
            if (clamps.Count == 1)
            {
                // add one menu item
                b.Add(CAMMenuGroup.Assign, 20, m_SetAsClampAttmt, "svgimages/icon builder/actions_attach.svg");
            }
            // multiple clamps (case no. 2)
            else if (clamps.Count > 1)
            {
                // clear sub menu list
                (m_SetAsClampAttmtGroup.Items).Clear();

                // add one menu item per clamp
                foreach (Clamp clamp in clamps)
                {
                    // The foreach variable is fresh for each iteration, so each submenu entry
                    // attaches its own clamp rather than the last one.
                    m_SetAsClampAttmtGroup.Items.Add(new DXMenuItem(clamp.Name, (object s, EventArgs args) => AttachClamp(clamp)));
                }
                // add submenu item
                b.Add(CAMMenuGroup.Assign, 20, m_SetAsClampAttmtGroup, "svgimages/icon builder/actions_attach.svg");
            }

            // single part (case no. 1)
            var parts = m_Machine.Project.Parts;
            if (parts.Count == 1)
            {
                // add one menu item
                b.Add(CAMMenuGroup.Assign, 30, m_SetAsPartAttmt, "svgimages/icon builder/actions_attach.svg");
            }
            // multiple parts (case no. 2)
            else if (parts.Count > 1)
            {
                // clear sub menu list
                m_SetAsPartAttmtGroup.Items.Clear();
                // add one menu item per part
                foreach (var part in parts)
                {
                    m_SetAsPartAttmtGroup.Items.Add(new DXMenuItem(part.Name, (object s, EventArgs args) => AttachPart(part)));
                }
                // add submenu item
                b.Add(CAMMenuGroup.Assign, 30, m_SetAsPartAttmtGroup, "svgimages/icon builder/actions_attach.svg");
            }
        }

        private void AttachPart(Part part)
        {
            if (part == null) return;
            // Mounts the part on this point and resets its relative placement to a new default
            // Frame.
            part.Attachment.AttachTo(AttachPoint);
            part.Attachment.SetRelativeFrame(new Frame(), true);
            UpdateDescription();
            // Subscribed after attaching so the handler does not see this attach as a change; an
            // earlier subscription is removed first so a repeat attach keeps one handler.
            part.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
            part.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
        }

        private void AttachClamp(Clamp clamp)
        {
            if (clamp == null) return;
            clamp.Attachment.AttachTo(AttachPoint);
            clamp.Attachment.SetRelativeFrame(new Frame(), true);
            UpdateDescription();
            clamp.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
            clamp.Attachment.AttachedToChanged += Attachment_AttachedToChanged;
        }
        
        /// <summary>
        /// Fires when a clamp or part attached through this node changes its target; the counts are
        /// recomputed first so a removed item no longer counts here.
        /// </summary>
        private void Attachment_AttachedToChanged(object sender, EventArgs e)
        {
            UpdateDescription();

            // unregister
            var att = sender as Attachment;
            // The handler stays subscribed while the item is still on this point and drops itself
            // once it points elsewhere.
            if (att?.AttachedTo != AttachPoint) 
                att.AttachedToChanged -= Attachment_AttachedToChanged;
        }

        private void M_SetAsPartAttmt_Click(object sender, EventArgs e)
        {
           AttachPart(m_Machine.Project.Parts.FirstOrDefault());            
        }

        private void M_SetAsToolAttmt_Click(object sender, EventArgs e)
        {
            // No UpdateDescription call here; the "(*)" marker is refreshed by the JointChanged
            // handler.
            m_TreeList.Project.Machine.ToolAttachment.Parent = AttachPoint;
        }

        private void M_SetAsClampAttmt_Click(object sender, EventArgs e)
        {
            AttachClamp(m_Machine.Project.Clamps.FirstOrDefault());
        }



        private void ToolAttachment_JointChanged(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        private void UpdateDescription()
        {
            // Recomputes the text from the current machine state each time instead of keeping
            // counts. Example: point "A1" holding the tool and two clamps but no parts gives "A1
            // (*) (2 C)".
            var isToolAttmtPoint = m_Machine.ToolAttachment.Parent == AttachPoint;
            var clampCount = m_Machine.Project.Clamps.Count(c => c.Attachment.AttachedTo == AttachPoint);
            var partCount = m_Machine.Project.Parts.Count(p => p.Attachment.AttachedTo == AttachPoint);
            var list = new List<string> { AttachPoint.Name };
            if (isToolAttmtPoint) list.Add("(*)");
            if (clampCount > 0) list.Add(string.Format("({0} C)", clampCount));
            if (partCount > 0) list.Add(string.Format("({0} P)", partCount));
            Description = string.Join(" ", list);
        }

        protected override void OnDispose()
        {
            base.OnDispose();

            this.m_Parent = null;
            // Every clamp and part is unhooked, not just those attached here, because removing a
            // handler that was never added has no effect.
            this.m_Machine.ToolAttachment.JointChanged -= ToolAttachment_JointChanged;
            // A disposed project has already dropped its clamps and parts.
            if (m_Machine.Project?.IsDisposed == false)
            {
                foreach (var clamp in m_Machine.Project.Clamps)
                    clamp.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
                foreach (var part in m_Machine.Project.Parts)
                    part.Attachment.AttachedToChanged -= Attachment_AttachedToChanged;
            }
            // Cleared only after the unhooking above, which still needed the project and its
            // items.
            this.AttachPoint = null;
            m_SetAsToolAttmt.Click -= M_SetAsToolAttmt_Click;
            m_SetAsToolAttmt.Dispose();
            m_SetAsToolAttmt = null;
            m_SetAsClampAttmt.Click -= M_SetAsClampAttmt_Click;
            m_SetAsClampAttmt.Dispose();
            m_SetAsClampAttmt = null;
        }
    }
}
