// Stand-in for geometry3Sharp's PlanarComplex: a set of closed 2D loops sorted into solids (outer loops with their holes) by nesting.
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class PlanarComplex
	{
		readonly List<Polygon2d> loops = new List<Polygon2d>();
		readonly List<Element> elements = new List<Element>();

		/// <summary>One loop of the complex; source is the curve it was added as.</summary>
		public class Element
		{
			public object source;
		}

		/// <summary>An outer loop and its holes, as the elements they came from.</summary>
		public class GeneralSolid
		{
			public Element Outer;
			public List<Element> Holes = new List<Element>();
		}

		public void Add(Polygon2d poly)
		{
			loops.Add(new Polygon2d(poly));
			elements.Add(new Element { source = new Polygon2DCurve { Polygon = poly } });
		}

		public class FindSolidsOptions
		{
			public double SimplifyDeviationTolerance = 0.1;
			public bool WantCurveSolids = true;
			public bool TrustOrientations = false;
			public bool AllowOverlappingHoles = false;

			public static FindSolidsOptions Default => new FindSolidsOptions();
			public static FindSolidsOptions SortPolygons => new FindSolidsOptions { TrustOrientations = true };
		}

		public class SolidRegionInfo
		{
			public List<GeneralPolygon2d> Polygons = new List<GeneralPolygon2d>();
			/// <summary>For each of Polygons, the elements its loops came from.</summary>
			public List<GeneralSolid> PolygonsSources = new List<GeneralSolid>();

			public double Area => Polygons.Sum(p => p.Area);
		}

		/// <summary>
		/// A loop inside an even number of other loops is an outer loop (made counter-clockwise); one inside an odd
		/// number is a hole (made clockwise) of the smallest loop around it.
		/// </summary>
		public SolidRegionInfo FindSolidRegions(FindSolidsOptions options)
		{
			var polys = loops.Select(l => new Polygon2d(l)).ToList();
			var sourceOf = new Dictionary<Polygon2d, Element>();
			for (int k = 0; k < polys.Count; k++) sourceOf[polys[k]] = elements[k];
			polys = polys.Where(p => p.VertexCount >= 3).ToList();
			if (options.SimplifyDeviationTolerance > 0)
				polys.ForEach(p => p.Simplify(options.SimplifyDeviationTolerance * options.SimplifyDeviationTolerance, options.SimplifyDeviationTolerance, true));
			polys = polys.Where(p => p.Area > MathUtil.ZeroTolerance).OrderByDescending(p => p.Area).ToList();

			int n = polys.Count;
			var parent = new int[n];
			var depth = new int[n];
			for (int i = 0; i < n; i++)
			{
				parent[i] = -1;
				// Polygons are sorted by area, so the last container found is the smallest one.
				for (int j = 0; j < i; j++)
				{
					if (polys[j].Contains(polys[i].Vertices[0]) && polys[j].Area > polys[i].Area)
					{
						depth[i]++;
						if (parent[i] == -1 || polys[parent[i]].Area > polys[j].Area)
							parent[i] = j;
					}
				}
			}

			var info = new SolidRegionInfo();
			var solidOf = new Dictionary<int, GeneralPolygon2d>();
			var sourcesOf = new Dictionary<int, GeneralSolid>();
			for (int i = 0; i < n; i++)
			{
				var p = polys[i];
				if (depth[i] % 2 == 0)
				{
					if (p.IsClockwise) p.Reverse();
					var gp = new GeneralPolygon2d(p);
					solidOf[i] = gp;
					info.Polygons.Add(gp);
					sourcesOf[i] = new GeneralSolid { Outer = sourceOf[polys[i]] };
					info.PolygonsSources.Add(sourcesOf[i]);
				}
			}
			for (int i = 0; i < n; i++)
			{
				if (depth[i] % 2 == 1 && parent[i] >= 0 && solidOf.TryGetValue(parent[i], out var gp))
				{
					var h = polys[i];
					if (!h.IsClockwise) h.Reverse();
					gp.AddHole(h, false, false);
					sourcesOf[parent[i]].Holes.Add(sourceOf[polys[i]]);
				}
			}
			return info;
		}
	}
}
