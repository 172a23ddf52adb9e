/*
 * Bundles a toolpath entity built from a CAM node with a newly created, uniquely named block in
 * the project document and a block reference that points to that block by its resulting name.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.Core.Entities;

using Block = devDept.Eyeshot.Block;

namespace MiteVex.LaserTools.CAM
{
	class RenderData
	{
		public ToolpathEntity Entity { get; }
		public Block Block { get; }
		public TransformableBlockRef BlockRef { get; }

		public RenderData(ACAMParentNode node, Project proj, string prefix = "")
		{
			Entity = new ToolpathEntity(node);
			// The block name is built from the prefix and the node's ToString text.
			Block = proj.Doc.CreateBlockWithUniqueName($"{prefix}RenderEntity_{node}", true);
			BlockRef = new TransformableBlockRef(Block.Name);
		}
	}
}
