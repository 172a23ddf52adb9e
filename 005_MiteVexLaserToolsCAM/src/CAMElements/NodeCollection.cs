/*
 * Generic struct over node types that holds only a private synchronized collection field.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	public struct NodeCollection<T> where T : ICAMNode
	{
		#region Fields

		private SynchronizedCollection<T> m_Collection;

		#endregion Fields
	}
}
