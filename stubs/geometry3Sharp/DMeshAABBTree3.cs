// Stand-in for geometry3Sharp's DMeshAABBTree3: a bounding-box tree over a mesh's triangles for nearest-triangle, ray-hit and inside queries.
using System;
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class DMeshAABBTree3
	{
		public enum BuildStrategy { Default, TopDownMidpoint, BottomUp, TopDownMedian }
		public enum ClusterPolicy { Default, Fastest, FastVolumeMetric, MinimalVolume }

		const int LeafSize = 8;

		class Node
		{
			public AxisAlignedBox3d Box = AxisAlignedBox3d.Empty;
			public Node Left, Right;
			public int[] Triangles;
		}

		readonly DMesh3 mesh;
		Node root;

		public DMeshAABBTree3(DMesh3 m, bool autoBuild = false)
		{
			mesh = m;
			if (autoBuild) Build();
		}

		public DMesh3 Mesh => mesh;

		public void Build(BuildStrategy eStrategy = BuildStrategy.Default, ClusterPolicy ePolicy = ClusterPolicy.Default)
		{
			root = BuildNode(mesh.TriangleIndices().ToArray());
		}

		Node BuildNode(int[] tris)
		{
			var node = new Node();
			foreach (int t in tris)
			{
				var tv = mesh.GetTriangle(t);
				node.Box.Contain(mesh.GetVertex(tv.a));
				node.Box.Contain(mesh.GetVertex(tv.b));
				node.Box.Contain(mesh.GetVertex(tv.c));
			}
			if (tris.Length <= LeafSize)
			{
				node.Triangles = tris;
				return node;
			}
			var d = node.Box.Diagonal;
			int axis = d.x >= d.y && d.x >= d.z ? 0 : (d.y >= d.z ? 1 : 2);
			var sorted = tris.OrderBy(t => mesh.GetTriCentroid(t)[axis]).ToArray();
			int half = sorted.Length / 2;
			node.Left = BuildNode(sorted.Take(half).ToArray());
			node.Right = BuildNode(sorted.Skip(half).ToArray());
			return node;
		}

		void EnsureBuilt() { if (root == null) Build(); }

		/// <summary>The box of the whole mesh (the tree's root box).</summary>
		public AxisAlignedBox3d Bounds { get { EnsureBuilt(); return root?.Box ?? AxisAlignedBox3d.Empty; } }

		static double BoxDistanceSquared(AxisAlignedBox3d b, Vector3d p)
		{
			double dx = Math.Max(0, Math.Max(b.Min.x - p.x, p.x - b.Max.x));
			double dy = Math.Max(0, Math.Max(b.Min.y - p.y, p.y - b.Max.y));
			double dz = Math.Max(0, Math.Max(b.Min.z - p.z, p.z - b.Max.z));
			return dx * dx + dy * dy + dz * dz;
		}

		/// <summary>The triangle nearest p (InvalidID when none lies within fMaxDist) and its squared distance (double.MaxValue when none).</summary>
		public int FindNearestTriangle(Vector3d p, out double fNearestDistSqr, double fMaxDist = double.MaxValue)
		{
			int t = FindNearestTriangle(p, fMaxDist);
			fNearestDistSqr = t != DMesh3.InvalidID ? TriangleDistanceSquared(t, p) : double.MaxValue;
			return t;
		}

		/// <summary>The triangle nearest p, or InvalidID when none lies within fMaxDist.</summary>
		public int FindNearestTriangle(Vector3d p, double fMaxDist = double.MaxValue)
		{
			EnsureBuilt();
			double best = fMaxDist < double.MaxValue ? fMaxDist * fMaxDist : double.MaxValue;
			int bestTri = DMesh3.InvalidID;
			Nearest(root, p, ref best, ref bestTri);
			return bestTri;
		}

		void Nearest(Node n, Vector3d p, ref double best, ref int bestTri)
		{
			if (n == null || BoxDistanceSquared(n.Box, p) > best) return;
			if (n.Triangles != null)
			{
				foreach (int t in n.Triangles)
				{
					double d = TriangleDistanceSquared(t, p);
					if (d < best) { best = d; bestTri = t; }
				}
				return;
			}
			Nearest(n.Left, p, ref best, ref bestTri);
			Nearest(n.Right, p, ref best, ref bestTri);
		}

		/// <summary>Squared distance from p to triangle t.</summary>
		public double TriangleDistanceSquared(int t, Vector3d p) => p.DistanceSquared(NearestPointOnTriangle(t, p));

		/// <summary>The point of triangle t nearest p.</summary>
		public Vector3d NearestPointOnTriangle(int t, Vector3d p)
		{
			var tv = mesh.GetTriangle(t);
			Vector3d a = mesh.GetVertex(tv.a), b = mesh.GetVertex(tv.b), c = mesh.GetVertex(tv.c);
			Vector3d ab = b - a, ac = c - a, ap = p - a;
			double d1 = ab.Dot(ap), d2 = ac.Dot(ap);
			if (d1 <= 0 && d2 <= 0) return a;
			var bp = p - b;
			double d3 = ab.Dot(bp), d4 = ac.Dot(bp);
			if (d3 >= 0 && d4 <= d3) return b;
			double vc = d1 * d4 - d3 * d2;
			if (vc <= 0 && d1 >= 0 && d3 <= 0) return a + ab * (d1 / (d1 - d3));
			var cp = p - c;
			double d5 = ab.Dot(cp), d6 = ac.Dot(cp);
			if (d6 >= 0 && d5 <= d6) return c;
			double vb = d5 * d2 - d1 * d6;
			if (vb <= 0 && d2 >= 0 && d6 <= 0) return a + ac * (d2 / (d2 - d6));
			double va = d3 * d6 - d5 * d4;
			if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0) return b + (c - b) * ((d4 - d3) / ((d4 - d3) + (d5 - d6)));
			double denom = 1.0 / (va + vb + vc);
			return a + ab * (vb * denom) + ac * (vc * denom);
		}

		/// <summary>Ray parameter of the hit on triangle t, or -1.</summary>
		double RayHit(int t, Ray3d ray)
		{
			var hit = MeshQueries.TriangleIntersection(mesh, t, ray);
			return hit.Result ? hit.RayParameter : -1;
		}

		static bool RayBox(AxisAlignedBox3d b, Ray3d r, double maxT)
		{
			double t0 = 0, t1 = maxT;
			for (int k = 0; k < 3; k++)
			{
				double o = r.Origin[k], d = r.Direction[k];
				if (Math.Abs(d) < 1e-15) { if (o < b.Min[k] || o > b.Max[k]) return false; continue; }
				double ta = (b.Min[k] - o) / d, tb = (b.Max[k] - o) / d;
				if (ta > tb) { var x = ta; ta = tb; tb = x; }
				t0 = Math.Max(t0, ta); t1 = Math.Min(t1, tb);
				if (t0 > t1) return false;
			}
			return true;
		}

		/// <summary>The first triangle the ray hits within fMaxDist, or InvalidID.</summary>
		public int FindNearestHitTriangle(Ray3d ray, double fMaxDist = double.MaxValue)
		{
			EnsureBuilt();
			double best = fMaxDist;
			int bestTri = DMesh3.InvalidID;
			var stack = new Stack<Node>();
			if (root != null) stack.Push(root);
			while (stack.Count > 0)
			{
				var n = stack.Pop();
				if (!RayBox(n.Box, ray, best)) continue;
				if (n.Triangles == null) { stack.Push(n.Left); stack.Push(n.Right); continue; }
				foreach (int t in n.Triangles)
				{
					double s = RayHit(t, ray);
					if (s >= 0 && s < best) { best = s; bestTri = t; }
				}
			}
			return bestTri;
		}

		/// <summary>Every triangle the ray hits within fMaxDist, nearest first; adds them to hitTriangles when given and returns their count.</summary>
		public int FindAllHitTriangles(Ray3d ray, List<int> hitTriangles = null, double fMaxDist = double.MaxValue)
		{
			EnsureBuilt();
			var hits = new List<(double s, int t)>();
			var stack = new Stack<Node>();
			if (root != null) stack.Push(root);
			while (stack.Count > 0)
			{
				var n = stack.Pop();
				if (!RayBox(n.Box, ray, fMaxDist)) continue;
				if (n.Triangles == null) { stack.Push(n.Left); stack.Push(n.Right); continue; }
				foreach (int t in n.Triangles)
				{
					double s = RayHit(t, ray);
					if (s >= 0 && s <= fMaxDist) hits.Add((s, t));
				}
			}
			hitTriangles?.AddRange(hits.OrderBy(h => h.s).Select(h => h.t));
			return hits.Count;
		}

		/// <summary>Whether p is inside the (closed) mesh: an odd number of hits along a ray from p.</summary>
		public bool IsInside(Vector3d p)
		{
			var ray = new Ray3d(p, new Vector3d(0.5773, 0.5774, 0.5775));
			return FindAllHitTriangles(ray) % 2 == 1;
		}

		/// <summary>Generalized winding number of the mesh at p: the summed solid angles of its triangles over 4 pi
		/// (about 1 inside a closed outward-oriented mesh, 0 outside).</summary>
		public double WindingNumber(Vector3d p)
		{
			double sum = 0;
			Vector3d a = Vector3d.Zero, b = Vector3d.Zero, c = Vector3d.Zero;
			foreach (int t in mesh.TriangleIndices())
			{
				mesh.GetTriVertices(t, ref a, ref b, ref c);
				Vector3d va = a - p, vb = b - p, vc = c - p;
				double la = va.Length, lb = vb.Length, lc = vc.Length;
				double num = va.Dot(vb.Cross(vc));
				double den = la * lb * lc + va.Dot(vb) * lc + vb.Dot(vc) * la + vc.Dot(va) * lb;
				sum += 2 * System.Math.Atan2(num, den);
			}
			return sum / (4 * System.Math.PI);
		}

		/// <summary>The winding number at p (as WindingNumber; the stand-in sums every triangle exactly rather than approximating far clusters).</summary>
		public double FastWindingNumber(Vector3d p) => WindingNumber(p);
	}
}
