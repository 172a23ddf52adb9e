// Stand-in for geometry3Sharp's Remesher: isotropic remeshing towards a target edge length L: each pass splits edges longer than 4/3 L, collapses edges shorter than 4/5 L
// and moves free vertices towards the mean of their neighbours within their tangent plane; fixed (constrained) vertices and edges stay; edge flips are not done.
using System.Collections.Generic;
using System.Linq;

namespace g3
{
	public class Remesher : MeshRefinerBase
	{
		double m_TargetEdgeLength = 1.0;

		public Remesher(DMesh3 m) : base(m)
		{
		}

		public bool PreventNormalFlips { get; set; }

		/// <summary>Share of the way to the neighbours' mean a smoothed vertex moves per pass.</summary>
		public double SmoothSpeedT { get; set; } = 0.5;

		public double TargetEdgeLength => m_TargetEdgeLength;

		public void SetTargetEdgeLength(double fLength) { m_TargetEdgeLength = fLength; m_MinEdgeLength = null; }

		double? m_MinEdgeLength;

		/// <summary>Edges shorter than this are collapsed; 4/5 of the target edge length until set (setting the target resets it).</summary>
		public double MinEdgeLength { get => m_MinEdgeLength ?? m_TargetEdgeLength * 4.0 / 5.0; set => m_MinEdgeLength = value; }

		public virtual void BasicRemeshPass()
		{
			double hi = m_TargetEdgeLength * 4.0 / 3.0, lo = MinEdgeLength;
			var fixedPositions = FixedPositions();

			// Split: each long edge that is not fixed gets a vertex in its middle.
			foreach (int eid in Mesh.EdgeIndices().ToList())
			{
				if (!Mesh.IsEdge(eid) || (Constraints != null && Constraints.FixedEdges.Contains(eid))) continue;
				var e = Mesh.GetEdge(eid);
				if (Mesh.GetVertex(e.a).DistanceSquared(Mesh.GetVertex(e.b)) <= hi * hi) continue;
				if (Mesh.SplitEdge(eid, out var split) == MeshResult.Ok)
					Mesh.SetVertex(split.vNew, ProjectIfInline(Mesh.GetVertex(split.vNew)));
			}

			// Collapse: short edges, not making any edge longer than the split length.
			var collapser = new EdgeCollapser(Mesh, fixedPositions) { UseQuadric = false, MinLength = lo, MaxResultLength = hi, Project = ProjectIfInline };
			Replace(collapser.Run(0), fixedPositions);

			Smooth();
			ProjectAfterRefinement();
		}

		void Smooth()
		{
			var neighbours = new Dictionary<int, HashSet<int>>();
			foreach (int eid in Mesh.EdgeIndices())
			{
				var e = Mesh.GetEdge(eid);
				if (!neighbours.TryGetValue(e.a, out var na)) neighbours[e.a] = na = new HashSet<int>();
				if (!neighbours.TryGetValue(e.b, out var nb)) neighbours[e.b] = nb = new HashSet<int>();
				na.Add(e.b);
				nb.Add(e.a);
			}
			var boundary = new HashSet<int>();
			foreach (int eid in Mesh.BoundaryEdgeIndices())
			{
				var e = Mesh.GetEdge(eid);
				boundary.Add(e.a);
				boundary.Add(e.b);
			}
			var normals = new Dictionary<int, Vector3d>();
			foreach (int tid in Mesh.TriangleIndices())
			{
				var t = Mesh.GetTriangle(tid);
				var n = Mesh.GetTriNormal(tid) * Mesh.GetTriArea(tid);
				foreach (int v in new[] { t.a, t.b, t.c })
					normals[v] = normals.TryGetValue(v, out var s) ? s + n : n;
			}
			var moved = new Dictionary<int, Vector3d>();
			foreach (var kv in neighbours)
			{
				int v = kv.Key;
				if (boundary.Contains(v) || (Constraints != null && Constraints.FixedVertices.Contains(v))) continue;
				var p = Mesh.GetVertex(v);
				var mean = Vector3d.Zero;
				foreach (int u in kv.Value) mean = mean + Mesh.GetVertex(u);
				mean = mean / kv.Value.Count;
				var n = normals.TryGetValue(v, out var nv) ? nv.Normalized : Vector3d.Zero;
				var d = mean - p;
				d = d - n * d.Dot(n);
				moved[v] = ProjectIfInline(p + d * SmoothSpeedT);
			}
			foreach (var kv in moved)
			{
				var old = Mesh.GetVertex(kv.Key);
				Mesh.SetVertex(kv.Key, kv.Value);
				if (PreventNormalFlips && Mesh.VtxTrianglesItr(kv.Key).Any(t => Mesh.GetTriNormal(t).Dot(TriNormalWith(t, kv.Key, old)) <= 0))
					Mesh.SetVertex(kv.Key, old);
			}
		}

		// The triangle's normal with the vertex put back at its old place.
		Vector3d TriNormalWith(int tid, int vid, Vector3d pos)
		{
			var t = Mesh.GetTriangle(tid);
			var a = t.a == vid ? pos : Mesh.GetVertex(t.a);
			var b = t.b == vid ? pos : Mesh.GetVertex(t.b);
			var c = t.c == vid ? pos : Mesh.GetVertex(t.c);
			return (b - a).Cross(c - a);
		}
	}

	/// <summary>The remesher with sharp-edge reprojection: the given number of remesh passes; sharp edges are not reprojected.</summary>
	public class RemesherPro : Remesher
	{
		public RemesherPro(DMesh3 mesh) : base(mesh) { }

		/// <summary>This remesher keeps no edge queues between passes, so there is nothing to prepare.</summary>
		public void Precompute() { }

		/// <summary>Up to maxRounds remesh passes; this stand-in has no fast-split mode, so bDoFastSplits is not used.</summary>
		public void FastestRemesh(int maxRounds = 25, bool bDoFastSplits = true)
		{
			for (int i = 0; i < maxRounds; i++)
				BasicRemeshPass();
		}

		public void SharpEdgeReprojectionRemesh(int remeshRounds, int projectionRounds)
		{
			for (int i = 0; i < remeshRounds; i++)
				BasicRemeshPass();
		}
	}
}
