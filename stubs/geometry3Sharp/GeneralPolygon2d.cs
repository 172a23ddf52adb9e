// Stand-in for geometry3Sharp's GeneralPolygon2d: an outer loop with hole loops; area, bounds and containment.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class GeneralPolygon2d
	{
		Polygon2d outer;
		readonly List<Polygon2d> holes = new List<Polygon2d>();

		public GeneralPolygon2d() { outer = new Polygon2d(); }
		public GeneralPolygon2d(Polygon2d outer) { this.outer = outer; }

		public GeneralPolygon2d(GeneralPolygon2d copy)
		{
			outer = new Polygon2d(copy.outer);
			foreach (var h in copy.holes) holes.Add(new Polygon2d(h));
		}

		/// <summary>A deep copy (its own outer loop and holes).</summary>
		public GeneralPolygon2d Duplicate() => new GeneralPolygon2d(this);

		public Polygon2d Outer
		{
			get { return outer; }
			set { outer = value; }
		}

		public List<Polygon2d> Holes => holes;

		/// <summary>
		/// Adds a hole. With bCheckContainment a hole not inside the outer loop throws; with bCheckOrientation a hole
		/// wound the same way as the outer loop throws.
		/// </summary>
		public void AddHole(Polygon2d hole, bool bCheckContainment = true, bool bCheckOrientation = true)
		{
			if (bCheckContainment && !outer.Contains(hole))
				throw new Exception("GeneralPolygon2d.AddHole: outer does not contain hole");
			if (bCheckOrientation && outer.IsClockwise == hole.IsClockwise)
				throw new Exception("GeneralPolygon2d.AddHole: new hole has same orientation as outer polygon");
			holes.Add(hole);
		}

		/// <summary>The vertices of the outer loop, then of each hole.</summary>
		public IEnumerable<Vector2d> AllVerticesItr()
		{
			foreach (var v in outer.Vertices) yield return v;
			foreach (var h in holes)
				foreach (var v in h.Vertices) yield return v;
		}

		public void ClearHoles() { holes.Clear(); }

		public double SignedArea => outer.SignedArea + holes.Sum(h => h.SignedArea);
		public double Area
		{
			get
			{
				double sign = outer.IsClockwise ? -1 : 1;
				return sign * SignedArea;
			}
		}
		public double Perimeter => outer.Perimeter + holes.Sum(h => h.Perimeter);
		public AxisAlignedBox2d Bounds => outer.Bounds;

		public bool Contains(Vector2d p)
		{
			if (!outer.Contains(p)) return false;
			foreach (var h in holes)
				if (h.Contains(p)) return false;
			return true;
		}

		/// <summary>True when the loop lies inside the outer loop and crosses and encloses no hole.</summary>
		public bool Contains(Polygon2d poly)
		{
			if (!outer.Contains(poly)) return false;
			foreach (var h in holes)
			{
				if (h.Intersects(poly)) return false;
				if (h.Vertices.Count > 0 && poly.Contains(h.Vertices[0]) == false && h.Contains(poly.Vertices[0])) return false;
			}
			return true;
		}

		public void Translate(Vector2d d)
		{
			outer.Translate(d);
			foreach (var h in holes) h.Translate(d);
		}

		public void Scale(Vector2d scale, Vector2d origin)
		{
			outer.Scale(scale, origin);
			foreach (var h in holes) h.Scale(scale, origin);
		}

		public void Rotate(Matrix2d rotation, Vector2d origin)
		{
			outer.Rotate(rotation, origin);
			foreach (var h in holes) h.Rotate(rotation, origin);
		}

		public void Transform(Func<Vector2d, Vector2d> xform)
		{
			outer.Transform(xform);
			foreach (var h in holes) h.Transform(xform);
		}

		public void Reverse()
		{
			outer.Reverse();
			foreach (var h in holes) h.Reverse();
		}

		public void Simplify(double clusterTol = 0.0001, double lineDeviationTol = 0.01, bool bSimplifyStraightLines = true)
		{
			outer.Simplify(clusterTol, lineDeviationTol, bSimplifyStraightLines);
			foreach (var h in holes) h.Simplify(clusterTol, lineDeviationTol, bSimplifyStraightLines);
		}

		public double DistanceSquared(Vector2d p)
		{
			double d = outer.DistanceSquared(p);
			foreach (var h in holes) d = Math.Min(d, h.DistanceSquared(p));
			return d;
		}
	}
}
