// Stand-in for geometry3Sharp's DCurve3: a 3D polyline, open or closed, with nearest-segment queries.
using System.Collections.Generic;

namespace g3
{
	public class DCurve3
	{
		protected List<Vector3d> vertices;

		public DCurve3() { vertices = new List<Vector3d>(); }
		public DCurve3(IEnumerable<Vector3d> verticesIn, bool bClosed, bool bTakeOwnership = false)
		{
			vertices = new List<Vector3d>(verticesIn);
			Closed = bClosed;
		}

		public DCurve3(DCurve3 copy) : this(copy.vertices, copy.Closed) { }
		/// <summary>Copy of copy with every vertex moved by translation.</summary>
		public DCurve3(DCurve3 copy, Vector3d translation) : this(copy.vertices.ConvertAll(v => v + translation), copy.Closed) { }

		public bool Closed { get; set; }
		public Vector3d Start => vertices[0];
		public Vector3d End => Closed ? vertices[0] : vertices[vertices.Count - 1];
		public Vector3d GetVertex(int i) => vertices[i];
		public void Reverse() { vertices.Reverse(); }

		/// <summary>Segment i runs from vertex i to vertex i+1 (the last one of a closed curve back to vertex 0).</summary>
		/// <summary>The box around the curve's vertices.</summary>
		public AxisAlignedBox3d GetBoundingBox()
		{
			var box = AxisAlignedBox3d.Empty;
			foreach (var v in vertices) box.Contain(v);
			return box;
		}

		public Segment3d GetSegment(int i) => new Segment3d(vertices[i], vertices[(i + 1) % vertices.Count]);

		/// <summary>Unit tangent at vertex i: the central difference of its neighbours (one-sided at open ends).</summary>
		public Vector3d Tangent(int i)
		{
			int n = vertices.Count;
			if (n < 2) return Vector3d.AxisX;
			Vector3d prev = (i > 0 || Closed) ? vertices[(i - 1 + n) % n] : vertices[i];
			Vector3d next = (i < n - 1 || Closed) ? vertices[(i + 1) % n] : vertices[i];
			return (next - prev).Normalized;
		}

		/// <summary>Index of the vertex nearest to p, or -1 for an empty curve.</summary>
		public int NearestVertex(Vector3d p, double maxDistSqr = double.MaxValue)
		{
			int best = -1;
			for (int i = 0; i < vertices.Count; i++)
			{
				double d = vertices[i].DistanceSquared(p);
				if (d < maxDistSqr) { maxDistSqr = d; best = i; }
			}
			return best;
		}
		public int VertexCount => vertices.Count;
		public int SegmentCount => Closed ? vertices.Count : vertices.Count - 1;
		public List<Vector3d> Vertices => vertices;
		public Vector3d this[int i]
		{
			get { return vertices[i]; }
			set { vertices[i] = value; }
		}

		public void AppendVertex(Vector3d v) { vertices.Add(v); }

		public double ArcLength
		{
			get
			{
				double l = 0;
				for (int i = 0; i < SegmentCount; i++) l += vertices[i].Distance(vertices[(i + 1) % vertices.Count]);
				return l;
			}
		}

		/// <summary>
		/// Squared distance from p to the curve; iNearSeg is the index of the nearest segment (i to i+1, the last one
		/// closing back to 0 when Closed) and tNearSeg the distance along it from its start.
		/// </summary>
		public double DistanceSquared(Vector3d p, out int iNearSeg, out double tNearSeg, bool bAbsoluteT = false)
		{
			iNearSeg = -1;
			tNearSeg = double.MaxValue;
			double best = double.MaxValue;
			for (int i = 0; i < SegmentCount; i++)
			{
				Vector3d a = vertices[i], b = vertices[(i + 1) % vertices.Count];
				var d = b - a;
				double l2 = d.LengthSquared;
				double t = l2 > MathUtil.Epsilon ? MathUtil.Clamp((p - a).Dot(d) / l2, 0, 1) : 0;
				double dist = (a + d * t).DistanceSquared(p);
				if (dist < best)
				{
					best = dist;
					iNearSeg = i;
					tNearSeg = t * System.Math.Sqrt(l2);
				}
			}
			return best;
		}

		public double DistanceSquared(Vector3d p)
		{
			return DistanceSquared(p, out int _, out double _);
		}
	}
}
