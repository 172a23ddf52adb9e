// Stand-in for geometry3Sharp's Arrangement2d: 2D segments inserted into a planar graph, split where they cross existing edges,
// with vertices closer than VertexSnapTol merged.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class Arrangement2d
	{
		public DGraph2 Graph = new DGraph2();
		public double VertexSnapTol = 0.00001;
		public AxisAlignedBox2d Bounds;

		public Arrangement2d(AxisAlignedBox2d boundsHint)
		{
			Bounds = boundsHint;
		}

		public void Insert(Vector2d a, Vector2d b, int gid = -1)
		{
			InsertSegment(a, b, gid);
		}

		public void Insert(Segment2d segment, int gid = -1)
		{
			InsertSegment(segment.P0, segment.P1, gid);
		}

		public void Insert(PolyLine2d pline, int gid = -1)
		{
			for (int i = 0; i + 1 < pline.VertexCount; i++)
				InsertSegment(pline[i], pline[i + 1], gid);
		}

		public void Insert(Polygon2d poly, int gid = -1)
		{
			for (int i = 0; i < poly.VertexCount; i++)
				InsertSegment(poly[i], poly[(i + 1) % poly.VertexCount], gid);
		}

		/// <summary>The vertex within VertexSnapTol of v, or InvalidID.</summary>
		public int FindExistingVertex(Vector2d v)
		{
			int best = DGraph2.InvalidID;
			double bestD = VertexSnapTol * VertexSnapTol;
			foreach (int vid in Graph.VertexIndices())
			{
				double d = Graph.GetVertex(vid).DistanceSquared(v);
				if (d <= bestD) { bestD = d; best = vid; }
			}
			return best;
		}

		int VertexAt(Vector2d v)
		{
			int vid = FindExistingVertex(v);
			return vid != DGraph2.InvalidID ? vid : Graph.AppendVertex(v);
		}

		void InsertSegment(Vector2d a, Vector2d b, int gid)
		{
			if (a.Distance(b) <= VertexSnapTol) return;
			var seg = new Segment2d(a, b);
			double len = seg.Length;
			// Points along the new segment (by distance from a) where it must have a vertex.
			var cuts = new List<(double t, int vid)> { (0, VertexAt(a)), (len, VertexAt(b)) };
			foreach (int eid in Graph.EdgeIndices().ToList())
			{
				var ev = Graph.GetEdge(eid);
				var es = Graph.GetEdgeSegment(eid);
				var intr = new IntrSegment2Segment2(seg, es) { IntervalThreshold = VertexSnapTol }.Compute();
				if (intr.Quantity == 0) continue;
				var pts = intr.Quantity == 2 ? new[] { intr.Point0, intr.Point1 } : new[] { intr.Point0 };
				foreach (var p in pts)
				{
					int vid = VertexAt(p);
					// The existing edge is split at the crossing unless the crossing is one of its ends.
					if (vid != ev.a && vid != ev.b && Graph.IsEdge(eid))
					{
						Graph.RemoveEdge(eid, false);
						Graph.AppendEdge(ev.a, vid, ev.c);
						Graph.AppendEdge(vid, ev.b, ev.c);
					}
					cuts.Add((seg.ProjectT(Graph.GetVertex(vid)) * len, vid));
				}
			}
			// Vertices of the graph lying on the new segment (within the tolerance) are cut points too.
			foreach (int vid in Graph.VertexIndices())
				if (seg.DistanceSquared(Graph.GetVertex(vid)) <= VertexSnapTol * VertexSnapTol)
					cuts.Add((seg.ProjectT(Graph.GetVertex(vid)) * len, vid));
			var ordered = cuts.OrderBy(c => c.t).Select(c => c.vid).ToList();
			for (int i = 0; i + 1 < ordered.Count; i++)
				if (ordered[i] != ordered[i + 1])
					Graph.AppendEdge(ordered[i], ordered[i + 1], gid);
		}
	}
}
