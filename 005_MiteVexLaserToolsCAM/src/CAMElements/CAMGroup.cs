using System.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.CAD;
using System.Xml.Linq;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// CAM Element group class - used to model hierarchy structures as tree
	/// </summary>
	public class CAMGroup : ACAMParentNode<ACAMNode>
	{
		#region ctors

		/// <summary>
		/// The true flag passed to the base is the same in every constructor.
		/// </summary>
		public CAMGroup(CAMGroup other)
			: base(other, true)
		{

		}

		/// <summary>
		/// Create group with name and project
		/// </summary>
		/// <param name="name"></param>
		/// <param name="p"></param>
		public CAMGroup(string name, Project p)
			: base(name, p, true)
		{
		}

		/// <summary>
		/// Create group with name and project, holding the given elements in their order.
		/// </summary>
		public CAMGroup(string name, Project p, params ACAMNode[] elmts)
			: this(name, p, (IEnumerable<ACAMNode>)elmts)
		{
		}

		public CAMGroup(string name, Project p, IEnumerable<ACAMNode> elmts)
			: this(name, p)
		{
			foreach (ACAMNode elmt in elmts)
				((ACAMParentNode)this).Add(elmt);
		}

		/// <summary>
		/// Creat from xml element.
		/// </summary>
		/// <param name="elmt"></param>
		/// <param name="ctx"></param>
		public CAMGroup(XElement elmt, CAMDefinitionSerializationContext ctx)
			: base(elmt, ctx, true)
		{
			
		}

		#endregion ctors

		public override ACAMNode Clone()
		{
			return new CAMGroup(this);
		}

		/// <summary>
		/// This function computes the tangents of all CAMMoves in the group in a forward manner.
		/// </summary>
		public void ComputeMoveTangents(Vector3D initial = null)
		{
			List<ACAMMove> childMoves =
				GetElements<ACAMMove>(true, false).ToList();

			if (childMoves.Count == 0)
			{
				return;
			}

			ToolPathUtil.ComputeMoveTangents(childMoves, initial);
		}


		public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
		{
			XElement elmt = base.ConvertToXElement(ctx);
			return elmt;
		}

		/// <summary>
		/// Reverse array, all childs and their childs...
		/// </summary>
		public void ReverseAll()
		{
			// Reverse children
			int count = 0;
			// Every descendant is reversed in place before the child order flips, so the whole
			// subtree then runs backwards.
			for (int i = m_Elements.Count - 1; i >= 0; i--)
			{
				if (m_Elements[i] is CAMGroup group)
				{
					group.ReverseAll();
				} else if (m_Elements[i] is ACAMMove move)
				{
					move.Reverse();
				}

				count++;
			}

			// Reverse child order
			m_Elements = new SynchronizedCollection<ACAMNode>(this, m_Elements.Reverse());
		}

		public override string ToString()
		{
			return "CAMGroup: " + Name;
		}
	}
}
