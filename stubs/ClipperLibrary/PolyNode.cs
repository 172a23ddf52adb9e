// Stand-in for Clipper's PolyNode: one result contour with its nested children (holes inside outers, islands inside holes).
using System.Collections.Generic;

namespace ClipperLibrary
{
	public class PolyNode
	{
		internal List<IntPoint> m_polygon = new List<IntPoint>();
		internal List<PolyNode> m_Childs = new List<PolyNode>();
		internal PolyNode m_Parent;
		internal bool m_IsOpen;

		public List<IntPoint> Contour => m_polygon;
		public List<PolyNode> Childs => m_Childs;
		public PolyNode Parent => m_Parent;
		public int ChildCount => m_Childs.Count;
		public bool IsOpen => m_IsOpen;

		/// <summary>A node is a hole when an odd number of closed ancestors (the root not counted) lie above it.</summary>
		public bool IsHole
		{
			get
			{
				bool result = true;
				PolyNode node = m_Parent;
				while (node != null)
				{
					result = !result;
					node = node.m_Parent;
				}
				return result;
			}
		}

		internal void AddChild(PolyNode child)
		{
			child.m_Parent = this;
			m_Childs.Add(child);
		}
	}
}
