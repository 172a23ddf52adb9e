using devDept.Geometry;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.NativeAlgorithms
{
	/// <summary>
	/// Walks on the surface of a copy of a triangle mesh: from a point of a triangle along the cut
	/// of the surface with a plane, for a distance or to an end point, and offset curves built from
	/// such walks.
	/// </summary>
	public unsafe class MeshAnalysisWrapper
	{
		const int MaxSteps = 100000;

		readonly double[] m_Points;
		readonly int[] m_Indices;
		readonly Dictionary<long, List<int>> m_EdgeTriangles = new Dictionary<long, List<int>>();
		readonly Dictionary<int, Vector3D> m_ReferenceNormals = new Dictionary<int, Vector3D>();

		/// <summary>
		/// Copies the data, so the pinned arrays may be released after the call.
		/// </summary>
		public MeshAnalysisWrapper(int* indices, int indexCount, double* points, int pointCount)
		{
			m_Indices = new int[indexCount];
			for (int i = 0; i < indexCount; i++)
				m_Indices[i] = indices[i];
			m_Points = new double[pointCount * 3];
			for (int i = 0; i < m_Points.Length; i++)
				m_Points[i] = points[i];
			for (int t = 0; t < indexCount / 3; t++)
				for (int j = 0; j < 3; j++)
				{
					long key = EdgeKey(m_Indices[3 * t + j], m_Indices[3 * t + (j + 1) % 3]);
					if (!m_EdgeTriangles.TryGetValue(key, out var list))
						m_EdgeTriangles[key] = list = new List<int>();
					list.Add(t);
				}
		}

		static long EdgeKey(int a, int b) => a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a;

		Point3D Vertex(int v) => new Point3D(m_Points[3 * v], m_Points[3 * v + 1], m_Points[3 * v + 2]);
		int Corner(int t, int j) => m_Indices[3 * t + j];

		Vector3D TriangleNormal(int t)
		{
			Point3D a = Vertex(Corner(t, 0)), b = Vertex(Corner(t, 1)), c = Vertex(Corner(t, 2));
			var n = Vector3D.Cross(b - a, c - a);
			n.Normalize();
			// A reference normal set for the triangle decides which side is outside.
			if (m_ReferenceNormals.TryGetValue(t, out var r) && Vector3D.Dot(n, r) < 0)
				n.Negate();
			return n;
		}

		public void SetReferenceNormal(int triIdx, Vector3D refNormal)
		{
			m_ReferenceNormals[triIdx] = refNormal;
		}

		/// <summary>
		/// Walks dist along the surface from start (on startTri), in the plane through start with
		/// normal planeNormal, leaving in the direction nearest dir. Fills resultPoint, resultNormal
		/// and path (start, each edge crossing, end); false when the walk runs off the mesh.
		/// </summary>
		public bool MeshWalk(int startTri, Point3D start, Vector3D planeNormal, Vector3D dir, double dist,
			Point3D resultPoint, Vector3D resultNormal, List<Point3D> path, ref int resultTri)
		{
			var end = Walk(startTri, start, planeNormal, dir, dist, null, path, out int tri);
			if (end == null)
				return false;
			resultPoint.X = end.X;
			resultPoint.Y = end.Y;
			resultPoint.Z = end.Z;
			var n = TriangleNormal(tri);
			resultNormal.X = n.X;
			resultNormal.Y = n.Y;
			resultNormal.Z = n.Z;
			resultTri = tri;
			return true;
		}

		public bool[] MeshWalk(int[] startTris, Point3D[] starts, Vector3D[] normals, Vector3D[] dirs, double dist,
			Point3D[] resultPoints, Vector3D[] resultNormals, List<Point3D>[] paths, int[] resultTris)
		{
			var res = new bool[startTris.Length];
			for (int i = 0; i < startTris.Length; i++)
			{
				resultPoints[i] = new Point3D();
				resultNormals[i] = new Vector3D();
				paths[i] = new List<Point3D>();
				int tri = -1;
				res[i] = MeshWalk(startTris[i], starts[i], normals[i], dirs[i], dist, resultPoints[i], resultNormals[i], paths[i], ref tri);
				resultTris[i] = tri;
			}
			return res;
		}

		/// <summary>
		/// Walks from start in the plane through start with normal planeNormal, leaving in the
		/// direction nearest dir, until the triangle nearest end is reached; path ends at end.
		/// </summary>
		public bool MeshWalk(int startTri, Point3D start, Point3D end, Vector3D planeNormal, Vector3D dir, List<Point3D> path)
		{
			int endTri = NearestTriangle(end);
			return Walk(startTri, start, planeNormal, dir, double.MaxValue, endTri < 0 ? null : (int?)endTri, path, out int _) != null
				&& AppendEnd(path, end);
		}

		static bool AppendEnd(List<Point3D> path, Point3D end)
		{
			path.Add(new Point3D(end));
			return true;
		}

		/// <summary>
		/// Offsets the curve by dist on the surface: from each point a walk leaves at right angles to
		/// its tangent (to the other side with flipDir), in the plane normal to the tangent. The ends
		/// of the walks, with the input tangents, make one result curve; each walk's path goes to
		/// resultPaths, or to errorPaths when it runs off the mesh. True when no walk failed.
		/// </summary>
		public bool BuildOffsetCurve(NativeBVHWrapper tree, PointTangent[] inputCurve, double dist, bool flipDir,
			ref PointTangent[][] resultPoints, ref List<Point3D>[] resultPaths, ref List<Point3D>[] errorPaths)
		{
			var points = new List<PointTangent>();
			var paths = new List<List<Point3D>>();
			var errors = new List<List<Point3D>>();
			foreach (var pt in inputCurve)
			{
				var p = new Point3D(pt.X, pt.Y, pt.Z);
				var tangent = new Vector3D(pt.Tangent);
				tangent.Normalize();
				int tri = tree != null ? tree.GetClosestTriangleIndex(p, double.MaxValue) : NearestTriangle(p);
				var path = new List<Point3D>();
				if (tri < 0)
				{
					errors.Add(path);
					continue;
				}
				var side = Vector3D.Cross(TriangleNormal(tri), tangent);
				if (flipDir)
					side.Negate();
				var endPt = Walk(tri, p, tangent, side, dist, null, path, out int _);
				if (endPt == null)
				{
					errors.Add(path);
					continue;
				}
				paths.Add(path);
				points.Add(new PointTangent(endPt.X, endPt.Y, endPt.Z, pt.Tangent.X, pt.Tangent.Y, pt.Tangent.Z));
			}
			resultPoints = new[] { points.ToArray() };
			resultPaths = paths.ToArray();
			errorPaths = errors.ToArray();
			return errors.Count == 0;
		}

		int NearestTriangle(Point3D p)
		{
			int best = -1;
			double bestD = double.MaxValue;
			var q = new[] { p.X, p.Y, p.Z };
			for (int t = 0; t < m_Indices.Length / 3; t++)
			{
				var tri = new[] { Arr(Corner(t, 0)), Arr(Corner(t, 1)), Arr(Corner(t, 2)) };
				double d = TriangleGeometry.PointTriangleDistanceSquared(q, tri);
				if (d < bestD) { bestD = d; best = t; }
			}
			return best;
		}

		double[] Arr(int v) => new[] { m_Points[3 * v], m_Points[3 * v + 1], m_Points[3 * v + 2] };

		/// <summary>
		/// The walk itself: in each triangle the direction is the cut of the plane with the
		/// triangle, kept pointing on; crossing an edge moves to the triangle on its other side.
		/// Stops after dist, or on reaching stopTri; null when it leaves the mesh.
		/// </summary>
		Point3D Walk(int startTri, Point3D start, Vector3D planeNormal, Vector3D dir, double dist, int? stopTri, List<Point3D> path, out int lastTri)
		{
			var n0 = new Vector3D(planeNormal);
			n0.Normalize();
			var p = new Point3D(start);
			path.Add(new Point3D(p));
			int tri = startTri;
			int fromEdgeA = -1, fromEdgeB = -1;
			var prevDir = new Vector3D(dir);
			double remaining = dist;
			lastTri = tri;
			for (int step = 0; step < MaxSteps; step++)
			{
				lastTri = tri;
				if (stopTri.HasValue && tri == stopTri.Value && step > 0)
					return p;
				var w = Vector3D.Cross(n0, TriangleNormal(tri));
				if (!w.Normalize())
					return null;
				if (Vector3D.Dot(w, prevDir) < 0)
					w.Negate();
				// Exit: the nearest edge (other than the one entered by) that the ray p + s*w meets.
				double bestS = double.MaxValue;
				int exitA = -1, exitB = -1;
				for (int j = 0; j < 3; j++)
				{
					int a = Corner(tri, j), b = Corner(tri, (j + 1) % 3);
					if ((a == fromEdgeA && b == fromEdgeB) || (a == fromEdgeB && b == fromEdgeA))
						continue;
					double s = RayEdge(p, w, Vertex(a), Vertex(b));
					if (s >= 0 && s < bestS) { bestS = s; exitA = a; exitB = b; }
				}
				if (exitA < 0)
					return null;
				if (!stopTri.HasValue && remaining <= bestS)
				{
					var endPt = p + w * remaining;
					path.Add(new Point3D(endPt));
					return endPt;
				}
				p = p + w * bestS;
				remaining -= bestS;
				path.Add(new Point3D(p));
				int next = -1;
				foreach (int t in m_EdgeTriangles[EdgeKey(exitA, exitB)])
					if (t != tri) { next = t; break; }
				if (next < 0)
					return null;
				tri = next;
				fromEdgeA = exitA;
				fromEdgeB = exitB;
				prevDir = w;
			}
			return null;
		}

		/// <summary>
		/// Parameter s where the ray p + s*w comes nearest the edge a-b, if that point lies on the
		/// edge within a small tolerance; -1 otherwise.
		/// </summary>
		static double RayEdge(Point3D p, Vector3D w, Point3D a, Point3D b)
		{
			var e = b - a;
			var r = a - p;
			double ww = Vector3D.Dot(w, w), we = Vector3D.Dot(w, e), ee = Vector3D.Dot(e, e);
			double wr = Vector3D.Dot(w, r), er = Vector3D.Dot(e, r);
			double den = ww * ee - we * we;
			if (Math.Abs(den) < 1e-18)
				return -1;
			double s = (wr * ee - we * er) / den;
			double u = (wr * we - ww * er) / den;
			if (u < -1e-9 || u > 1 + 1e-9 || s < 1e-12)
				return -1;
			var onRay = p + w * s;
			var onEdge = a + e * u;
			return onRay.DistanceTo(onEdge) < 1e-6 * (1 + Math.Sqrt(ee)) ? s : -1;
		}
	}
}
