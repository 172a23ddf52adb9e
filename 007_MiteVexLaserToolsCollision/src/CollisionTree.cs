using MiteVex.LaserTools.NativeAlgorithms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MiteVex.LaserTools.Collision
{
	/// <summary>
	///  Represents a collision object for a mesh for checks.
	/// </summary>
	public class CollisionTree : NativeTreeIntersectable, IDisposable
	{
		#region Properties
		public Mesh Mesh { get; private set; }
		#endregion

		#region Constructor
		/// <summary>
		/// Creates a collision object for a mesh.
		/// WARNING: Local transformations of the mesh of other objects are IGNORED!
		/// </summary>
		/// <param name="mesh"></param>
		public CollisionTree(Mesh mesh)
		{
			if (mesh == null)
			{
				throw new ArgumentNullException("mesh");
			}

			if (mesh.Vertices.Length == 0)
			{
				throw new ArgumentException("Mesh without vertices");
			}

			if (mesh.Triangles.Length == 0)
			{
				throw new ArgumentException("Mesh without triangles");
			}

			// This is a flat x,y,z layout, so vertex k takes slots 3k..3k+2, and 2 vertices give 6
			// doubles.
			double[] pointCoords = new double[mesh.Vertices.Length * 3];
			for (int i = 0, j = 0; i < mesh.Vertices.Length; ++i, j += 3)
			{
				pointCoords[j] = mesh.Vertices[i].X;
				pointCoords[j + 1] = mesh.Vertices[i].Y;
				pointCoords[j + 2] = mesh.Vertices[i].Z;
			}

			// There are three indices per triangle, in V1,V2,V3 order, so the native side sees
			// indices.Length equal to 3 times the triangle count.
			int[] indices = new int[mesh.Triangles.Length * 3];
			for (int i = 0, j = 0; i < mesh.Triangles.Length; ++i, j += 3)
			{
				indices[j] = mesh.Triangles[i].V1;
				indices[j + 1] = mesh.Triangles[i].V2;
				indices[j + 2] = mesh.Triangles[i].V3;
			}

			this.Mesh = mesh;

			// Mesh is set before the native build, and the vertex and edge queries below read it
			// to turn triangle indices back into geometry.
			BuildNativeTree(pointCoords, indices);
		}

		private unsafe void BuildNativeTree(double[] pointCoords, int[] indices)
		{
			// The arrays stay pinned only for the constructor call; the native wrapper must copy
			// the data and not keep these pointers.
			fixed (int* i = indices)
			{
				fixed (double* p = pointCoords)
				{
					m_CollisionTree = new NativeBVHWrapper(i, indices.Length, p, pointCoords.Length / 3);

					int numIndices = 0;
					int numTriangles = 0;
					int numInternalNodes = 0;
					int numLeafNodes = 0;
					int tmpInternalNodes = 0;
					int tmpLeafNodes = 0;
					int minPoints = 0;
					int maxPoints = 0;
					int sumPoints = 0;
					double avgPoints = 0;
					// These metrics are read but not stored, so the values are dropped.
					m_CollisionTree.GetMetrics(
						ref numIndices, ref numTriangles,
						ref numInternalNodes, ref numLeafNodes,
						ref avgPoints,
						ref tmpInternalNodes, ref tmpLeafNodes,
						ref minPoints, ref maxPoints,
						ref sumPoints);
				}
			}

		}
		#endregion

		/// <summary>
		/// Moves the tree's geometry by the transformation: the mesh (a transformed copy, so the
		/// entity it came from stays where it is) and the native tree rebuilt from it.
		/// </summary>
		public void TransformBy(Transformation transform)
		{
			var mesh = (Mesh)Mesh.Clone();
			mesh.TransformBy(transform);
			double[] pointCoords = new double[mesh.Vertices.Length * 3];
			for (int i = 0, j = 0; i < mesh.Vertices.Length; ++i, j += 3)
			{
				pointCoords[j] = mesh.Vertices[i].X;
				pointCoords[j + 1] = mesh.Vertices[i].Y;
				pointCoords[j + 2] = mesh.Vertices[i].Z;
			}
			int[] indices = new int[mesh.Triangles.Length * 3];
			for (int i = 0, j = 0; i < mesh.Triangles.Length; ++i, j += 3)
			{
				indices[j] = mesh.Triangles[i].V1;
				indices[j + 1] = mesh.Triangles[i].V2;
				indices[j + 2] = mesh.Triangles[i].V3;
			}
			m_CollisionTree?.Dispose();
			this.Mesh = mesh;
			BuildNativeTree(pointCoords, indices);
		}

		#region Intersectors
		/// <summary>
		/// Checks this tree against another tree placed with the given transformation. Returns true if they intersect.
		/// </summary>
		/// <param name="objTransform"></param>
		/// <returns></returns>
		public override bool IntersectsWith(NativeTreeIntersectable obj, Transformation objTransform)
		{
			// Identity is used for this tree's own placement, so only the other tree is moved.
			return IntersectsWith(obj, new Transformation(1), objTransform);
		}

		public override bool IntersectsWith(NativeTreeIntersectable obj, Transformation localTransformRowMajor, Transformation objTransform)
		{
			CollisionTree tree = obj as CollisionTree;

			try
			{
				if (tree == null)
				{
					//currently not supported
					return false;
				}

				Stopwatch sw = new Stopwatch();
				// Cloned so that the caller's transformation is not inverted in place; the result
				// maps the other tree into this tree's local frame.
				Transformation invTransform = localTransformRowMajor.Clone() as Transformation;
				invTransform.Invert();
				invTransform *= objTransform;
				sw.Start();
				// All matrices are passed column by column to match the layout the native routine
				// takes.
				var res = m_CollisionTree.IntersectKDTree(tree.m_CollisionTree, localTransformRowMajor.MatrixAsVectorByColumn, objTransform.MatrixAsVectorByColumn, invTransform.MatrixAsVectorByColumn);

				sw.Stop();
				return res;
			}
			catch (Exception e)
			{
				// Any native failure is wrapped in a plain Exception; the original is kept as the
				// inner exception.
				throw new Exception("Could not intersect KDTrees.", e);
			}
		}
		#region IntersectRay
		public bool IntersectWith(Line lineInLocalSpace, out Point3D localPos, out Vector3D localNormal)
		{
			int triangleIndex;
			return IntersectWith(lineInLocalSpace, out localPos, out localNormal, out triangleIndex);
		}

		public bool IntersectWith(Line lineInLocalSpace, out Point3D localPos, out Vector3D localNormal, out int hitTri)
		{
			localPos = new Point3D();
			localNormal = new Vector3D();
			hitTri = -1;

			// The native call fills the preset objects in place, so they must be allocated first;
			// on a miss both become null.
			if (!m_CollisionTree.IntersectRay(lineInLocalSpace, localPos, localNormal, ref hitTri))
			{
				localPos = null;
				localNormal = null;
				return false;
			}

			return true;
		}

		public bool[] IntersectWith(Line[] lineInLocalSpace, Point3D[] localPos, Vector3D[] localNormal)
		{
			return m_CollisionTree.IntersectRays(lineInLocalSpace, localPos, localNormal);
		}

		/// <summary>
		/// Same as IntersectWith(Line, out, out, out) but finds closest vertex
		/// </summary>
		/// <param name="lineInLocalSpace"></param>
		/// <param name="maxDeviation"></param>
		/// <param name="localPos"></param>
		/// <param name="localNormal"></param>
		/// <returns>Returns -1 if no vertex within deviation.</returns>
		public int GetClosestVertexIndex(Line lineInLocalSpace, double maxDeviation, out Point3D localPos, out Vector3D localNormal)
		{
			int closestIdx = -1;
			int triIdx;
			if (IntersectWith(lineInLocalSpace, out localPos, out localNormal, out triIdx))
			{
				if (triIdx != -1)
				{
					// Only corners within maxDeviation are considered, and -1 remains when none
					// is.
					closestIdx = -1;
					double dist = double.PositiveInfinity;

					for (int i = 0; i < 3; ++i)
					{
						double newDist = localPos.DistanceTo(Mesh.Vertices[Mesh.Triangles[triIdx][i]]);
						if (newDist < dist && newDist <= maxDeviation)
						{
							closestIdx = Mesh.Triangles[triIdx][i];
							dist = newDist;
						}
					}
				}
			}

			return closestIdx;
		}

		/// <summary>
		/// Same as IntersectWith(Line, out, out, out) but finds closest edge
		/// </summary>
		/// <param name="lineInLocalSpace"></param>
		/// <param name="maxDeviation"></param>
		/// <param name="localPos"></param>
		/// <param name="localNormal"></param>
		/// <returns>Returns -1 if not edge found.</returns>
		public int GetClosestEdgeIndex(Line lineInLocalSpace, double maxDeviation, out Point3D localPos, out Vector3D localNormal)
		{
			int closestIdx = -1;
			int triIdx;
			if (IntersectWith(lineInLocalSpace, out localPos, out localNormal, out triIdx))
			{
				if (triIdx != -1)
				{
					IndexTriangle tri = Mesh.Triangles[triIdx];
					Point3D pointA = Mesh.Vertices[tri[0]];
					Point3D pointB = Mesh.Vertices[tri[1]];
					Point3D pointC = Mesh.Vertices[tri[2]];
					Vector3d cornerA = new Vector3d(pointA.X, pointA.Y, pointA.Z);
					Vector3d cornerB = new Vector3d(pointB.X, pointB.Y, pointB.Z);
					Vector3d cornerC = new Vector3d(pointC.X, pointC.Y, pointC.Z);

					int segmentIdx;
					double segmentParam;
					// The closed outline gives segment 0 as A to B, 1 as B to C and 2 as C to A,
					// which matches the switch below.
					DCurve3 triangleOutline = new DCurve3(new Vector3d[] { cornerA, cornerB, cornerC }, true);
					triangleOutline.DistanceSquared(new Vector3d(localPos.X, localPos.Y, localPos.Z), out segmentIdx, out segmentParam, true);

					switch (segmentIdx)
					{
						case 0:
							closestIdx = FindEdgeIndex(Mesh.Edges, tri[0], tri[1]);
							break;
						case 1:
							closestIdx = FindEdgeIndex(Mesh.Edges, tri[1], tri[2]);
							break;
						case 2:
							closestIdx = FindEdgeIndex(Mesh.Edges, tri[2], tri[0]);
							break;
						default:
							//Could not find edge anyway.
							return -1;
					}
				}
			}

			return closestIdx;
		}

		/// <summary>
		/// This is a linear scan that matches either direction, so an edge stored as B to A is also
		/// found; -1 is returned when no edge matches.
		/// </summary>
		private int FindEdgeIndex(IndexLine[] edges, int vertexA, int vertexB)
		{
			for (int i = 0; i < edges.Length; ++i)
			{
				if ((edges[i].V1 == vertexA && edges[i].V2 == vertexB) ||
					(edges[i].V1 == vertexB && edges[i].V2 == vertexA))
				{
					return i;
				}
			}

			//Could not find edge
			return -1;
		}
		#endregion
		#endregion
		#region Nearest
		/// <summary>
		/// Returns the index of the closest triangle to a given point.
		/// </summary>
		/// <param name="localPos"></param>
		/// <param name="maxDeviation"></param>
		/// <returns></returns>
		public int GetClosestTriangleIndex(Point3D localPos, double maxDeviation)
		{
			return m_CollisionTree.GetClosestTriangleIndex(localPos, maxDeviation);
		}

		public int[] GetClosestTriangleIndices(Point3D[] points, double maxDeviation)
		{
			return m_CollisionTree.GetClosestTriangleIndices(points, maxDeviation);
		}
		#endregion
		#region Get Triangles In Distance
		public int[] GetTrianglesInSphere(Point3D center, double radius, ref double[] distances)
		{
			return m_CollisionTree.GetTrianglesInSphere(center, radius, ref distances);
		}

		public int[] GetTrianglesInConvexHull(Plane[] planes)
		{
			return m_CollisionTree.GetTrianglesInConvexHull(planes);
		}

		public int[] GetTrianglesInSphere(Point3D center, double radius, ref double[] distances, Vector3D viewDir)
		{
			return m_CollisionTree.GetTrianglesInSphere(center, radius, ref distances, viewDir);
		}

		public int[] GetTrianglesInConvexHull(Plane[] planes, Vector3D viewDir)
		{
			return m_CollisionTree.GetTrianglesInConvexHull(planes, viewDir);
		}
		#endregion
		#region IDisposable Support

		/// <summary>
		/// Guards against double disposal; the finalizer and Dispose both come here.
		/// </summary>
		private bool disposedValue = false; // To detect redundant calls

		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (m_CollisionTree != null)
				{
					m_CollisionTree.Dispose();
				}
				m_CollisionTree = null;

				disposedValue = true;
			}
		}

		~CollisionTree()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			// GC.SuppressFinalize is not called, so the finalizer still runs later and returns at
			// once through disposedValue.
			Dispose(true);
		}
		#endregion
	}
}
