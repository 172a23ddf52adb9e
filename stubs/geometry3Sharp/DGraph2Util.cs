// Stand-in for geometry3Sharp's DGraph2Util: splits a 2D graph into open paths (between end/branch vertices) and closed loops, and chains paths (plain chaining only where two ends pair up uniquely).
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public static class DGraph2Util
	{
		public class Curves
		{
			public List<Polygon2d> Loops = new List<Polygon2d>();
			public List<PolyLine2d> Paths = new List<PolyLine2d>();
		}

		/// <summary>
		/// Every edge goes into one curve: paths run from a vertex that is not of degree 2 along degree-2 vertices to the next such
		/// vertex; what is left are cycles of degree-2 vertices, returned as loops.
		/// </summary>
		public static Curves ExtractCurves(DGraph2 graph)
		{
			var c = new Curves();
			var used = new HashSet<int>();
			foreach (int vid in graph.VertexIndices())
			{
				if (graph.GetVtxEdgeCount(vid) == 2) continue;
				foreach (int e0 in graph.GetVtxEdges(vid))
				{
					if (used.Contains(e0)) continue;
					var path = new PolyLine2d();
					path.AppendVertex(graph.GetVertex(vid));
					int e = e0, v = vid;
					while (true)
					{
						used.Add(e);
						v = graph.OtherVertex(e, v);
						path.AppendVertex(graph.GetVertex(v));
						if (graph.GetVtxEdgeCount(v) != 2) break;
						int next = graph.GetVtxEdges(v).First(x => x != e);
						if (used.Contains(next)) break;
						e = next;
					}
					c.Paths.Add(path);
				}
			}
			foreach (int e0 in graph.EdgeIndices())
			{
				if (used.Contains(e0)) continue;
				var loop = new Polygon2d();
				int start = graph.GetEdge(e0).a, e = e0, v = start;
				loop.AppendVertex(graph.GetVertex(v));
				while (true)
				{
					used.Add(e);
					v = graph.OtherVertex(e, v);
					if (v == start) break;
					loop.AppendVertex(graph.GetVertex(v));
					int next = graph.GetVtxEdges(v).FirstOrDefault(x => x != e && !used.Contains(x));
					if (!graph.IsEdge(next) || used.Contains(next)) break;
					e = next;
				}
				c.Loops.Add(loop);
			}
			return c;
		}

		/// <summary>
		/// Joins two open paths where their ends pair up uniquely (no third path end within epsilon); ends meeting at a junction
		/// and dangling ends are left alone, and a path whose ends meet each other stays a path.
		/// </summary>
		public static void ChainOpenPaths(Curves c, double epsilon = MathUtil.Epsilon)
		{
			var paths = c.Paths.Where(p => p.VertexCount >= 2).ToList();
			bool joined = true;
			while (joined)
			{
				joined = false;
				var ends = paths.SelectMany((p, i) => new[] { (path: i, atEnd: false, at: p.Start), (path: i, atEnd: true, at: p.End) }).ToList();
				foreach (var e in ends)
				{
					var near = ends.Where(o => o.at.Distance(e.at) <= epsilon).ToList();
					if (near.Count != 2) continue;
					var other = near.First(o => o.path != e.path || o.atEnd != e.atEnd);
					if (other.path == e.path || ends.Count(o => o.at.Distance(other.at) <= epsilon) != 2) continue;
					// e's path turned to end at the join, the other's to start there.
					var merged = new PolyLine2d(Oriented(paths[e.path], !e.atEnd).Vertices);
					merged.AppendVertices(Oriented(paths[other.path], other.atEnd).Vertices.Skip(1));
					paths[e.path] = merged;
					paths.RemoveAt(other.path);
					joined = true;
					break;
				}
			}
			c.Paths = paths;
		}

		/// <summary>
		/// Joins open paths whose ends meet within the tolerance and whose directions at the join turn by less than the angle
		/// (radians); of several candidates the straightest join is made first.
		/// </summary>
		public static void ChainOpenPathsAlongMinAngle(Curves c, double tolerance, double maxAngle)
		{
			ChainPaths(c, tolerance, (a, b) =>
			{
				var da = (a.End - a[a.VertexCount - 2]).Normalized;
				var db = (b[1] - b.Start).Normalized;
				double angle = Math.Acos(Math.Max(-1, Math.Min(1, da.Dot(db))));
				return angle < maxAngle ? angle : double.NaN;
			});
		}

		/// <summary>Repeatedly joins the pair (a's end to b's start, after reversing either as needed) of lowest cost; NaN means no join.</summary>
		static void ChainPaths(Curves c, double tol, Func<PolyLine2d, PolyLine2d, double> cost)
		{
			var paths = c.Paths.Where(p => p.VertexCount >= 2).ToList();
			bool joined = true;
			while (joined)
			{
				joined = false;
				double best = double.MaxValue;
				int bi = -1, bj = -1;
				bool revI = false, revJ = false;
				for (int i = 0; i < paths.Count; i++)
					for (int j = 0; j < paths.Count; j++)
					{
						if (i == j) continue;
						for (int o = 0; o < 4; o++)
						{
							bool ri = (o & 1) != 0, rj = (o & 2) != 0;
							var ei = ri ? paths[i].Start : paths[i].End;
							var sj = rj ? paths[j].End : paths[j].Start;
							if (ei.Distance(sj) > tol) continue;
							double k = cost(Oriented(paths[i], ri), Oriented(paths[j], rj));
							if (double.IsNaN(k) || k >= best) continue;
							best = k; bi = i; bj = j; revI = ri; revJ = rj;
						}
					}
				if (bi < 0) break;
				var a = Oriented(paths[bi], revI);
				var b = Oriented(paths[bj], revJ);
				var merged = new PolyLine2d(a.Vertices);
				merged.AppendVertices(b.Vertices.Skip(1));
				paths[bi] = merged;
				paths.RemoveAt(bj);
				joined = true;
			}
			c.Paths = paths;
		}

		static PolyLine2d Oriented(PolyLine2d p, bool reversed)
		{
			if (!reversed) return p;
			var r = new PolyLine2d(p);
			r.Reverse();
			return r;
		}
	}
}
