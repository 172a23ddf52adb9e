/*
 * Tree node for the project's tool holder collection; children are ToolHolderNode instances and
 * the add entry creates a new holder in the collection.
 */
using MiteVex.LaserTools.CAM.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ToolHolderCollectionNode : ProjectItemCollectionNode<ToolHolder>
    {
        public ToolHolderCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<ToolHolder> coll, string description)
            : base(tl, coll, description)
        {
        }

        protected override ProjectItemNode<ToolHolder> CreateNode(ToolHolder elmt)
        {
            return new ToolHolderNode(m_TreeList, elmt, this);
        }

        protected override void HandleAddItem()
        {
            Collection.AddNew(true);
        }
    }
}
