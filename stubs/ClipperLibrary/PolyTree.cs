// Stand-in for Clipper's PolyTree: the root node of a boolean's result; top-level outers and open paths are its children.
using System.Collections.Generic;

namespace ClipperLibrary
{
	public class PolyTree : PolyNode
	{
		public void Clear() { m_Childs.Clear(); }
		public int Total
		{
			get
			{
				int n = 0;
				var stack = new Stack<PolyNode>(m_Childs);
				while (stack.Count > 0) { var p = stack.Pop(); n++; foreach (var c in p.Childs) stack.Push(c); }
				return n;
			}
		}
	}
}
