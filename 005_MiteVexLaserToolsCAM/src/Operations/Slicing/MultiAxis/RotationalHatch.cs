using System;
using System.Collections.Generic;
using System.Linq;
using g3;
using gs;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis
{
	/// <summary>
	/// The hatch fill of a revolved (rotational) region, in dev space: the region's
	/// boundary (Theta(p) = devCenter + p.x / rho(p.y)) delimits it, and fill
	/// lines are traced in one of two families:
	///
	/// - angle 0: CONSTANT-v rings swept in theta, clipped against the region.
	/// - angle != 0: spiral lines theta = (off - q(v)) / a, with q the integrated
	///   quarter-angle coordinate, traced in v and clipped by the region; the sample
	///   positions include the given break points.
	///
	/// All tracks carry FillTypeFlags.Raster so coincident ring/spiral points are not
	/// deduplicated by PatchWriter.
	/// </summary>
	public class RotationalHatch
	{
		const double c_TwoPi = 2.0 * Math.PI;
		readonly Func<double, double> m_RhoAt;
		readonly double m_DevCenter;
		readonly double m_SampleLength;
		/// <summary>
		/// Must be sorted for Array.BinarySearch when spiral samples are built.
		/// </summary>
		readonly double[] m_Breakpoints;   // sorted, for the clip corners

		public RotationalHatch(Func<double, double> rhoAt, double devCenter, IEnumerable<double> breakpoints, double sampleLength = 1.0)
		{
			m_RhoAt = rhoAt;
			m_DevCenter = devCenter;
			m_Breakpoints = breakpoints != null ? breakpoints.OrderBy(v => v).ToArray() : new double[0];
			// Floor of 0.05 bounds the spiral sample count.
			m_SampleLength = Math.Max(0.05, sampleLength);
		}

		public List<FillPolyline2d> Generate(GeneralPolygon2d region, double angleDeg, double stepover, double boundaryDistance)
		{
			var result = new List<FillPolyline2d>();
			if (region == null || stepover <= 1e-6) return result;
			var areas = boundaryDistance > 1e-9
				? MiteVex.Slicer.GeometryUtil.Offset(region, boundaryDistance)
				: new List<GeneralPolygon2d> { region };
			if (areas.Count == 0) return result;
			// Bounds cover every offset area including holes; theta uses the same rho(v) mapping
			// as the fill lines.
			double vLo = double.MaxValue, vHi = double.MinValue, thLo = double.MaxValue, thHi = double.MinValue;
			foreach (var p in AllVertices(areas))
			{
				var th = Theta(p);
				vLo = Math.Min(vLo, p.y); vHi = Math.Max(vHi, p.y);
				thLo = Math.Min(thLo, th); thHi = Math.Max(thHi, th);
			}
			if (vHi - vLo < 1e-9) return result;
			double rhoMin = double.MaxValue, rhoMax = 0.0;
			// Sampling rho at 401 points finds the extremes that cap the spiral amplitude and set
			// the sample step.
			for (int i = 0; i <= 400; i++)
			{
				double r = Rho(vLo + (vHi - vLo) * i / 400.0);
				rhoMin = Math.Min(rhoMin, r);
				rhoMax = Math.Max(rhoMax, r);
			}
			// The reference radius is taken at mid-height of the region.
			double a = ShapeParameter(angleDeg, stepover, Rho(0.5 * (vLo + vHi)), rhoMin);
			var tracks = new List<KeyValuePair<int, List<Vector2d>>>(); // (index, polyline)
			if (a == 0)
				BuildRings(areas, stepover, vLo, vHi, thLo, thHi, tracks);
			else
				BuildSpirals(areas, a, stepover, vLo, vHi, thLo, thHi, rhoMax, tracks);
			// spiral phase: within one revolution the pattern index increments by k, so
			// lines are reversed by the parity of their residue modulo k; the ring phase
			// keeps the parity chaining of consecutive indices
			int k = a == 0 ? 0 : (int)Math.Round(c_TwoPi * Math.Abs(a) / stepover);
			int lap = 0, lastKey = int.MinValue;
			// Sorting by index groups the pieces clipped from one line, so lap counts distinct
			// lines, not pieces.
			foreach (var t in tracks.OrderBy(t => t.Key))
			{
				if (t.Key != lastKey)
				{
					lap++;
					lastKey = t.Key;
				}
				// The double modulo keeps the residue non-negative for negative indices; e.g. key
				// -3, k 4 gives 1, so that line is reversed.
				bool reverse = k > 0 ? (((t.Key % k) + k) % k) % 2 == 1 : lap % 2 == 0;
				var verts = t.Value;
				// All pieces of one line share one direction because BuildRings and BuildSpirals
				// normalise them first.
				if (reverse) verts.Reverse();
				result.Add(new FillPolyline2d(new PolyLine2d(verts), FillTypeFlags.Raster));
			}
			return result;
		}

		#region Angle-0 rings

		void BuildRings(List<GeneralPolygon2d> areas, double stepover, double vLo, double vHi, double thLo, double thHi,
			List<KeyValuePair<int, List<Vector2d>>> tracks)
		{
			double origin = 0.5 * (vLo + vHi);
			// Rings are spaced from the mid-height so the pattern stays centred; only levels
			// inside [vLo, vHi] are kept.
			int iMin = (int)Math.Ceiling((vLo - origin) / stepover);
			int iMax = (int)Math.Floor((vHi - origin) / stepover);
			for (int i = iMin; i <= iMax; i++)
			{
				double v = origin + i * stepover;
				double rho = Rho(v);
				var line = new Vector2d[]
				{
					new Vector2d((thLo - 0.01 - m_DevCenter) * rho, v),
					new Vector2d((thHi + 0.01 - m_DevCenter) * rho, v)
				};
				foreach (var pl in MiteVex.Slicer.GeometryUtil.PathOverlap(areas, line))
				{
					var verts = pl.Vertices.ToList();
					if (verts.Count < 2) continue;
					// Every piece runs toward increasing x before the shared reversal by parity.
					if (verts[0].x > verts[verts.Count - 1].x) verts.Reverse();
					tracks.Add(new KeyValuePair<int, List<Vector2d>>(i, verts));
				}
			}
		}

		#endregion

		#region Spiral family

		/// <summary>The angular shape parameter a = rho * sin(angle), with the number of
		/// stepovers per revolution (2*pi*|a| / stepover) rounded to a whole number and
		/// |a| kept below 0.999 * rhoMin. Returns 0 for a near-zero angle or when no whole
		/// stepover fits.</summary>
		static double ShapeParameter(double angleDeg, double stepover, double rhoRef, double rhoMin)
		{
			var angle = angleDeg % 180.0;
			// Folds the angle into (-90, 90]; e.g. 135 becomes -45.
			if (angle > 90.0) angle -= 180.0;
			else if (angle <= -90.0) angle += 180.0;
			double s = Math.Sin(angle * Math.PI / 180.0);
			if (Math.Abs(s) < 1e-9) return 0.0;
			// Keeping |a| below rhoMin keeps a/rho under 1 so b(v) stays real over the whole
			// region.
			double rhoLimit = 0.999 * rhoMin;
			double amp = Math.Min(Math.Abs(rhoRef * s), rhoLimit);
			int k = (int)Math.Round(c_TwoPi * amp / stepover);
			// Rounding up may exceed the limit, so k is then floored instead.
			if (k * stepover / c_TwoPi > rhoLimit)
				k = (int)Math.Floor(c_TwoPi * rhoLimit / stepover);
			if (k <= 0) return 0.0;
			// The sign is opposite to sin(angle) and |a| is exactly k stepovers over 2*pi.
			return -Math.Sign(s) * k * stepover / c_TwoPi;
		}

		void BuildSpirals(List<GeneralPolygon2d> areas, double a, double stepover, double vLo, double vHi, double thLo, double thHi, double rhoMax,
			List<KeyValuePair<int, List<Vector2d>>> tracks)
		{
			// cumulative quarter angle q(v) = integral of b(v) = sqrt(1 - (a/rho)^2) dv:
			// in this coordinate every spiral is theta = (off - q) / a
			int n = (int)Math.Min(20000, Math.Max(200, (vHi - vLo) / 0.05));
			double hv = (vHi - vLo) / n;
			var G = new double[n + 1];
			{
				double bPrev = Q(a, vLo);
				for (int i = 1; i <= n; i++)
				{
					double bCur = Q(a, vLo + i * hv);
					G[i] = G[i - 1] + 0.5 * hv * (bPrev + bCur);
					bPrev = bCur;
				}
			}
			Func<double, double> quarterAt = v =>
			{
				// v is clamped to [vLo, vHi] so quarterAt never reads outside G.
				double f = Math.Max(0.0, Math.Min((double)n, (v - vLo) / hv));
				int i = Math.Min(n - 1, (int)f);
				return G[i] + (f - i) * (G[i + 1] - G[i]);
			};
			Func<double, double> vAtQuarter = g =>
			{
				// G is non-decreasing because b >= 0, which is what the binary search relies on.
				if (g <= G[0]) return vLo;
				if (g >= G[n]) return vHi;
				int lo = 0, hi = n;
				while (hi - lo > 1)
				{
					int mid = (lo + hi) / 2;
					if (G[mid] <= g) lo = mid;
					else hi = mid;
				}
				double dg = G[hi] - G[lo];
				return vLo + hv * (lo + (dg > 1e-15 ? (g - G[lo]) / dg : 0.0));
			};
			double offMin = double.MaxValue, offMax = double.MinValue;
			foreach (var p in AllVertices(areas))
			{
				double off = a * Theta(p) + quarterAt(p.y);
				offMin = Math.Min(offMin, off);
				offMax = Math.Max(offMax, off);
			}
			double refOff = 0.5 * (offMin + offMax);
			// One extra line on each side makes sure the region corners are covered.
			int kMin = (int)Math.Floor((offMin - refOff) / stepover) - 1;
			int kMax = (int)Math.Ceiling((offMax - refOff) / stepover) + 1;
			// Sample step in v chosen so the point spacing stays about m_SampleLength at the
			// largest radius.
			double uMax = m_SampleLength * Math.Abs(a) / Math.Max(rhoMax, 1e-6);
			for (int index = kMin; index <= kMax; index++)
			{
				double off = refOff + index * stepover;
				// theta range [thLo, thHi] maps to this quarter-angle span; its v range is the
				// part of the spiral worth tracing.
				double o0 = off - a * thLo, o1 = off - a * thHi;
				double v0 = vAtQuarter(Math.Min(o0, o1));
				double v1 = vAtQuarter(Math.Max(o0, o1));
				if (v1 - v0 < 1e-9) continue;
				// Capped at 200000 samples per line.
				int steps = (int)Math.Min(200000, Math.Ceiling((v1 - v0) / uMax));
				var vv = new List<double>(steps + 8);
				for (int i = 0; i <= steps; i++) vv.Add(v0 + (v1 - v0) * i / steps);
				int bi = Array.BinarySearch(m_Breakpoints, v0);
				if (bi < 0) bi = ~bi;
				while (bi < m_Breakpoints.Length && m_Breakpoints[bi] < v1) vv.Add(m_Breakpoints[bi++]);
				vv.Sort();
				var track = new List<Vector2d>(vv.Count);
				double prev = double.MinValue;
				foreach (double v in vv)
				{
					// Drops samples closer than 1e-7 in v, such as a breakpoint landing on a
					// regular sample.
					if (v - prev < 1e-7) continue;
					prev = v;
					double theta = (off - quarterAt(v)) / a;
					track.Add(new Vector2d((theta - m_DevCenter) * Rho(v), v));
				}
				foreach (var pl in MiteVex.Slicer.GeometryUtil.PathOverlap(areas, track))
				{
					var verts = pl.Vertices.ToList();
					if (verts.Count < 2) continue;
					// Spiral pieces are normalised toward increasing v.
					if (verts[0].y > verts[verts.Count - 1].y) verts.Reverse();
					tracks.Add(new KeyValuePair<int, List<Vector2d>>(index, verts));
				}
			}
		}

		/// <summary>b(v) = sqrt(1 - (a/rho(v))^2), the local conversion between arc length dv
		/// and the quarter-angle coordinate; clamped at zero.</summary>
		double Q(double a, double v)
		{
			double k = a / Rho(v);
			return Math.Sqrt(Math.Max(0.0, 1.0 - k * k));
		}

		#endregion

		/// <summary>
		/// Radius floor of 1e-6 avoids division by zero in Theta and Q.
		/// </summary>
		double Rho(double v) { return Math.Max(1e-6, m_RhoAt(v)); }
		double Theta(Vector2d p) { return m_DevCenter + p.x / Rho(p.y); }

		static IEnumerable<Vector2d> AllVertices(List<GeneralPolygon2d> areas)
		{
			foreach (var area in areas)
			{
				foreach (var v in area.Outer.Vertices) yield return v;
				foreach (var hole in area.Holes)
					foreach (var v in hole.Vertices) yield return v;
			}
		}
	}
}
