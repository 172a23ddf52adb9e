/*
 * Tree node for a tool holder that reflects and controls which holder is mounted on the machine's
 * tool attachment. Setting Active activates the holder in the project and updates the simulation;
 * a HolderChanged event from the tool attachment sets Active on every holder node, so only the
 * mounted holder stays active.
 */
using System.ComponentModel;
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ToolHolderNode : ProjectItemNode<ToolHolder>
    {
        public ToolHolderNode(CAMProjectTreeList tl, ToolHolder item, ProjectItemCollectionNode<ToolHolder> parent)
            : base(tl, item, parent)
        {
            this.PropertyChanged += ToolHolderNode_PropertyChanged;
            parent.Collection.Project.Machine.ToolAttachment.HolderChanged += ToolAttachment_HolderChanged;
        }

        public override bool CanEdit(string propertyName)
        {
            return true;
        }

        public override void OnDoubleClick()
        {
            // Double-click toggles, so it can also unmount the current holder.
            Active = !Active;
        }

        public override bool SupportsActiveToggle => true;
        public override bool AllowMultiSelectActive => false;

        private void ToolAttachment_HolderChanged(object sender, System.EventArgs e)
        {
            // Each holder node handles this event, so activating one holder turns the other nodes
            // inactive.
            Active = (((Kinematics.ToolAttachment)sender).Holder == ProjectItem);
        }

        private void ToolHolderNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Active")
            {
                if (Active)
                {
                    Parent.Collection.Project.ActivateHolder(ProjectItem);
                    Parent.Collection.Project.UpdateSimulation();
                }
                else
                {
                    // The check stops a node that just went inactive because another holder was
                    // mounted from clearing that new holder.
                    if (ProjectItem == Parent.Collection.Project.Machine.ToolAttachment.Holder)
                    {
                        Parent.Collection.Project.ActivateHolder(null);
                        Parent.Collection.Project.UpdateSimulation();
                    }
                }
            }
        }

        protected override void OnDispose()
        {
            // The handlers are removed before base.OnDispose, which sets Parent to null.
            this.PropertyChanged -= ToolHolderNode_PropertyChanged;
            Parent.Collection.Project.Machine.ToolAttachment.HolderChanged -= ToolAttachment_HolderChanged;
            base.OnDispose();
        }
    }
}
