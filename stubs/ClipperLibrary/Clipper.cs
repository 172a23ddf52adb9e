// Stand-in for Clipper's Clipper class: booleans of closed integer polygons (any fill rule) and clipping of open paths,
// done by splitting all edges at their crossings and keeping the pieces that separate filled from empty.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClipperLibrary
{
	public class Clipper
	{
		readonly List<List<IntPoint>> m_SubjClosed = new List<List<IntPoint>>();
		readonly List<List<IntPoint>> m_ClipClosed = new List<List<IntPoint>>();
		readonly List<List<IntPoint>> m_SubjOpen = new List<List<IntPoint>>();

		/// <summary>
		/// ReverseSolution and StrictlySimple are stored but never read here, whereas in Clipper
		/// the first flips the orientation of every output polygon and the second makes the output
		/// polygons strictly simple.
		/// </summary>
		public bool ReverseSolution { get; set; }
		public bool StrictlySimple { get; set; }

		/// <summary>Adds a path; closed paths need 3 distinct points, open ones 2. Open clip paths are not supported.</summary>
		public bool AddPath(List<IntPoint> pg, PolyType polyType, bool Closed)
		{
			// No coordinate range check is made here, while Clipper's AddPath throws a
			// ClipperException for points outside its allowed range.
			var path = new List<IntPoint>();
			foreach (var p in pg)
				if (path.Count == 0 || path[path.Count - 1] != p)
					path.Add(p);
			if (Closed)
			{
				while (path.Count > 1 && path[0] == path[path.Count - 1])
					path.RemoveAt(path.Count - 1);
				if (path.Count < 3) return false;
				(polyType == PolyType.ptSubject ? m_SubjClosed : m_ClipClosed).Add(path);
				return true;
			}
			if (polyType == PolyType.ptClip)
				throw new Exception("AddPath: Open paths must be subject.");
			if (path.Count < 2) return false;
			m_SubjOpen.Add(path);
			return true;
		}

		public bool AddPaths(List<List<IntPoint>> ppg, PolyType polyType, bool closed)
		{
			bool result = false;
			foreach (var p in ppg)
				result |= AddPath(p, polyType, closed);
			return result;
		}

		public void Clear()
		{
			m_SubjClosed.Clear();
			m_ClipClosed.Clear();
			m_SubjOpen.Clear();
		}

		public bool Execute(ClipType clipType, PolyTree polytree, PolyFillType fillType = PolyFillType.pftEvenOdd)
		{
			return Execute(clipType, polytree, fillType, fillType);
		}

		public bool Execute(ClipType clipType, PolyTree polytree, PolyFillType subjFillType, PolyFillType clipFillType)
		{
			polytree.Clear();
			var closed = ClosedResult(clipType, subjFillType, clipFillType);
			BuildTree(polytree, closed);
			foreach (var open in OpenResult(clipType, clipFillType))
			{
				var node = new PolyNode { m_IsOpen = true };
				node.m_polygon.AddRange(open);
				polytree.AddChild(node);
			}
			return true;
		}

		public bool Execute(ClipType clipType, List<List<IntPoint>> solution, PolyFillType fillType = PolyFillType.pftEvenOdd)
		{
			// This overload silently leaves out open subject paths, while Clipper throws when open
			// paths were added and no PolyTree is given.
			solution.Clear();
			solution.AddRange(ClosedResult(clipType, fillType, fillType));
			return true;
		}

		#region winding
		static int Winding(List<List<IntPoint>> polys, double px, double py)
		{
			int wn = 0;
			foreach (var poly in polys)
			{
				int n = poly.Count;
				for (int i = 0; i < n; i++)
				{
					IntPoint a = poly[i], b = poly[(i + 1) % n];
					double side = (b.X - a.X) * (py - a.Y) - (px - a.X) * (double)(b.Y - a.Y);
					if (a.Y <= py)
					{
						if (b.Y > py && side > 0) wn++;
					}
					else if (b.Y <= py && side < 0)
					{
						wn--;
					}
				}
			}
			return wn;
		}

		static bool Filled(int w, PolyFillType ft)
		{
			switch (ft)
			{
				case PolyFillType.pftEvenOdd: return (w & 1) != 0;
				case PolyFillType.pftNonZero: return w != 0;
				case PolyFillType.pftPositive: return w > 0;
				default: return w < 0;
			}
		}

		static bool Combine(ClipType ct, bool inS, bool inC)
		{
			switch (ct)
			{
				case ClipType.ctIntersection: return inS && inC;
				case ClipType.ctUnion: return inS || inC;
				case ClipType.ctDifference: return inS && !inC;
				default: return inS ^ inC;
			}
		}
		#endregion

		#region edge splitting
		struct Pt
		{
			public double X, Y;
			public Pt(double x, double y) { X = x; Y = y; }
		}

		static List<(Pt a, Pt b)> Segments(IEnumerable<List<IntPoint>> paths, bool closed)
		{
			var segs = new List<(Pt, Pt)>();
			foreach (var p in paths)
			{
				int n = closed ? p.Count : p.Count - 1;
				for (int i = 0; i < n; i++)
				{
					var a = p[i];
					var b = p[(i + 1) % p.Count];
					segs.Add((new Pt(a.X, a.Y), new Pt(b.X, b.Y)));
				}
			}
			return segs;
		}

		/// <summary>Parameters (0..1) along s where it meets any of the other segments, ends included.</summary>
		static List<double> SplitParams((Pt a, Pt b) s, List<(Pt a, Pt b)> others)
		{
			var ts = new List<double> { 0.0, 1.0 };
			double dx = s.b.X - s.a.X, dy = s.b.Y - s.a.Y;
			double minX = Math.Min(s.a.X, s.b.X), maxX = Math.Max(s.a.X, s.b.X), minY = Math.Min(s.a.Y, s.b.Y), maxY = Math.Max(s.a.Y, s.b.Y);
			double len2 = dx * dx + dy * dy;
			foreach (var o in others)
			{
				if (Math.Max(o.a.X, o.b.X) < minX || Math.Min(o.a.X, o.b.X) > maxX || Math.Max(o.a.Y, o.b.Y) < minY || Math.Min(o.a.Y, o.b.Y) > maxY)
					continue;
				double ex = o.b.X - o.a.X, ey = o.b.Y - o.a.Y;
				double den = dx * ey - dy * ex;
				double fx = o.a.X - s.a.X, fy = o.a.Y - s.a.Y;
				if (Math.Abs(den) < 1e-12)
				{
					// Collinear overlap: split at the other segment's ends that lie on this one.
					if (Math.Abs(fx * dy - fy * dx) > 1e-9 * Math.Sqrt(len2) * Math.Sqrt(fx * fx + fy * fy + 1)) continue;
					foreach (var q in new[] { o.a, o.b })
					{
						double t = ((q.X - s.a.X) * dx + (q.Y - s.a.Y) * dy) / len2;
						if (t > 0 && t < 1) ts.Add(t);
					}
					continue;
				}
				double tS = (fx * ey - fy * ex) / den;
				double tO = (fx * dy - fy * dx) / den;
				if (tS > 0 && tS < 1 && tO >= 0 && tO <= 1)
					ts.Add(tS);
			}
			ts.Sort();
			return ts;
		}

		static Pt At((Pt a, Pt b) s, double t) => new Pt(s.a.X + (s.b.X - s.a.X) * t, s.a.Y + (s.b.Y - s.a.Y) * t);
		#endregion

		#region closed booleans
		List<List<IntPoint>> ClosedResult(ClipType ct, PolyFillType subjFill, PolyFillType clipFill)
		{
			var all = Segments(m_SubjClosed, true);
			all.AddRange(Segments(m_ClipClosed, true));
			var kept = new Dictionary<(long, long, long, long), (Pt a, Pt b)>();
			foreach (var s in all)
			{
				var ts = SplitParams(s, all);
				for (int i = 0; i + 1 < ts.Count; i++)
				{
					if (ts[i + 1] - ts[i] < 1e-12) continue;
					Pt a = At(s, ts[i]), b = At(s, ts[i + 1]);
					double dx = b.X - a.X, dy = b.Y - a.Y, len = Math.Sqrt(dx * dx + dy * dy);
					if (len < 1e-9) continue;
					// Probe just left and right of the piece's middle.
					double eps = Math.Min(1e-3, len * 1e-3);
					double nx = -dy / len * eps, ny = dx / len * eps;
					double mx = (a.X + b.X) * 0.5, my = (a.Y + b.Y) * 0.5;
					bool left = Combine(ct, Filled(Winding(m_SubjClosed, mx + nx, my + ny), subjFill), Filled(Winding(m_ClipClosed, mx + nx, my + ny), clipFill));
					bool right = Combine(ct, Filled(Winding(m_SubjClosed, mx - nx, my - ny), subjFill), Filled(Winding(m_ClipClosed, mx - nx, my - ny), clipFill));
					if (left == right) continue;
					// Kept pieces run with the filled side on their left.
					if (!left) { var t = a; a = b; b = t; }
					var key = (Key(a.X), Key(a.Y), Key(b.X), Key(b.Y));
					if (!kept.ContainsKey(key)) kept.Add(key, (a, b));
				}
			}
			return LinkLoops(kept.Values.ToList());
		}

		static long Key(double v) => (long)Math.Round(v * 1024.0);

		/// <summary>Joins directed pieces end to start; at a vertex with several ways on, the sharpest left turn keeps loops apart.</summary>
		static List<List<IntPoint>> LinkLoops(List<(Pt a, Pt b)> segs)
		{
			var outgoing = new Dictionary<(long, long), List<int>>();
			for (int i = 0; i < segs.Count; i++)
			{
				var k = (Key(segs[i].a.X), Key(segs[i].a.Y));
				if (!outgoing.TryGetValue(k, out var l)) outgoing[k] = l = new List<int>();
				l.Add(i);
			}
			var used = new bool[segs.Count];
			var loops = new List<List<IntPoint>>();
			for (int start = 0; start < segs.Count; start++)
			{
				if (used[start]) continue;
				var loop = new List<Pt>();
				int cur = start;
				while (cur >= 0 && !used[cur])
				{
					used[cur] = true;
					loop.Add(segs[cur].a);
					var end = segs[cur].b;
					if (!outgoing.TryGetValue((Key(end.X), Key(end.Y)), out var cands)) break;
					double dx = segs[cur].b.X - segs[cur].a.X, dy = segs[cur].b.Y - segs[cur].a.Y;
					int best = -1;
					double bestAngle = double.MinValue;
					foreach (int c in cands)
					{
						if (used[c] && c != start) continue;
						double ex = segs[c].b.X - segs[c].a.X, ey = segs[c].b.Y - segs[c].a.Y;
						double ang = Math.Atan2(dx * ey - dy * ex, dx * ex + dy * ey);
						if (ang > bestAngle) { bestAngle = ang; best = c; }
					}
					if (best == start || best < 0) break;
					cur = best;
				}
				var ints = new List<IntPoint>();
				foreach (var p in loop)
				{
					var ip = new IntPoint(p.X, p.Y);
					if (ints.Count == 0 || ints[ints.Count - 1] != ip) ints.Add(ip);
				}
				while (ints.Count > 1 && ints[0] == ints[ints.Count - 1]) ints.RemoveAt(ints.Count - 1);
				RemoveCollinear(ints);
				if (ints.Count >= 3 && Area(ints) != 0)
					loops.Add(ints);
			}
			return loops;
		}

		static void RemoveCollinear(List<IntPoint> p)
		{
			bool changed = true;
			while (changed && p.Count >= 3)
			{
				changed = false;
				for (int i = 0; i < p.Count && p.Count >= 3; i++)
				{
					IntPoint a = p[(i + p.Count - 1) % p.Count], b = p[i], c = p[(i + 1) % p.Count];
					double cross = (double)(b.X - a.X) * (c.Y - a.Y) - (double)(b.Y - a.Y) * (c.X - a.X);
					double dot = (double)(b.X - a.X) * (c.X - b.X) + (double)(b.Y - a.Y) * (c.Y - b.Y);
					if (cross == 0 && dot >= 0)
					{
						p.RemoveAt(i);
						changed = true;
						i--;
					}
				}
			}
		}

		public static double Area(List<IntPoint> poly)
		{
			double a = 0;
			int n = poly.Count;
			for (int i = 0, j = n - 1; i < n; j = i++)
				a += ((double)poly[j].X + poly[i].X) * ((double)poly[j].Y - poly[i].Y);
			return -a * 0.5;
		}

		public static bool Orientation(List<IntPoint> poly) => Area(poly) >= 0;

		/// <summary>Nests result loops: counter-clockwise loops are outers, clockwise ones holes; each goes under the smallest opposite loop around it.</summary>
		static void BuildTree(PolyTree tree, List<List<IntPoint>> loops)
		{
			var order = loops.OrderByDescending(l => Math.Abs(Area(l))).ToList();
			var nodes = new List<PolyNode>();
			foreach (var loop in order)
			{
				var node = new PolyNode();
				node.m_polygon.AddRange(loop);
				bool isOuter = Area(loop) > 0;
				PolyNode parent = null;
				double parentArea = double.MaxValue;
				var probe = InsidePoint(loop);
				foreach (var cand in nodes)
				{
					bool candOuter = Area(cand.m_polygon) > 0;
					if (candOuter == isOuter) continue;
					double a = Math.Abs(Area(cand.m_polygon));
					if (a < parentArea && Winding(new List<List<IntPoint>> { cand.m_polygon }, probe.X, probe.Y) != 0)
					{
						parent = cand;
						parentArea = a;
					}
				}
				(parent ?? tree).AddChild(node);
				nodes.Add(node);
			}
		}

		/// <summary>A point just beside the loop's first edge, on its filled (left) side for outers and right side for holes.</summary>
		static Pt InsidePoint(List<IntPoint> loop)
		{
			IntPoint a = loop[0], b = loop[1];
			double dx = b.X - a.X, dy = b.Y - a.Y, len = Math.Sqrt(dx * dx + dy * dy);
			double s = Area(loop) > 0 ? 1e-3 : -1e-3;
			return new Pt((a.X + b.X) * 0.5 - dy / len * s, (a.Y + b.Y) * 0.5 + dx / len * s);
		}
		#endregion

		#region open paths
		List<List<IntPoint>> OpenResult(ClipType ct, PolyFillType clipFill)
		{
			var result = new List<List<IntPoint>>();
			var clipSegs = Segments(m_ClipClosed, true);
			foreach (var path in m_SubjOpen)
			{
				List<Pt> current = null;
				for (int i = 0; i + 1 < path.Count; i++)
				{
					var s = (a: new Pt(path[i].X, path[i].Y), b: new Pt(path[i + 1].X, path[i + 1].Y));
					var ts = SplitParams(s, clipSegs);
					for (int k = 0; k + 1 < ts.Count; k++)
					{
						if (ts[k + 1] - ts[k] < 1e-12) continue;
						Pt a = At(s, ts[k]), b = At(s, ts[k + 1]);
						bool inClip = Filled(Winding(m_ClipClosed, (a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5), clipFill);
						// Open subjects are kept inside the clip for intersections and outside it otherwise.
						bool keep = ct == ClipType.ctIntersection ? inClip : !inClip;
						if (keep)
						{
							if (current == null) { current = new List<Pt> { a }; }
							current.Add(b);
						}
						else if (current != null)
						{
							AddOpen(result, current);
							current = null;
						}
					}
				}
				if (current != null) AddOpen(result, current);
			}
			return result;
		}

		static void AddOpen(List<List<IntPoint>> result, List<Pt> pts)
		{
			var ints = new List<IntPoint>();
			foreach (var p in pts)
			{
				var ip = new IntPoint(p.X, p.Y);
				if (ints.Count == 0 || ints[ints.Count - 1] != ip) ints.Add(ip);
			}
			if (ints.Count >= 2) result.Add(ints);
		}
		#endregion
	}
}
