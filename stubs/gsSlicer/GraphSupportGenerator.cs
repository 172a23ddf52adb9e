// Stand-in for gs's GraphSupportGenerator: a support graph for 3D printing a mesh (Y up): straight posts from the mesh's overhangs
// down to the ground or to the part of the mesh below them, on a grid of the cell size.
using System;
using System.Collections.Generic;
using g3;

namespace gs
{
	public class GraphSupportGenerator
	{
		public GraphSupportGenerator(DMesh3 mesh, DMeshAABBTree3 spatial, double cellSize)
		{
			Mesh = mesh;
			Spatial = spatial;
			CellSize = cellSize;
		}

		public DMesh3 Mesh { get; }
		public DMeshAABBTree3 Spatial { get; }
		public double CellSize;

		/// <summary>A downward-facing triangle within this many degrees of horizontal is an overhang and gets posts.</summary>
		public double OverhangAngleDeg = 30;
		/// <summary>The height of the ground the posts stand on (float.MaxValue: the mesh's lowest point).</summary>
		public float ForceMinY = float.MaxValue;
		/// <summary>Asks for progress messages (the stand-in has none to print).</summary>
		public bool DebugPrint;

		/// <summary>The posts: each edge runs from a tip under an overhang down to a vertex on the ground or on the mesh.</summary>
		public DGraph3 Graph { get; private set; }
		/// <summary>The graph vertices touching the overhangs.</summary>
		public HashSet<int> TipVertices { get; private set; }
		/// <summary>The graph vertices standing on the ground.</summary>
		public HashSet<int> GroundVertices { get; private set; }

		/// <summary>
		/// Casts a vertical ray upward at each grid point of the mesh's footprint; where it meets a downward-facing overhang
		/// triangle a post runs from that point down to the surface hit just before it, or to the ground when there is none.
		/// </summary>
		public void Generate()
		{
			Graph = new DGraph3();
			TipVertices = new HashSet<int>();
			GroundVertices = new HashSet<int>();
			if (Mesh.TriangleCount == 0 || CellSize <= 0)
				return;

			AxisAlignedBox3d bounds = Mesh.CachedBounds;
			double groundY = ForceMinY < float.MaxValue ? ForceMinY : bounds.Min.y;
			double startY = Math.Min(groundY, bounds.Min.y) - CellSize;
			double minCos = Math.Cos(OverhangAngleDeg * Math.PI / 180.0);
			for (double x = bounds.Min.x + CellSize / 2; x <= bounds.Max.x; x += CellSize)
				for (double z = bounds.Min.z + CellSize / 2; z <= bounds.Max.z; z += CellSize)
				{
					var ray = new Ray3d(new Vector3d(x, startY, z), Vector3d.AxisY);
					var hitTris = new List<int>();
					Spatial.FindAllHitTriangles(ray, hitTris);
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
						// A triangle faces its corners' right-hand normal (outward on a closed mesh).
						Vector3d n = Mesh.GetTriNormal(hits[h].tid);
						// Facing down within the overhang angle of straight down.
						if (-n.y < minCos)
							continue;
						Vector3d tip = ray.PointAt(hits[h].t);
						if (tip.y <= groundY + CellSize * 0.01)
							continue;
						// Posts stand on the surface below; an overhang right above another hit of the same spot (a thin
						// sliver) needs none.
						bool onMesh = h > 0;
						double baseY = onMesh ? ray.PointAt(hits[h - 1].t).y : groundY;
						if (tip.y - baseY < CellSize * 0.5)
							continue;
						int top = Graph.AppendVertex(tip);
						int bottom = Graph.AppendVertex(new Vector3d(x, baseY, z));
						Graph.AppendEdge(top, bottom);
						TipVertices.Add(top);
						if (!onMesh)
							GroundVertices.Add(bottom);
					}
				}
		}
	}
}
