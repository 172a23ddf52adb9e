// Stand-in for geometry3Sharp's MarchingCubes: extracts the iso-surface of an implicit field over a box as a triangle mesh
// (each grid cube is split into six tetrahedra and each tetrahedron is contoured; crossings are shared between neighbours).
using System;
using System.Collections.Generic;

namespace g3
{
	public class MarchingCubes
	{
		public enum RootfindingModes { SingleLerp, LerpSteps, Bisection }

		public ImplicitFunction3d Implicit;
		public double IsoValue = 0;
		public AxisAlignedBox3d Bounds;
		public double CubeSize = 0.1;
		public RootfindingModes RootMode = RootfindingModes.SingleLerp;
		public int RootModeSteps = 5;

		public DMesh3 Mesh;

		// Cube corners: bit 0 is +x, bit 1 +y, bit 2 +z; the six tetrahedra share the diagonal 0-7.
		static readonly int[][] Tets =
		{
			new[] { 0, 1, 3, 7 }, new[] { 0, 3, 2, 7 }, new[] { 0, 2, 6, 7 },
			new[] { 0, 6, 4, 7 }, new[] { 0, 4, 5, 7 }, new[] { 0, 5, 1, 7 },
		};

		int nx, ny, nz;
		Dictionary<long, int> edgeVertices;

		public void Generate()
		{
			Mesh = new DMesh3();
			edgeVertices = new Dictionary<long, int>();
			nx = Math.Max(2, (int)Math.Ceiling(Bounds.Width / CubeSize) + 1);
			ny = Math.Max(2, (int)Math.Ceiling(Bounds.Height / CubeSize) + 1);
			nz = Math.Max(2, (int)Math.Ceiling(Bounds.Depth / CubeSize) + 1);

			// Two slabs of samples at a time.
			double[] lower = SampleSlab(0), upper;
			var corner = new Vector3d[8];
			var value = new double[8];
			var id = new long[8];
			for (int k = 0; k < nz - 1; k++)
			{
				upper = SampleSlab(k + 1);
				for (int j = 0; j < ny - 1; j++)
					for (int i = 0; i < nx - 1; i++)
					{
						for (int c = 0; c < 8; c++)
						{
							int ci = i + (c & 1), cj = j + ((c >> 1) & 1), ck = k + ((c >> 2) & 1);
							corner[c] = Point(ci, cj, ck);
							value[c] = ((c & 4) == 0 ? lower : upper)[ci + nx * cj];
							id[c] = ci + (long)nx * (cj + (long)ny * ck);
						}
						// Every cube is contoured as six tetrahedra, while geometry3Sharp's
						// MarchingCubes contours the whole cube with the classic edge and triangle
						// lookup tables, so for the same field this stub usually gives more
						// triangles and a different layout than the library.
						foreach (var tet in Tets)
							ContourTet(tet, corner, value, id);
					}
				lower = upper;
			}
		}

		Vector3d Point(int i, int j, int k) => Bounds.Min + new Vector3d(i * CubeSize, j * CubeSize, k * CubeSize);

		double[] SampleSlab(int k)
		{
			var s = new double[nx * ny];
			for (int j = 0; j < ny; j++)
				for (int i = 0; i < nx; i++)
				{
					var p = Point(i, j, k);
					s[i + nx * j] = Implicit.Value(ref p);
				}
			return s;
		}

		void ContourTet(int[] tet, Vector3d[] corner, double[] value, long[] id)
		{
			var inside = new List<int>(4);
			var outside = new List<int>(4);
			foreach (int c in tet)
				(value[c] < IsoValue ? inside : outside).Add(c);
			if (inside.Count == 0 || outside.Count == 0) return;

			Vector3d inC = Vector3d.Zero, outC = Vector3d.Zero;
			foreach (int c in inside) inC += corner[c];
			foreach (int c in outside) outC += corner[c];
			// The field grows from inside to outside; triangles face that way.
			Vector3d outward = outC / outside.Count - inC / inside.Count;

			if (inside.Count == 1 || outside.Count == 1)
			{
				bool single = inside.Count == 1;
				int a = single ? inside[0] : outside[0];
				var others = single ? outside : inside;
				AddTriangle(Crossing(a, others[0], corner, value, id), Crossing(a, others[1], corner, value, id), Crossing(a, others[2], corner, value, id), outward);
			}
			else
			{
				int a0 = Crossing(inside[0], outside[0], corner, value, id);
				int a1 = Crossing(inside[0], outside[1], corner, value, id);
				int b1 = Crossing(inside[1], outside[1], corner, value, id);
				int b0 = Crossing(inside[1], outside[0], corner, value, id);
				AddTriangle(a0, a1, b1, outward);
				AddTriangle(a0, b1, b0, outward);
			}
		}

		void AddTriangle(int a, int b, int c, Vector3d outward)
		{
			if (a == b || b == c || a == c) return;
			Vector3d pa = Mesh.GetVertex(a), pb = Mesh.GetVertex(b), pc = Mesh.GetVertex(c);
			if ((pb - pa).Cross(pc - pa).Dot(outward) < 0)
				Mesh.AppendTriangle(a, c, b);
			else
				Mesh.AppendTriangle(a, b, c);
		}

		int Crossing(int c0, int c1, Vector3d[] corner, double[] value, long[] id)
		{
			long lo = Math.Min(id[c0], id[c1]), hi = Math.Max(id[c0], id[c1]);
			long key = lo * 8 + (hi - lo == 1 ? 1 : hi - lo == nx ? 2 : hi - lo == (long)nx * ny ? 3 : hi - lo == nx + 1 ? 4 : hi - lo == (long)nx * ny + 1 ? 5 : hi - lo == (long)nx * ny + nx ? 6 : 7);
			if (edgeVertices.TryGetValue(key, out int vid)) return vid;
			vid = Mesh.AppendVertex(FindRoot(corner[c0], value[c0], corner[c1], value[c1]));
			edgeVertices[key] = vid;
			return vid;
		}

		Vector3d FindRoot(Vector3d p0, double f0, Vector3d p1, double f1)
		{
			double Lerp() => Math.Abs(f1 - f0) < 1e-300 ? 0.5 : (IsoValue - f0) / (f1 - f0);
			if (RootMode == RootfindingModes.SingleLerp)
				return Vector3d.Lerp(p0, p1, Lerp());
			for (int s = 0; s < RootModeSteps; s++)
			{
				var pm = RootMode == RootfindingModes.Bisection ? (p0 + p1) * 0.5 : Vector3d.Lerp(p0, p1, Lerp());
				double fm = Implicit.Value(ref pm);
				if (Math.Abs(fm - IsoValue) < 1e-12) return pm;
				if ((fm < IsoValue) == (f0 < IsoValue)) { p0 = pm; f0 = fm; }
				else { p1 = pm; f1 = fm; }
			}
			return Vector3d.Lerp(p0, p1, Lerp());
		}
	}
}
