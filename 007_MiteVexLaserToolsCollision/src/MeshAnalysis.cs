/*
 * Wraps a native mesh-analysis object built from a mesh's vertices and triangles. The constructor
 * flattens the mesh into coordinate and index arrays, pins them and passes them to
 * MeshAnalysisWrapper. Every public method forwards to that wrapper. It covers offset curves,
 * which also take a CollisionTree's native data, and walks across the surface from a start
 * triangle. It can also set a reference normal per triangle.
 */
using MiteVex.LaserTools.NativeAlgorithms;
using devDept.Eyeshot.Entities;
using g3;
using System.Collections.Generic;
using devDept.Geometry;

namespace MiteVex.LaserTools.Collision
{ 
	public class MeshAnalysis
	{
		MeshAnalysisWrapper m_Wrapper;
		public MeshAnalysis(Mesh mesh)
		{
			// Vertex i occupies slots 3i to 3i+2, so vertex 2 fills 6, 7 and 8.
			double[] pointCoords = new double[mesh.Vertices.Length * 3];
			for (int i = 0, j = 0; i < mesh.Vertices.Length; ++i, j += 3)
			{
				pointCoords[j] = mesh.Vertices[i].X;
				pointCoords[j + 1] = mesh.Vertices[i].Y;
				pointCoords[j + 2] = mesh.Vertices[i].Z;
			}

			// The wrapper gets the index count (three per triangle) and the vertex count, which is
			// the coordinate count divided by 3.
			int[] indices = new int[mesh.Triangles.Length * 3];
			for (int i = 0, j = 0; i < mesh.Triangles.Length; ++i, j += 3)
			{
				indices[j] = mesh.Triangles[i].V1;
				indices[j + 1] = mesh.Triangles[i].V2;
				indices[j + 2] = mesh.Triangles[i].V3;
			}

			BuildNativeWrapper(indices, pointCoords);
		}

		public bool BuildOffsetCurve(CollisionTree ctForMesh, PointTangent[] inputCurve, double dist, bool flipDir, out PointTangent[][] resultPoints, out List<Point3D>[] resultPaths, out List<Point3D>[] errorPaths)
		{
			// Outputs start as null and go in by ref, so whatever the wrapper assigns is what the
			// caller receives.
			resultPoints = null;
			resultPaths = null;
			errorPaths = null;
			return m_Wrapper.BuildOffsetCurve(ctForMesh.NativeData, inputCurve, dist, flipDir, 
				ref resultPoints, ref resultPaths, ref errorPaths);
		}

		public bool Walk(int startTri, Point3D start, Vector3D planeNormal, Vector3D dir, double dist,
			out Point3D resultPoint, out Vector3D resultNormal, out List<Point3D> path, out int resultTri)
		{
			// These objects are created here and passed in for the wrapper to fill; resultTri
			// stays -1 unless the wrapper sets it.
			resultPoint = new Point3D();
			resultNormal = new Vector3D();
			resultTri = -1;
			path = new List<Point3D>();
			bool success = m_Wrapper.MeshWalk(startTri, start, planeNormal, dir, dist, resultPoint, resultNormal, path, ref resultTri);
			return success;
		}

		public bool[] Walk(int[] startTris, Point3D[] starts, Vector3D[] normals, Vector3D[] dirs, double dist,
			out Point3D[] resultPoints, out Vector3D[] resultNormals, out List<Point3D>[] paths, out int[] resultTris)
		{
			// All output arrays are sized from startTris, and their elements start as null or 0
			// before the native call.
			resultPoints = new Point3D[startTris.Length];
			resultNormals = new Vector3D[startTris.Length];
			paths = new List<Point3D>[startTris.Length];
			resultTris = new int[startTris.Length];

			bool[] res = m_Wrapper.MeshWalk(startTris, starts, normals, dirs, dist, 
				resultPoints, resultNormals, paths, resultTris);

			return res;
		}

		public bool Walk(int startTri, Point3D start, Point3D end, Vector3D planeNormal, Vector3D dir,
			out List<Point3D> path)
		{
			path = new List<Point3D>();
			bool success = m_Wrapper.MeshWalk(startTri, start, end, planeNormal, dir, path);
			return success;
		}

		public void SetReferenceNormal(int triIdx, Vector3D refNormal)
		{
			m_Wrapper.SetReferenceNormal(triIdx, refNormal);
		}

		/// <summary>
		/// The arrays are pinned only while the wrapper is constructed.
		/// </summary>
		private unsafe void BuildNativeWrapper(int[] indices, double[] pointCoords)
		{
			fixed (int* i = indices)
			{
				fixed (double* p = pointCoords)
				{
					m_Wrapper = new MeshAnalysisWrapper(i, indices.Length, p, pointCoords.Length / 3);
				}
			}
		}
	}
}
