/*
 * Tree node for the project's tool collection whose children are ToolNode instances. Besides the
 * inherited add entry, its menu offers a parametric-tool entry, shown only when the tree list has
 * a command manager and the current license allows at least one parametric tool type; clicking it
 * starts the parametric tool command by its type name.
 */
using System;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Features.ParametricTools;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ToolCollectionNode : ProjectItemCollectionNode<Tool>
    {
        /// <summary>
        /// The command is looked up by this full type name string, so it has to match the command
        /// class exactly.
        /// </summary>
        internal const string ParametricToolCommandTypeName = "MiteVex.LaserTools.MachineSimulation.Commands.ParametricToolCommand";

        public ToolCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<Tool> coll, string description)
            : base(tl, coll, description)
        {
        }

        protected override ProjectItemNode<Tool> CreateNode(Tool elmt)
        {
            return new ToolNode(m_TreeList, elmt, this);
        }

        protected override void HandleAddItem()
        {
            Collection.AddNew(true);
        }

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            if (HasLicensedParametricToolTypes())
            {
                b.AddNew(CAMMenuGroup.Create, 20, Resources.Resources.sCAMAddParametricTool,
                    M_AddParametricToolItem_Click, "svgimages/icon builder/actions_add.svg");
            }
        }

        private bool HasLicensedParametricToolTypes()
        {
            // Without a command manager the entry could not start anything, so it is hidden.
            if (m_TreeList?.CommandMgr == null)
                return false;

            return ParametricToolRegistry.GetLicensedTypes(m_TreeList.App?.License).Count > 0;
        }

        private void M_AddParametricToolItem_Click(object sender, EventArgs e)
        {
            // If the command manager has become null since the menu was built, the click does
            // nothing.
            m_TreeList.CommandMgr?.TryStartCommand(
                ParametricToolCommandTypeName,
                null,
                true);
        }
    }
}
