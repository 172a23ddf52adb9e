// Stand-in for geometry3Sharp's Polygon2d: a closed 2D loop (implicit closing edge) with area, orientation, containment and simplification.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class Polygon2d : IEnumerable<Vector2d>
	{
		protected List<Vector2d> vertices;

		/// <summary>Counts the changes made through the vertex setters and appenders, so a copy can tell whether its source changed.</summary>
		public int Timestamp;

		public Polygon2d() { vertices = new List<Vector2d>(); }
		public Polygon2d(Polygon2d copy) { vertices = new List<Vector2d>(copy.vertices); }
		public Polygon2d(IEnumerable<Vector2d> points) { vertices = new List<Vector2d>(points); }
		public Polygon2d(Vector2d[] points) { vertices = new List<Vector2d>(points); }

		public Vector2d this[int key]
		{
			get { return vertices[key]; }
			set { vertices[key] = value; Timestamp++; }
		}

		public List<Vector2d> Vertices => vertices;
		public IEnumerable<Vector2d> VerticesItr(bool bRepeatFirstAtEnd)
		{
			foreach (var v in vertices) yield return v;
			if (bRepeatFirstAtEnd && vertices.Count > 0) yield return vertices[0];
		}
		public int VertexCount => vertices.Count;
		public Vector2d Start => vertices[0];

		public void AppendVertex(Vector2d v) { vertices.Add(v); Timestamp++; }
		public void AppendVertices(IEnumerable<Vector2d> v) { vertices.AddRange(v); Timestamp++; }
		public void SetVertex(int i, Vector2d v) { vertices[i] = v; Timestamp++; }
		public void Reverse() { vertices.Reverse(); Timestamp++; }

		/// <summary>Shoelace area: positive for counter-clockwise loops.</summary>
		public double SignedArea
		{
			get
			{
				double a = 0;
				int n = vertices.Count;
				for (int i = 0; i < n; i++)
				{
					Vector2d p = vertices[i], q = vertices[(i + 1) % n];
					a += p.x * q.y - q.x * p.y;
				}
				return a * 0.5;
			}
		}

		public double Area => Math.Abs(SignedArea);
		public bool IsClockwise => SignedArea < 0;

		public double Perimeter
		{
			get
			{
				double l = 0;
				int n = vertices.Count;
				for (int i = 0; i < n; i++)
					l += vertices[i].Distance(vertices[(i + 1) % n]);
				return l;
			}
		}

		public double ArcLength => Perimeter;

		public AxisAlignedBox2d GetBounds() => Bounds;
		public AxisAlignedBox2d Bounds
		{
			get
			{
				var box = AxisAlignedBox2d.Empty;
				foreach (var v in vertices) box.Contain(v);
				return box;
			}
		}

		public IEnumerable<Segment2d> SegmentItr()
		{
			int n = vertices.Count;
			for (int i = 0; i < n; i++)
				yield return new Segment2d(vertices[i], vertices[(i + 1) % n]);
		}

		/// <summary>Winding-number test; a point on the boundary counts as outside or inside depending on the edge.</summary>
		public bool Contains(Vector2d p) => WindingNumber(p) != 0;

		public int WindingNumber(Vector2d p)
		{
			int wn = 0;
			int n = vertices.Count;
			for (int i = 0; i < n; i++)
			{
				Vector2d a = vertices[i], b = vertices[(i + 1) % n];
				double side = (b.x - a.x) * (p.y - a.y) - (p.x - a.x) * (b.y - a.y);
				if (a.y <= p.y)
				{
					if (b.y > p.y && side > 0) wn++;
				}
				else if (b.y <= p.y && side < 0)
				{
					wn--;
				}
			}
			return wn;
		}

		/// <summary>True when every vertex of o lies inside and no edges cross.</summary>
		public bool Contains(Polygon2d o)
		{
			foreach (var v in o.vertices)
				if (!Contains(v)) return false;
			return !Intersects(o);
		}

		/// <summary>True when an edge of this loop properly crosses an edge of o.</summary>
		public bool Intersects(Polygon2d o)
		{
			if (!Bounds.Intersects(o.Bounds)) return false;
			foreach (var s in SegmentItr())
				foreach (var t in o.SegmentItr())
					if (s.Intersects(t)) return true;
			return false;
		}

		public void Translate(Vector2d d)
		{
			for (int i = 0; i < vertices.Count; i++) vertices[i] += d;
		}

		public void Scale(Vector2d scale, Vector2d origin)
		{
			for (int i = 0; i < vertices.Count; i++)
			{
				var v = vertices[i] - origin;
				vertices[i] = new Vector2d(v.x * scale.x, v.y * scale.y) + origin;
			}
		}

		public void Rotate(Matrix2d rotation, Vector2d origin)
		{
			for (int i = 0; i < vertices.Count; i++)
				vertices[i] = rotation * (vertices[i] - origin) + origin;
		}

		public void Transform(Func<Vector2d, Vector2d> xform)
		{
			for (int i = 0; i < vertices.Count; i++) vertices[i] = xform(vertices[i]);
		}

		/// <summary>
		/// Drops vertices closer than sqrt(clusterTol) to the last kept one, then (with bSimplifyStraightLines) removes
		/// vertices that deviate less than lineDeviationTol from the line through their kept neighbours.
		/// </summary>
		public void Simplify(double clusterTol = 0.0001, double lineDeviationTol = 0.01, bool bSimplifyStraightLines = true)
		{
			int n = vertices.Count;
			if (n < 3) return;
			var kept = new List<Vector2d> { vertices[0] };
			for (int i = 1; i < n; i++)
				if (vertices[i].DistanceSquared(kept[kept.Count - 1]) > clusterTol)
					kept.Add(vertices[i]);
			if (kept.Count > 1 && kept[kept.Count - 1].DistanceSquared(kept[0]) <= clusterTol)
				kept.RemoveAt(kept.Count - 1);
			if (bSimplifyStraightLines && kept.Count > 3)
			{
				bool removed = true;
				while (removed && kept.Count > 3)
				{
					removed = false;
					for (int i = 0; i < kept.Count && kept.Count > 3; i++)
					{
						Vector2d prev = kept[(i + kept.Count - 1) % kept.Count], cur = kept[i], next = kept[(i + 1) % kept.Count];
						if (new Segment2d(prev, next).DistanceSquared(cur) < lineDeviationTol * lineDeviationTol)
						{
							kept.RemoveAt(i);
							removed = true;
							i--;
						}
					}
				}
			}
			if (kept.Count >= 3)
				vertices = kept;
		}

		public double DistanceSquared(Vector2d p)
		{
			double best = double.MaxValue;
			foreach (var s in SegmentItr()) best = Math.Min(best, s.DistanceSquared(p));
			return best;
		}

		public IEnumerator<Vector2d> GetEnumerator() => vertices.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
