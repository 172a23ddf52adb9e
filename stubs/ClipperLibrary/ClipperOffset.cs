// Stand-in for Clipper's ClipperOffset: thickens paths into bands (round, miter or square joins; round, square or butt
// ends, or closed rings) as the union of per-segment rectangles and per-vertex join shapes; closed polygons grow by
// their band or shrink by it; at offset 0 closed polygons come back unchanged.
using System;
using System.Collections.Generic;

namespace ClipperLibrary
{
	public class ClipperOffset
	{
		readonly List<(List<IntPoint> path, JoinType jt, EndType et)> m_Paths = new List<(List<IntPoint>, JoinType, EndType)>();

		public ClipperOffset(double miterLimit = 2.0, double arcTolerance = 0.25)
		{
			MiterLimit = miterLimit;
			ArcTolerance = arcTolerance;
		}

		public double MiterLimit { get; set; }
		public double ArcTolerance { get; set; }

		public void AddPath(List<IntPoint> path, JoinType joinType, EndType endType)
		{
			var p = new List<IntPoint>();
			foreach (var pt in path)
				if (p.Count == 0 || p[p.Count - 1] != pt) p.Add(pt);
			if (p.Count > 0) m_Paths.Add((p, joinType, endType));
		}

		public void Clear() { m_Paths.Clear(); }

		public void Execute(ref PolyTree solution, double delta)
		{
			var clipper = new Clipper();
			double r = Math.Abs(delta);
			if (r > 0)
			{
				var polygons = new List<List<IntPoint>>();
				foreach (var (open, jt, et) in m_Paths)
				{
					bool closed = et == EndType.etClosedPolygon || et == EndType.etClosedLine;
					var path = open;
					if (closed)
					{
						// A ring: the first point again at the end, and joins at every vertex.
						path = new List<IntPoint>(open);
						if (path[0] != path[path.Count - 1]) path.Add(path[0]);
						if (et == EndType.etClosedPolygon) polygons.Add(open);
					}
					for (int i = 0; i + 1 < path.Count; i++)
					{
						bool first = i == 0, last = i + 2 == path.Count;
						double ax = path[i].X, ay = path[i].Y, bx = path[i + 1].X, by = path[i + 1].Y;
						double dx = bx - ax, dy = by - ay, len = Math.Sqrt(dx * dx + dy * dy);
						double ux = dx / len, uy = dy / len;
						// Square ends push the band's ends out by the offset.
						if (et == EndType.etOpenSquare)
						{
							if (first) { ax -= ux * r; ay -= uy * r; }
							if (last) { bx += ux * r; by += uy * r; }
						}
						double nx = -uy * r, ny = ux * r;
						clipper.AddPath(new List<IntPoint>
						{
							new IntPoint(ax - nx, ay - ny), new IntPoint(bx - nx, by - ny),
							new IntPoint(bx + nx, by + ny), new IntPoint(ax + nx, ay + ny)
						}, PolyType.ptSubject, true);
					}
					for (int i = 0; i < path.Count; i++)
					{
						bool end = !closed && (i == 0 || i == path.Count - 1);
						if (closed && i == path.Count - 1) continue;
						if (closed)
						{
							var prev = path[(i + path.Count - 2) % (path.Count - 1)];
							if (jt == JoinType.jtRound) clipper.AddPath(Circle(path[i], r), PolyType.ptSubject, true);
							else AddMiter(clipper, prev, path[i], path[i + 1], r, jt == JoinType.jtMiter ? MiterLimit : 1.0);
							continue;
						}
						if (end ? et == EndType.etOpenRound : jt == JoinType.jtRound)
							clipper.AddPath(Circle(path[i], r), PolyType.ptSubject, true);
						else if (!end)
							AddMiter(clipper, path[i - 1], path[i], path[i + 1], r, jt == JoinType.jtMiter ? MiterLimit : 1.0);
					}
				}
				if (polygons.Count > 0)
				{
					// Closed polygons: the band added outward (delta > 0) or taken away (delta < 0).
					var band = new List<List<IntPoint>>();
					clipper.Execute(ClipType.ctUnion, band, PolyFillType.pftNonZero);
					var result = new Clipper();
					result.AddPaths(polygons, PolyType.ptSubject, true);
					result.AddPaths(band, PolyType.ptClip, true);
					result.Execute(delta > 0 ? ClipType.ctUnion : ClipType.ctDifference, solution, PolyFillType.pftNonZero, PolyFillType.pftNonZero);
					return;
				}
			}
			else
			{
				// No offset: the closed polygons come back as they are (joined where they overlap); open paths give nothing.
				foreach (var (path, jt, et) in m_Paths)
					if (et == EndType.etClosedPolygon) clipper.AddPath(path, PolyType.ptSubject, true);
			}
			clipper.Execute(ClipType.ctUnion, solution, PolyFillType.pftNonZero);
		}

		List<IntPoint> Circle(IntPoint c, double r)
		{
			// Enough steps that the chord's sagitta stays within ArcTolerance.
			double tol = Math.Max(ArcTolerance, r * 1e-3);
			int steps = Math.Max(8, (int)Math.Ceiling(Math.PI / Math.Acos(Math.Max(-1, 1 - tol / r))));
			var pts = new List<IntPoint>();
			for (int k = 0; k < steps; k++)
			{
				double a = 2 * Math.PI * k / steps;
				pts.Add(new IntPoint(c.X + r * Math.Cos(a), c.Y + r * Math.Sin(a)));
			}
			return pts;
		}

		static void AddMiter(Clipper clipper, IntPoint p0, IntPoint p1, IntPoint p2, double r, double limit)
		{
			double d1x = p1.X - p0.X, d1y = p1.Y - p0.Y, l1 = Math.Sqrt(d1x * d1x + d1y * d1y);
			double d2x = p2.X - p1.X, d2y = p2.Y - p1.Y, l2 = Math.Sqrt(d2x * d2x + d2y * d2y);
			if (l1 == 0 || l2 == 0) return;
			d1x /= l1; d1y /= l1; d2x /= l2; d2y /= l2;
			// The outer side of the turn is right of a left turn and left of a right turn.
			double side = d1x * d2y - d1y * d2x > 0 ? -1 : 1;
			double n1x = -d1y * side * r, n1y = d1x * side * r, n2x = -d2y * side * r, n2y = d2x * side * r;
			double bx = n1x + n2x, by = n1y + n2y, bl = Math.Sqrt(bx * bx + by * by);
			if (bl == 0) return;
			double cosHalf = bl / (2 * r);
			double miterLen = Math.Min(r / Math.Max(cosHalf, 1e-9), r * limit);
			var pts = new List<IntPoint>
			{
				p1,
				new IntPoint(p1.X + n1x, p1.Y + n1y),
				new IntPoint(p1.X + bx / bl * miterLen, p1.Y + by / bl * miterLen),
				new IntPoint(p1.X + n2x, p1.Y + n2y)
			};
			clipper.AddPath(pts, PolyType.ptSubject, true);
		}
	}
}
