// Stand-in for gsSlicer's BlockSupportGenerator: block supports for 3D printing a mesh (Y up): a column of the cell size under each
// overhang on a grid of the cell size, from the overhang down to the ground or to the part of the mesh below, the columns joined
// into one closed mesh by marching cubes over their boxes.
using System;
using System.Collections.Generic;
using g3;

namespace gs
{
	public class BlockSupportGenerator
	{
		public BlockSupportGenerator(DMesh3 mesh, double cellSize)
		{
			Mesh = mesh;
			CellSize = cellSize;
		}

		public DMesh3 Mesh { get; }
		public double CellSize;
		/// <summary>A downward-facing triangle within this many degrees of horizontal is an overhang and gets support.</summary>
		public double OverhangAngleDeg = 30;
		/// <summary>Whether the supports stop short of the part (by SubtractMeshOffset; a negative offset lets them reach into it).</summary>
		public bool SubtractMesh = false;
		public double SubtractMeshOffset = 0;
		/// <summary>The height of the ground the supports stand on (double.MaxValue: the mesh's lowest point).</summary>
		public double ForceMinY = double.MaxValue;
		/// <summary>Asks for progress messages while generating (the stand-in has none to print).</summary>
		public bool DebugPrint;

		public DMesh3 SupportMesh { get; private set; }

		public void Generate()
		{
			var columns = new Dictionary<(int, int), List<Interval1d>>();
			SupportMesh = new DMesh3(false);
			if (Mesh.TriangleCount == 0 || CellSize <= 0)
				return;

			var spatial = new DMeshAABBTree3(Mesh, true);
			AxisAlignedBox3d bounds = Mesh.CachedBounds;
			double groundY = ForceMinY < double.MaxValue ? ForceMinY : bounds.Min.y;
			double startY = Math.Min(groundY, bounds.Min.y) - CellSize;
			double minCos = Math.Cos(OverhangAngleDeg * Math.PI / 180.0);
			double gap = SubtractMesh ? SubtractMeshOffset : 0;
			int i0 = (int)Math.Floor(bounds.Min.x / CellSize), i1 = (int)Math.Floor(bounds.Max.x / CellSize);
			int k0 = (int)Math.Floor(bounds.Min.z / CellSize), k1 = (int)Math.Floor(bounds.Max.z / CellSize);
			for (int i = i0; i <= i1; i++)
				for (int k = k0; k <= k1; k++)
				{
					// One upward ray through the middle of the cell.
					var ray = new Ray3d(new Vector3d((i + 0.5) * CellSize, startY, (k + 0.5) * CellSize), Vector3d.AxisY);
					var hitTris = new List<int>();
					spatial.FindAllHitTriangles(ray, hitTris);
					var hits = new List<(double t, int tid)>();
					foreach (int tid in hitTris)
					{
						var hit = MeshQueries.TriangleIntersection(Mesh, tid, ray);
						if (hit.Result)
							hits.Add((hit.RayParameter, tid));
					}
					hits.Sort((a, b) => a.t.CompareTo(b.t));
					for (int h = 0; h < hits.Count; h++)
					{
						// Facing down: a triangle faces its corners' right-hand normal (outward on a closed mesh).
						if (-Mesh.GetTriNormal(hits[h].tid).y < minCos)
							continue;
						double top = ray.PointAt(hits[h].t).y - gap;
						double bottom = h > 0 ? ray.PointAt(hits[h - 1].t).y + gap : groundY;
						if (top - bottom < CellSize * 0.5)
							continue;
						if (!columns.TryGetValue((i, k), out var list))
							columns[(i, k)] = list = new List<Interval1d>();
						list.Add(new Interval1d(bottom, top));
					}
				}
			if (columns.Count == 0)
				return;

			var field = new Columns { Cells = columns, CellSize = CellSize };
			var mc = new MarchingCubes { Implicit = field, Bounds = field.Bounds(), CubeSize = CellSize / 2, RootMode = MarchingCubes.RootfindingModes.LerpSteps };
			mc.Bounds.Expand(CellSize);
			mc.Generate();
			SupportMesh = mc.Mesh;
		}

		// The union of the column boxes: the signed distance to the nearest box among the point's cell and its neighbours.
		class Columns : BoundedImplicitFunction3d
		{
			public Dictionary<(int, int), List<Interval1d>> Cells;
			public double CellSize;

			public double Value(ref Vector3d pt)
			{
				int ci = (int)Math.Floor(pt.x / CellSize), ck = (int)Math.Floor(pt.z / CellSize);
				double best = CellSize * 2;
				for (int i = ci - 1; i <= ci + 1; i++)
					for (int k = ck - 1; k <= ck + 1; k++)
					{
						if (!Cells.TryGetValue((i, k), out var list))
							continue;
						foreach (var span in list)
							best = Math.Min(best, BoxDistance(pt, new Vector3d(i * CellSize, span.a, k * CellSize), new Vector3d((i + 1) * CellSize, span.b, (k + 1) * CellSize)));
					}
				return best;
			}

			static double BoxDistance(Vector3d p, Vector3d min, Vector3d max)
			{
				Vector3d c = (min + max) * 0.5, e = (max - min) * 0.5;
				double qx = Math.Abs(p.x - c.x) - e.x, qy = Math.Abs(p.y - c.y) - e.y, qz = Math.Abs(p.z - c.z) - e.z;
				double outside = new Vector3d(Math.Max(qx, 0), Math.Max(qy, 0), Math.Max(qz, 0)).Length;
				return outside + Math.Min(Math.Max(qx, Math.Max(qy, qz)), 0);
			}

			public AxisAlignedBox3d Bounds()
			{
				var box = AxisAlignedBox3d.Empty;
				foreach (var kv in Cells)
					foreach (var span in kv.Value)
					{
						box.Contain(new Vector3d(kv.Key.Item1 * CellSize, span.a, kv.Key.Item2 * CellSize));
						box.Contain(new Vector3d((kv.Key.Item1 + 1) * CellSize, span.b, (kv.Key.Item2 + 1) * CellSize));
					}
				return box;
			}
		}
	}
}
