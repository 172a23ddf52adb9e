using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.NativeAlgorithms
{
	/// <summary>
	/// Bounding volume hierarchy over a copy of a triangle mesh (flat x,y,z coordinates and three
	/// indices per triangle): tree against tree intersection, ray casts, nearest triangles and
	/// triangles inside a sphere or a convex hull of planes.
	/// </summary>
	public unsafe class NativeBVHWrapper : IDisposable
	{
		const int LeafSize = 8;

		internal double[] m_Points;
		internal int[] m_Indices;
		Node m_Root;
		int m_InternalNodes;
		int m_LeafNodes;
		int m_MinLeaf = int.MaxValue;
		int m_MaxLeaf;

		internal class Node
		{
			public double[] Min = new double[3];
			public double[] Max = new double[3];
			public Node Left;
			public Node Right;
			public int[] Triangles;
		}

		/// <summary>
		/// Copies the data, so the pinned arrays may be released after the call.
		/// </summary>
		public NativeBVHWrapper(int* indices, int indexCount, double* points, int pointCount)
		{
			m_Indices = new int[indexCount];
			for (int i = 0; i < indexCount; i++)
				m_Indices[i] = indices[i];
			m_Points = new double[pointCount * 3];
			for (int i = 0; i < m_Points.Length; i++)
				m_Points[i] = points[i];

			var tris = new int[indexCount / 3];
			for (int i = 0; i < tris.Length; i++)
				tris[i] = i;
			m_Root = Build(tris);
		}

		public int TriangleCount => m_Indices.Length / 3;

		internal double[] Vertex(int v) => new[] { m_Points[3 * v], m_Points[3 * v + 1], m_Points[3 * v + 2] };

		internal double[][] Triangle(int t) => new[] { Vertex(m_Indices[3 * t]), Vertex(m_Indices[3 * t + 1]), Vertex(m_Indices[3 * t + 2]) };

		Node Build(int[] tris)
		{
			var node = new Node();
			for (int k = 0; k < 3; k++) { node.Min[k] = double.MaxValue; node.Max[k] = double.MinValue; }
			foreach (int t in tris)
				foreach (var p in Triangle(t))
					for (int k = 0; k < 3; k++)
					{
						node.Min[k] = Math.Min(node.Min[k], p[k]);
						node.Max[k] = Math.Max(node.Max[k], p[k]);
					}
			if (tris.Length <= LeafSize)
			{
				node.Triangles = tris;
				m_LeafNodes++;
				m_MinLeaf = Math.Min(m_MinLeaf, tris.Length);
				m_MaxLeaf = Math.Max(m_MaxLeaf, tris.Length);
				return node;
			}
			// Split at the median centroid along the longest box side.
			int axis = 0;
			for (int k = 1; k < 3; k++)
				if (node.Max[k] - node.Min[k] > node.Max[axis] - node.Min[axis]) axis = k;
			var sorted = (int[])tris.Clone();
			var keys = new double[sorted.Length];
			for (int i = 0; i < sorted.Length; i++)
			{
				var tr = Triangle(sorted[i]);
				keys[i] = tr[0][axis] + tr[1][axis] + tr[2][axis];
			}
			Array.Sort(keys, sorted);
			int half = sorted.Length / 2;
			var left = new int[half];
			var right = new int[sorted.Length - half];
			Array.Copy(sorted, 0, left, 0, half);
			Array.Copy(sorted, half, right, 0, right.Length);
			node.Left = Build(left);
			node.Right = Build(right);
			m_InternalNodes++;
			return node;
		}

		public void GetMetrics(ref int numIndices, ref int numTriangles, ref int numInternalNodes, ref int numLeafNodes, ref double avgPoints,
			ref int tmpInternalNodes, ref int tmpLeafNodes, ref int minPoints, ref int maxPoints, ref int sumPoints)
		{
			numIndices = m_Indices.Length;
			numTriangles = TriangleCount;
			numInternalNodes = tmpInternalNodes = m_InternalNodes;
			numLeafNodes = tmpLeafNodes = m_LeafNodes;
			minPoints = m_LeafNodes > 0 ? m_MinLeaf : 0;
			maxPoints = m_MaxLeaf;
			sumPoints = TriangleCount;
			avgPoints = m_LeafNodes > 0 ? (double)TriangleCount / m_LeafNodes : 0;
		}

		#region tree against tree
		/// <summary>
		/// True when a triangle of this mesh touches a triangle of the other. The matrices are 4x4
		/// by column: this tree's placement, the other's placement, and the map from the other's
		/// space into this tree's space, which is the one used.
		/// </summary>
		public bool IntersectKDTree(NativeBVHWrapper other, double[] localTransform, double[] objTransform, double[] otherToLocal)
		{
			if (other == null || m_Root == null || other.m_Root == null)
				return false;
			var moved = new double[other.m_Points.Length];
			for (int v = 0; v < moved.Length / 3; v++)
			{
				double x = other.m_Points[3 * v], y = other.m_Points[3 * v + 1], z = other.m_Points[3 * v + 2];
				for (int r = 0; r < 3; r++)
					moved[3 * v + r] = otherToLocal[r] * x + otherToLocal[4 + r] * y + otherToLocal[8 + r] * z + otherToLocal[12 + r];
			}
			var placed = new NativeBVHWrapper(other.m_Indices, moved);
			return Intersect(m_Root, placed.m_Root, placed);
		}

		NativeBVHWrapper(int[] indices, double[] points)
		{
			m_Indices = indices;
			m_Points = points;
			var tris = new int[indices.Length / 3];
			for (int i = 0; i < tris.Length; i++)
				tris[i] = i;
			m_Root = Build(tris);
		}

		static bool Overlap(Node a, Node b)
		{
			for (int k = 0; k < 3; k++)
				if (a.Max[k] < b.Min[k] || b.Max[k] < a.Min[k]) return false;
			return true;
		}

		bool Intersect(Node a, Node b, NativeBVHWrapper other)
		{
			if (!Overlap(a, b)) return false;
			if (a.Triangles != null && b.Triangles != null)
			{
				foreach (int ta in a.Triangles)
					foreach (int tb in b.Triangles)
						if (TriangleGeometry.TrianglesIntersect(Triangle(ta), other.Triangle(tb)))
							return true;
				return false;
			}
			if (a.Triangles != null)
				return Intersect(a, b.Left, other) || Intersect(a, b.Right, other);
			if (b.Triangles != null)
				return Intersect(a.Left, b, other) || Intersect(a.Right, b, other);
			return Intersect(a.Left, b.Left, other) || Intersect(a.Left, b.Right, other)
				|| Intersect(a.Right, b.Left, other) || Intersect(a.Right, b.Right, other);
		}
		#endregion

		#region rays
		/// <summary>
		/// Casts the ray from the line's start through its end and fills pos and normal with the
		/// nearest hit in front of the start; hitTri is the triangle hit.
		/// </summary>
		public bool IntersectRay(Line line, Point3D pos, Vector3D normal, ref int hitTri)
		{
			var o = new[] { line.StartPoint.X, line.StartPoint.Y, line.StartPoint.Z };
			var d = new[] { line.EndPoint.X - o[0], line.EndPoint.Y - o[1], line.EndPoint.Z - o[2] };
			double best = double.MaxValue;
			int bestTri = -1;
			RayNode(m_Root, o, d, ref best, ref bestTri);
			if (bestTri < 0)
				return false;
			hitTri = bestTri;
			pos.X = o[0] + d[0] * best;
			pos.Y = o[1] + d[1] * best;
			pos.Z = o[2] + d[2] * best;
			var n = TriangleGeometry.Normal(Triangle(bestTri));
			normal.X = n[0];
			normal.Y = n[1];
			normal.Z = n[2];
			return true;
		}

		public bool[] IntersectRays(Line[] lines, Point3D[] pos, Vector3D[] normals)
		{
			var res = new bool[lines.Length];
			for (int i = 0; i < lines.Length; i++)
			{
				if (pos[i] == null) pos[i] = new Point3D();
				if (normals[i] == null) normals[i] = new Vector3D();
				int tri = -1;
				res[i] = IntersectRay(lines[i], pos[i], normals[i], ref tri);
			}
			return res;
		}

		void RayNode(Node node, double[] o, double[] d, ref double best, ref int bestTri)
		{
			if (!TriangleGeometry.RayHitsBox(o, d, node.Min, node.Max, best)) return;
			if (node.Triangles != null)
			{
				foreach (int t in node.Triangles)
				{
					double s = TriangleGeometry.RayTriangle(o, d, Triangle(t));
					if (s >= 0 && s < best) { best = s; bestTri = t; }
				}
				return;
			}
			RayNode(node.Left, o, d, ref best, ref bestTri);
			RayNode(node.Right, o, d, ref best, ref bestTri);
		}
		#endregion

		#region nearest and regions
		/// <summary>The triangle nearest the point, or -1 when none lies within maxDeviation.</summary>
		public int GetClosestTriangleIndex(Point3D p, double maxDeviation)
		{
			var q = new[] { p.X, p.Y, p.Z };
			double best = maxDeviation * maxDeviation;
			int bestTri = -1;
			Nearest(m_Root, q, ref best, ref bestTri);
			return bestTri;
		}

		public int[] GetClosestTriangleIndices(Point3D[] points, double maxDeviation)
		{
			var res = new int[points.Length];
			for (int i = 0; i < points.Length; i++)
				res[i] = GetClosestTriangleIndex(points[i], maxDeviation);
			return res;
		}

		void Nearest(Node node, double[] q, ref double best, ref int bestTri)
		{
			if (TriangleGeometry.BoxDistanceSquared(q, node.Min, node.Max) > best) return;
			if (node.Triangles != null)
			{
				foreach (int t in node.Triangles)
				{
					double d = TriangleGeometry.PointTriangleDistanceSquared(q, Triangle(t));
					if (d <= best) { best = d; bestTri = t; }
				}
				return;
			}
			Nearest(node.Left, q, ref best, ref bestTri);
			Nearest(node.Right, q, ref best, ref bestTri);
		}

		/// <summary>Triangles with a point within radius of center; distances gets each one's distance.</summary>
		public int[] GetTrianglesInSphere(Point3D center, double radius, ref double[] distances)
		{
			return GetTrianglesInSphere(center, radius, ref distances, null);
		}

		/// <summary>As above, keeping only triangles that face a viewer looking along viewDir (normal against it).</summary>
		public int[] GetTrianglesInSphere(Point3D center, double radius, ref double[] distances, Vector3D viewDir)
		{
			var q = new[] { center.X, center.Y, center.Z };
			var found = new List<int>();
			var dists = new List<double>();
			for (int t = 0; t < TriangleCount; t++)
			{
				var tri = Triangle(t);
				if (viewDir != null && !Facing(tri, viewDir)) continue;
				double d = TriangleGeometry.PointTriangleDistanceSquared(q, tri);
				if (d <= radius * radius)
				{
					found.Add(t);
					dists.Add(Math.Sqrt(d));
				}
			}
			distances = dists.ToArray();
			return found.ToArray();
		}

		/// <summary>
		/// Triangles whose centroid lies on one side of every plane (the region the planes bound,
		/// whichever way their normals point).
		/// </summary>
		public int[] GetTrianglesInConvexHull(Plane[] planes)
		{
			return GetTrianglesInConvexHull(planes, null);
		}

		public int[] GetTrianglesInConvexHull(Plane[] planes, Vector3D viewDir)
		{
			var found = new List<int>();
			for (int t = 0; t < TriangleCount; t++)
			{
				var tri = Triangle(t);
				if (viewDir != null && !Facing(tri, viewDir)) continue;
				var c = new Point3D((tri[0][0] + tri[1][0] + tri[2][0]) / 3, (tri[0][1] + tri[1][1] + tri[2][1]) / 3, (tri[0][2] + tri[1][2] + tri[2][2]) / 3);
				bool pos = true, neg = true;
				foreach (var pl in planes)
				{
					double s = pl.DistanceTo(c);
					pos &= s >= 0;
					neg &= s <= 0;
				}
				if (pos || neg) found.Add(t);
			}
			return found.ToArray();
		}

		static bool Facing(double[][] tri, Vector3D viewDir)
		{
			var n = TriangleGeometry.Normal(tri);
			return n[0] * viewDir.X + n[1] * viewDir.Y + n[2] * viewDir.Z <= 0;
		}
		#endregion

		public void Dispose()
		{
			m_Root = null;
		}
	}
}
