// Stand-in for gsSlicer's MeshPlanarSlicer: cuts the meshes of print assemblies with horizontal planes, one per layer
// (or at given heights), chains the triangle cuts into closed loops and sorts them into solids with holes.
using System;
using System.Collections.Generic;
using System.Linq;
using g3;

namespace gs
{
	public class MeshPlanarSlicer
	{
		/// <summary>Where in each layer the cutting plane lies: its bottom, its middle or its top.</summary>
		public enum SliceLocations { Base, EpsilonBase, MidLine, Top }

		readonly List<(DMesh3 mesh, PrintMeshOptions options)> m_Meshes = new List<(DMesh3, PrintMeshOptions)>();

		public double LayerHeightMM = 0.2;
		public SliceLocations SliceLocation = SliceLocations.MidLine;
		public PrintMeshOptions.OpenPathsModes DefaultOpenPathMode = PrintMeshOptions.OpenPathsModes.Clipped;
		public double OpenPathDefaultWidthMM = 0.4;
		/// <summary>Bottom of the first layer; when not set, the lowest point of the meshes.</summary>
		public double SetMinZValue = double.MinValue;

		public void Add(PrintMeshAssembly assembly)
		{
			foreach (var m in assembly.Meshes)
				m_Meshes.Add((m, assembly.MeshOptions[m]));
		}

		public void AddMesh(DMesh3 mesh, PrintMeshOptions options = null)
		{
			m_Meshes.Add((mesh, options ?? PrintMeshOptions.Default()));
		}

		/// <summary>One slice per layer from the bottom (SetMinZValue or the meshes' lowest point) while the layer starts below the top.</summary>
		public PlanarSliceStack Compute()
		{
			var zs = new List<double>();
			if (m_Meshes.Count == 0 || LayerHeightMM <= 0)
				return Compute(zs);
			var box = AxisAlignedBox3d.Empty;
			foreach (var (mesh, _) in m_Meshes)
				box.Contain(mesh.GetBounds());
			double minZ = SetMinZValue != double.MinValue ? SetMinZValue : box.Min.z;
			for (int i = 0; minZ + i * LayerHeightMM < box.Max.z; i++)
			{
				double z0 = minZ + i * LayerHeightMM;
				switch (SliceLocation)
				{
					case SliceLocations.Base: zs.Add(z0); break;
					case SliceLocations.EpsilonBase: zs.Add(z0 + 1e-5); break;
					case SliceLocations.MidLine: zs.Add(z0 + LayerHeightMM * 0.5); break;
					default: zs.Add(z0 + LayerHeightMM); break;
				}
			}
			return Compute(zs);
		}

		/// <summary>One slice at each given height, in ascending order.</summary>
		public PlanarSliceStack Compute(List<double> sliceZs)
		{
			var stack = new PlanarSliceStack();
			foreach (double z in sliceZs.OrderBy(v => v))
			{
				var slice = new PlanarSlice { Z = z };
				var partLoops = new List<Polygon2d>();
				var supportLoops = new List<Polygon2d>();
				foreach (var (mesh, options) in m_Meshes)
					(options.IsSupport ? supportLoops : partLoops).AddRange(CutLoops(mesh, z));
				slice.Solids.AddRange(Solids(partLoops));
				slice.SupportSolids.AddRange(Solids(supportLoops));
				stack.Slices.Add(slice);
			}
			return stack;
		}

		static List<GeneralPolygon2d> Solids(List<Polygon2d> loops)
		{
			var pc = new PlanarComplex();
			foreach (var l in loops) pc.Add(l);
			var opt = PlanarComplex.FindSolidsOptions.Default;
			opt.SimplifyDeviationTolerance = 0;
			return pc.FindSolidRegions(opt).Polygons;
		}

		/// <summary>
		/// The closed loops where the plane at z cuts the mesh. A vertex exactly on the plane counts as above it, so
		/// every cut runs between two edge crossings; crossings are matched by position, so the mesh need not be welded.
		/// </summary>
		public static List<Polygon2d> CutLoops(DMesh3 mesh, double z)
		{
			var next = new Dictionary<(long, long), (long, long)>();
			var points = new Dictionary<(long, long), Vector2d>();
			foreach (int tid in mesh.TriangleIndices())
			{
				var t = mesh.GetTriangle(tid);
				var v = new[] { mesh.GetVertex(t.a), mesh.GetVertex(t.b), mesh.GetVertex(t.c) };
				var cuts = new List<Vector2d>();
				for (int j = 0; j < 3; j++)
				{
					Vector3d p = v[j], q = v[(j + 1) % 3];
					if ((p.z >= z) == (q.z >= z)) continue;
					// Computed from the lower end so both triangles of an edge get the same point.
					if (q.z < p.z) { var tmp = p; p = q; q = tmp; }
					double s = (z - p.z) / (q.z - p.z);
					cuts.Add(new Vector2d(p.x + (q.x - p.x) * s, p.y + (q.y - p.y) * s));
				}
				if (cuts.Count != 2) continue;
				var n = (v[1] - v[0]).Cross(v[2] - v[0]);
				Vector2d a = cuts[0], b = cuts[1];
				// The material lies opposite the normal: keep it on the left of the cut (counter-clockwise outers).
				var d = b - a;
				if (-d.y * n.x + d.x * n.y > 0) { var tmp = a; a = b; b = tmp; }
				var ka = Key(a);
				var kb = Key(b);
				if (ka.Equals(kb)) continue;
				points[ka] = a;
				points[kb] = b;
				next[ka] = kb;
			}

			var loops = new List<Polygon2d>();
			var visited = new HashSet<(long, long)>();
			foreach (var start in next.Keys.ToList())
			{
				if (visited.Contains(start)) continue;
				var poly = new Polygon2d();
				var cur = start;
				bool closed = false;
				while (!visited.Contains(cur))
				{
					visited.Add(cur);
					poly.AppendVertex(points[cur]);
					if (!next.TryGetValue(cur, out var nk)) break;
					if (nk.Equals(start)) { closed = true; break; }
					cur = nk;
				}
				if (closed && poly.VertexCount >= 3)
					loops.Add(poly);
			}
			return loops;
		}

		static (long, long) Key(Vector2d p) => ((long)Math.Round(p.x * 1e6), (long)Math.Round(p.y * 1e6));
	}
}
