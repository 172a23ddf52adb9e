// Stand-in for devDept Eyeshot's Brep: a boundary representation (vertices, edges on curves, faces on surfaces bounded by loops of oriented edges).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Brep : Entity, IFace
    {
        public override Point3D[] Vertices { get; set; }
        public Edge[] Edges { get; set; }
        public Face[] Faces { get; set; }
        /// <summary>Faces of the inner shells (voids), one array a shell, on the same vertices and edges.</summary>
        public Face[][] Inners { get; set; }
        /// <summary>Distance within which vertices count as one.</summary>
        public double Tolerance { get; set; } = 1e-6;

        /// <summary>Also tessellates the edge curves (their Vertices), which the body's edges are drawn and highlighted from.</summary>
        public override void Regen(double chordalErr)
        {
            base.Regen(chordalErr);
            foreach (var e in Edges ?? new Edge[0]) (e.Curve as Entity)?.Regen(chordalErr);
        }

        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces) : this(vertices, edges, faces, null) { }

        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces, Face[][] inners, double tolerance = 1e-6)
        {
            Vertices = vertices;
            Edges = edges;
            Faces = faces;
            Inners = inners ?? new Face[0][];
            Tolerance = tolerance;
            AdoptFaces();
        }

        public override void TransformBy(Transformation transform)
        {
            for (int i = 0; i < Vertices.Length; i++)
            {
                var p = transform * Vertices[i];
                Vertices[i].X = p.X; Vertices[i].Y = p.Y; Vertices[i].Z = p.Z;
            }
            foreach (var e in Edges) e.Curve?.TransformBy(transform);
            // Faces may share a surface: transform each surface once.
            foreach (var s in AllFaces().Select(f => f.Surface).Where(s => s != null).Distinct()) s.TransformBy(transform);
            foreach (var f in AllFaces()) f.KernelMesh?.TransformBy(transform);
            AdoptFaces();
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone() => new Brep(this, false);

        /// <summary>The outer faces, then those of the inner shells.</summary>
        private IEnumerable<Face> AllFaces() => Inners == null ? Faces : Faces.Concat(Inners.SelectMany(shell => shell));

        /// <summary>Recomputes what the topology derives: each edge's Parents, the faces whose loops use it.</summary>
        public void Rebuild()
        {
            var parents = Edges.Select(e => new List<int>()).ToArray();
            for (int f = 0; f < Faces.Length; f++)
                foreach (var loop in Faces[f].Loops)
                    foreach (var seg in loop.Segments)
                        if (seg.CurveIndex >= 0 && seg.CurveIndex < Edges.Length && !parents[seg.CurveIndex].Contains(f))
                            parents[seg.CurveIndex].Add(f);
            for (int e = 0; e < Edges.Length; e++) Edges[e].Parents = parents[e].ToArray();
        }

        /// <summary>Joins vertices closer than Tolerance into one and points the edges at the one kept.</summary>
        public bool FixTopology()
        {
            var kept = new List<Point3D>();
            var map = new int[Vertices.Length];
            for (int i = 0; i < Vertices.Length; i++)
            {
                int found = kept.FindIndex(k => k.DistanceTo(Vertices[i]) <= Tolerance);
                if (found < 0) { found = kept.Count; kept.Add(Vertices[i]); }
                map[i] = found;
            }
            foreach (var e in Edges)
            {
                e.StartPointIndex = map[e.StartPointIndex];
                e.EndPointIndex = map[e.EndPointIndex];
            }
            bool changed = kept.Count != Vertices.Length;
            Vertices = kept.ToArray();
            return changed;
        }

        /// <summary>A Brep vertex: a point.</summary>
        [Serializable]
        public partial class Vertex : Point3D
        {
            public Vertex(double x, double y, double z) : base(x, y, z) { }
            public Vertex(Point3D p) : base(p.X, p.Y, p.Z) { }
            public override object Clone() => new Vertex(X, Y, Z) { Parents = (int[])Parents?.Clone() };
            /// <summary>Indices of the edges that meet at the vertex.</summary>
            public int[] Parents { get; set; }
        }

        /// <summary>A Brep edge: a curve from one vertex index to another; Parents are the indices of the faces it bounds.</summary>
        [Serializable]
        public partial class Edge
        {
            public ICurve Curve { get; set; }
            public int StartPointIndex { get; set; }
            public int EndPointIndex { get; set; }
            public int[] Parents { get; set; }
            /// <summary>Index of the shell the edge belongs to.</summary>
            public int ShellIndex { get; set; }

            public Edge(ICurve curve, int startPointIndex, int endPointIndex)
            {
                Curve = curve;
                StartPointIndex = startPointIndex;
                EndPointIndex = endPointIndex;
            }

            /// <summary>Caller's own data carried by the edge (copied with the Brep).</summary>
            public object EdgeData { get; set; }
        }

        /// <summary>A use of an edge in a loop; Sense false walks it from end to start.</summary>
        [Serializable]
        public partial class OrientedEdge
        {
            public int CurveIndex { get; set; }
            public bool Sense { get; set; }

            public OrientedEdge(int curveIndex, bool sense)
            {
                CurveIndex = curveIndex;
                Sense = sense;
            }
        }

        /// <summary>A closed chain of oriented edges bounding a face.</summary>
        [Serializable]
        public partial class Loop
        {
            public OrientedEdge[] Segments { get; set; }
            public bool Sense { get; set; } = true;

            public Loop(OrientedEdge[] segments) { Segments = segments; }
        }

        /// <summary>A face: a surface trimmed by loops (the first is the outer one); Sense false flips its normal.</summary>
        [Serializable]
        public partial class Face
        {
            public AnalyticSurf Surface { get; set; }
            public Loop[] Loops { get; set; }
            public bool Sense { get; set; }
            public Color? Color { get; set; }

            public Face(AnalyticSurf surface, Loop[] loops, bool sense)
            {
                Surface = surface;
                Loops = loops;
                Sense = sense;
            }

            public Face(AnalyticSurf surface, Loop loop, bool sense) : this(surface, new[] { loop }, sense) { }

            public Face(AnalyticSurf surface, Loop[] loops) : this(surface, loops, true) { }
            public Face(AnalyticSurf surface, Loop loop) : this(surface, new[] { loop }, true) { }

            /// <summary>Caller's own data carried by the face (copied with the Brep).</summary>
            public object FaceData { get; set; }
        }
    
        /// <summary>The triangles of the faces' tessellations the segment passes through (the body placed by trans, when given), nearest to its start first; each names its face.</summary>
        public List<HitTriangle> FindClosestTriangle(Transformation trans, Segment3D seg)
        {
            var hits = new List<HitTriangle>();
            for (int f = 0; f < Faces.Length; f++)
            {
                if (Faces[f].Owner == null) Faces[f].Owner = this;
                var mesh = Faces[f].Tessellation;
                if (mesh == null) continue;
                foreach (var h in mesh.FindClosestTriangle(trans, seg))
                    hits.Add(new HitTriangle(this, h.TriangleIndex, h.IntersectionPoint) { FaceIndex = f });
            }
            return hits.OrderBy(h => h.IntersectionPoint.DistanceTo(seg.P0)).ToList();
        }

        // ---- Copy and surrogate construction, as the project's derived Breps call them.
        /// <summary>A copy of another body with its attributes: vertices, edges (curves, parents, data), faces (surfaces, loops, colour, data).
        /// deep is taken for the tessellation, which this stand-in does not keep.</summary>
        public Brep(Brep another, bool deep)
        {
            Edges = another.Edges.Select(e => new Edge(e.Curve == null ? null : (ICurve)((ICloneable)e.Curve).Clone(), e.StartPointIndex, e.EndPointIndex)
                { Parents = (int[])e.Parents?.Clone(), ShellIndex = e.ShellIndex, EdgeData = e.EdgeData }).ToArray();
            Func<Face, Face> cloneFace = f => new Face((AnalyticSurf)f.Surface?.Clone(), f.Loops.Select(l => new Loop(l.Segments.Select(s => new OrientedEdge(s.CurveIndex, s.Sense)).ToArray()) { Sense = l.Sense }).ToArray(), f.Sense)
                { Color = f.Color, FaceData = f.FaceData, KernelMesh = (Mesh)f.KernelMesh?.Clone() };
            Faces = another.Faces.Select(cloneFace).ToArray();
            Inners = another.Inners?.Select(shell => shell.Select(cloneFace).ToArray()).ToArray();
            Vertices = another.Vertices.Select(v => (Point3D)v.Clone()).ToArray();
            Tolerance = another.Tolerance;
            another.CopyAttributesTo(this);
            AdoptFaces();
        }

        /// <summary>Builds the Brep a surrogate holds (its geometry; the common attributes are set by the surrogate).</summary>
        protected Brep(BrepSurrogate surrogate) : this(surrogate.Vertices, surrogate.Edges, surrogate.Faces, surrogate.Inners, surrogate.Tolerance) { }
    }
}
