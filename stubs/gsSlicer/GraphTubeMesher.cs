// Stand-in for gs's GraphTubeMesher: the solid tubes along a support graph's edges, as one mesh (each edge a tapered rod with
// rounded ends sampled by marching cubes; the rods of one graph vertex overlap there).
using System;
using System.Collections.Generic;
using g3;

namespace gs
{
	public class GraphTubeMesher
	{
		public GraphTubeMesher(DGraph3 graph)
		{
			Graph = graph;
		}

		public DGraph3 Graph { get; }
		public HashSet<int> TipVertices = new HashSet<int>();
		public HashSet<int> GroundVertices = new HashSet<int>();
		/// <summary>The tube radius at the ground vertices.</summary>
		public double GroundRadius = 2.5;
		/// <summary>The tube radius elsewhere (along the posts and at their tips).</summary>
		public double PostRadius = 1;
		/// <summary>The cell size the graph was made with.</summary>
		public double ActualCellSize = 1;
		/// <summary>The sampling cube size asked for (0: a quarter of the post radius).</summary>
		public double SamplerCellSizeHint = 0;

		public DMesh3 ResultMesh { get; private set; }

		public void Generate()
		{
			ResultMesh = new DMesh3();
			double cube = SamplerCellSizeHint > 0 ? SamplerCellSizeHint : PostRadius / 4;
			// Enough samples across the thinnest rod to keep it round.
			cube = Math.Min(cube, Math.Min(PostRadius, GroundRadius) / 2);
			foreach (int eid in Graph.EdgeIndices())
			{
				Index2i ev = Graph.GetEdgeV(eid);
				var rod = new TaperedRod
				{
					A = Graph.GetVertex(ev.a),
					B = Graph.GetVertex(ev.b),
					RadiusA = GroundVertices.Contains(ev.a) ? GroundRadius : PostRadius,
					RadiusB = GroundVertices.Contains(ev.b) ? GroundRadius : PostRadius
				};
				var mc = new MarchingCubes { Implicit = rod, Bounds = rod.Bounds(), CubeSize = cube, RootMode = MarchingCubes.RootfindingModes.LerpSteps };
				mc.Bounds.Expand(2 * cube);
				mc.Generate();
				Append(mc.Mesh);
			}
		}

		void Append(DMesh3 part)
		{
			var map = new Dictionary<int, int>();
			foreach (int vid in part.VertexIndices())
				map[vid] = ResultMesh.AppendVertex(part.GetVertex(vid));
			foreach (int tid in part.TriangleIndices())
			{
				Index3i t = part.GetTriangle(tid);
				ResultMesh.AppendTriangle(map[t.a], map[t.b], map[t.c]);
			}
		}

		// The rod from A (radius RadiusA) to B (radius RadiusB) with round ends: distance to the axis segment minus the radius
		// taken at the nearest axis point.
		class TaperedRod : BoundedImplicitFunction3d
		{
			public Vector3d A, B;
			public double RadiusA, RadiusB;

			public double Value(ref Vector3d pt)
			{
				Vector3d ab = B - A;
				double len2 = ab.LengthSquared;
				double t = len2 > 0 ? Math.Max(0, Math.Min(1, (pt - A).Dot(ab) / len2)) : 0;
				Vector3d nearest = A + t * ab;
				return pt.Distance(nearest) - (RadiusA + t * (RadiusB - RadiusA));
			}

			public AxisAlignedBox3d Bounds()
			{
				var box = AxisAlignedBox3d.Empty;
				box.Contain(A);
				box.Contain(B);
				box.Expand(Math.Max(RadiusA, RadiusB));
				return box;
			}
		}
	}
}
