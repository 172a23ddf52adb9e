// Stand-in for geometry3Sharp's DijkstraGraphDistance: a graph over integer node ids given by callbacks (node filter, edge weight, neighbours).
using System;
using System.Collections.Generic;

namespace g3
{
	public class DijkstraGraphDistance
	{
		public int MaxID { get; }
		public bool Sparse { get; }
		readonly Func<int, bool> nodeFilterF;
		readonly Func<int, int, float> nodeDistanceF;
		readonly Func<int, IEnumerable<int>> neighboursF;

		public DijkstraGraphDistance(int nMaxID, bool bSparse, Func<int, bool> nodeFilterF, Func<int, int, float> nodeDistanceF, Func<int, IEnumerable<int>> neighboursF)
		{
			MaxID = nMaxID;
			Sparse = bSparse;
			this.nodeFilterF = nodeFilterF;
			this.nodeDistanceF = nodeDistanceF;
			this.neighboursF = neighboursF;
		}
	}
}
