// Stand-in for gsSlicer's RasterFillPolygon: parallel straight fill lines at PathSpacing across a region, at AngleDeg,
// each line cut where it crosses the region's loops.
using System;
using System.Collections.Generic;
using System.Linq;
using g3;

namespace gs
{
	public class RasterFillPolygon : IFillPolygon
	{
		public RasterFillPolygon(GeneralPolygon2d poly)
		{
			Polygon = poly;
		}

		public GeneralPolygon2d Polygon { get; }
		public double ToolWidth = 0.4;
		public double PathSpacing = 0.4;
		public double AngleDeg = 45.0;
		/// <summary>When set, the lines stop half a tool width inside the region's boundary.</summary>
		public bool InsetFromInputPolygon = true;
		/// <summary>When set, the lines lie on a grid fixed to the origin rather than to the region's bounds.</summary>
		public bool FixedRaster = false;
		/// <summary>Shift of the line grid across the lines.</summary>
		public double PathShift = 0;

		public List<FillCurveSet2d> FillCurves { get; private set; } = new List<FillCurveSet2d>();

		public bool Compute()
		{
			FillCurves = new List<FillCurveSet2d>();
			if (PathSpacing <= 0 || Polygon == null || Polygon.Outer.VertexCount < 3)
				return false;
			double a = AngleDeg * MathUtil.Deg2Rad;
			var dir = new Vector2d(Math.Cos(a), Math.Sin(a));
			var normal = new Vector2d(-dir.y, dir.x);
			double inset = InsetFromInputPolygon ? ToolWidth * 0.5 : 0;

			var loops = new List<Polygon2d> { Polygon.Outer };
			loops.AddRange(Polygon.Holes);
			double minN = double.MaxValue, maxN = double.MinValue;
			foreach (var l in loops)
				foreach (var v in l.Vertices)
				{
					minN = Math.Min(minN, v.Dot(normal));
					maxN = Math.Max(maxN, v.Dot(normal));
				}

			double first = FixedRaster ? Math.Ceiling((minN - PathShift) / PathSpacing) * PathSpacing + PathShift : minN + PathSpacing * 0.5 + PathShift;
			var set = new FillCurveSet2d();
			for (double s = first; s < maxN; s += PathSpacing)
			{
				// Parameters along dir where the line n·p = s crosses the loops, sorted: inside between pairs.
				var ts = new List<double>();
				foreach (var l in loops)
				{
					int n = l.VertexCount;
					for (int i = 0; i < n; i++)
					{
						Vector2d p = l[i], q = l[(i + 1) % n];
						double dp = p.Dot(normal) - s, dq = q.Dot(normal) - s;
						if ((dp >= 0) == (dq >= 0)) continue;
						var x = Vector2d.Lerp(p, q, dp / (dp - dq));
						ts.Add(x.Dot(dir));
					}
				}
				ts.Sort();
				for (int i = 0; i + 1 < ts.Count; i += 2)
				{
					double t0 = ts[i] + inset, t1 = ts[i + 1] - inset;
					if (t1 - t0 <= MathUtil.ZeroTolerance) continue;
					var line = new FillPolyline2d();
					line.AppendVertex(normal * s + dir * t0);
					line.AppendVertex(normal * s + dir * t1);
					set.Append(line);
				}
			}
			if (set.Curves.Count > 0)
				FillCurves.Add(set);
			return true;
		}
	}
}
