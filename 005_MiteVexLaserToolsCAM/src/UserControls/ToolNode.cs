/*
 * Tree node for a tool that reflects and controls which tool is mounted on the machine's tool
 * attachment, and offers export for parametric tools. Setting Active activates the tool in the
 * project and updates the simulation; a ToolChanged event from the tool attachment sets Active on
 * every tool node, so only the mounted tool stays active. Export asks for a file name and writes
 * the tool through ParametricToolIO, logging and showing any error.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Serilog;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Features.ParametricTools;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ToolNode : ProjectItemNode<Tool>
    {
        public ToolNode(CAMProjectTreeList tl, Tool item, ProjectItemCollectionNode<Tool> parent)
            : base(tl, item, parent)
        {
            this.PropertyChanged += ToolNode_PropertyChanged;
            parent.Collection.Project.Machine.ToolAttachment.ToolChanged += ToolAttachment_ToolChanged;
        }

        public override bool CanEdit(string propertyName)
        {
            return true;
        }

        public override void OnDoubleClick()
        {
            // Unlike the holder node, a double-click only activates, so it never unmounts the
            // current tool.
            Active = true;
        }

        public override bool SupportsActiveToggle => true;
        public override bool AllowMultiSelectActive => false;

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            // A new menu item is created on each BuildMenu call and shown only for parametric
            // tools.
            b.AddIf(
                ProjectItem is AParametricTool,
                CAMMenuGroup.File,
                10,
                new DXMenuItem(Resources.Resources.sExport, M_ExportParametricToolItem_Click),
                "svgimages/actions/open.svg");
        }

        private void M_ExportParametricToolItem_Click(object sender, EventArgs e)
        {
            if (!(ProjectItem is AParametricTool tool))
                return;

            // The suggested file name defaults to the tool's name; cancelling the dialog ends the
            // export without writing.
            using (var dialog = new System.Windows.Forms.SaveFileDialog
            {
                Filter = Resources.Resources.sCAMToolFileFilter,
                FileName = tool.Name
            })
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                try
                {
                    ParametricToolIO.Export(tool, dialog.FileName);
                }
                catch (Exception ex)
                {
                    // The failure is logged with the tool's name and its message is shown, so a
                    // failed export does not stop the application.
                    Log.Error(ex, "Could not export the parametric tool \"{Name}\".", tool.Name);
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void ToolAttachment_ToolChanged(object sender, EventArgs e)
        {
            // Each tool node handles this event, so mounting one tool turns the other nodes
            // inactive.
            Active = (((Kinematics.ToolAttachment)sender).Tool == ProjectItem);
        }

        private void ToolNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Active")
            {
                if (Active)
                {
                    Parent.Collection.Project.ActivateTool(ProjectItem);
                    Parent.Collection.Project.UpdateSimulation();
                }
                else
                {
                    // Clears the mounted tool only if it is still this node's tool, so a node
                    // turned inactive by another tool's activation leaves that tool mounted.
                    if (ProjectItem == Parent.Collection.Project.Machine.ToolAttachment.Tool)
                    {
                        Parent.Collection.Project.ActivateTool(null);
                        Parent.Collection.Project.UpdateSimulation();
                    }
                }
            }
        }

        protected override void OnDispose()
        {
            // Parent is still set here; base.OnDispose clears it, so this unhooking has to come
            // first.
            this.PropertyChanged -= ToolNode_PropertyChanged;
            Parent.Collection.Project.Machine.ToolAttachment.ToolChanged -= ToolAttachment_ToolChanged;
            base.OnDispose();
        }
    }
}
