// Stand-in for devDept Eyeshot's Brep: a boundary representation (vertices, edges on curves, faces on surfaces bounded by loops of oriented edges).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Brep : Entity
    {
        public Point3D[] Vertices { get; set; }
        public Edge[] Edges { get; set; }
        public Face[] Faces { get; set; }
        public Brep[] Inners { get; set; }
        /// <summary>Distance within which vertices count as one.</summary>
        public double Tolerance { get; set; } = 1e-6;

        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces) : this(vertices, edges, faces, null) { }

        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces, Brep[] inners, double tolerance = 1e-6)
        {
            Vertices = vertices;
            Edges = edges;
            Faces = faces;
            Inners = inners;
            Tolerance = tolerance;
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
            foreach (var s in Faces.Select(f => f.Surface).Where(s => s != null).Distinct()) s.TransformBy(transform);
        }

        protected override IEnumerable<Point3D> GetBoxPoints() => Vertices;

        public override object Clone()
        {
            var edges = Edges.Select(e => new Edge(e.Curve == null ? null : (ICurve)((ICloneable)e.Curve).Clone(), e.StartPointIndex, e.EndPointIndex) { Parents = (int[])e.Parents?.Clone() }).ToArray();
            var faces = Faces.Select(f => new Face((AnalyticSurf)f.Surface?.Clone(), f.Loops.Select(l => new Loop(l.Segments.Select(s => new OrientedEdge(s.CurveIndex, s.Sense)).ToArray()) { Sense = l.Sense }).ToArray(), f.Sense) { Color = f.Color }).ToArray();
            return CopyAttributesTo(new Brep(Vertices.Select(v => (Point3D)v.Clone()).ToArray(), edges, faces, Inners?.Select(b => (Brep)b.Clone()).ToArray(), Tolerance));
        }

        /// <summary>A Brep vertex: a point.</summary>
        [Serializable]
        public class Vertex : Point3D
        {
            public Vertex(double x, double y, double z) : base(x, y, z) { }
            public Vertex(Point3D p) : base(p.X, p.Y, p.Z) { }
            public override object Clone() => new Vertex(X, Y, Z);
        }

        /// <summary>A Brep edge: a curve from one vertex index to another; Parents are the indices of the faces it bounds.</summary>
        [Serializable]
        public class Edge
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
        }

        /// <summary>A use of an edge in a loop; Sense false walks it from end to start.</summary>
        [Serializable]
        public class OrientedEdge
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
        public class Loop
        {
            public OrientedEdge[] Segments { get; set; }
            public bool Sense { get; set; } = true;

            public Loop(OrientedEdge[] segments) { Segments = segments; }
        }

        /// <summary>A face: a surface trimmed by loops (the first is the outer one); Sense false flips its normal.</summary>
        [Serializable]
        public class Face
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
        }
    }
}
