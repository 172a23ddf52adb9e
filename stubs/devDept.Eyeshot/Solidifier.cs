// Stand-in for devDept Eyeshot's Solidifier: stitches surfaces into one Brep body. Surfaces whose boundary loops meet are joined
// along them: loop pieces with the same ends (within the tolerance) and the same middle point become one shared edge, each face
// keeps its surface and faces the way its outer loop runs about it. Gaps between surfaces are not closed (healing needs a
// modelling kernel): such boundaries stay open edges, which the Log reports.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public class Solidifier
    {
        public Solidifier(IList<Surface> surfaces, double tolerance = 0)
        {
            Surfaces = surfaces;
            Tolerance = tolerance;
        }

        public IList<Surface> Surfaces { get; }

        public double Tolerance { get; }

        public Brep Result { get; private set; }

        /// <summary>What the last DoWork reported.</summary>
        public string Log { get; private set; }

        public void DoWork()
        {
            Result = null;
            Log = null;
            double tol = Math.Max(Tolerance, 1e-6);
            var vertices = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var faces = new List<Brep.Face>();
            int VertexAt(Point3D p)
            {
                int i = vertices.FindIndex(v => v.DistanceTo(p) <= tol);
                if (i >= 0) return i;
                vertices.Add(new Brep.Vertex(p));
                return vertices.Count - 1;
            }
            Brep.OrientedEdge EdgeOf(ICurve piece)
            {
                int s = VertexAt(piece.StartPoint), e = VertexAt(piece.EndPoint);
                double tm = piece.Domain.Mid;
                var mid = piece.PointAt(tm);
                for (int k = 0; k < edges.Count; k++)
                {
                    var edge = edges[k];
                    if (!((edge.StartPointIndex == s && edge.EndPointIndex == e) || (edge.StartPointIndex == e && edge.EndPointIndex == s))) continue;
                    if (!edge.Curve.ClosestPointTo(mid, out double t) || edge.Curve.PointAt(t).DistanceTo(mid) > tol) continue;
                    return new Brep.OrientedEdge(k, Vector3D.Dot(edge.Curve.TangentAt(t), piece.TangentAt(tm)) > 0);
                }
                edges.Add(new Brep.Edge((ICurve)((ICloneable)piece).Clone(), s, e));
                return new Brep.OrientedEdge(edges.Count - 1, true);
            }
            foreach (var surface in Surfaces.Where(s => s?.Geometry != null))
            {
                var loops = surface.ExtractLoops3D();
                if (loops.Length == 0) continue;
                var faceLoops = loops.Select(l => new Brep.Loop(Pieces(l).Where(p => !p.IsPoint).Select(EdgeOf).ToArray())).ToArray();
                faces.Add(new Brep.Face((AnalyticSurf)surface.Geometry.Clone(), faceLoops, RunsCounterClockwise(surface.Geometry, loops[0])) { Color = surface.Color });
            }
            if (faces.Count == 0)
            {
                Log = "No surface with boundary loops to stitch.";
                return;
            }
            Result = new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray());
            Result.Rebuild(tol, true);
            // An edge that two loop pieces use (of two faces, or a seam of one) is shared.
            var uses = new int[edges.Count];
            foreach (var f in faces) foreach (var l in f.Loops) foreach (var s in l.Segments) uses[s.CurveIndex]++;
            int open = uses.Count(u => u < 2);
            if (open > 0) Log = open + " edges bound one surface only: the body is open there.";
        }

        static IEnumerable<ICurve> Pieces(ICurve loop) => loop is CompositeCurve cc ? cc.CurveList.SelectMany(Pieces) : new[] { loop };

        /// <summary>Whether the loop runs counter-clockwise in the surface's (u, v), that is about the surface's normal.</summary>
        static bool RunsCounterClockwise(AnalyticSurf surface, ICurve loop)
        {
            // Angles of a surface closed in u (cylinder, cone) are unwrapped along the loop.
            bool angularU = surface.PointAt(0.5 + 2 * Math.PI, 0.5).DistanceTo(surface.PointAt(0.5, 0.5)) < 1e-9;
            var uv = new List<Point2D>();
            foreach (var piece in Pieces(loop))
                for (int i = 0; i < 16; i++)
                {
                    surface.Project(piece.PointAt(piece.Domain.ParameterAt(i / 16.0)), out double u, out double v);
                    if (angularU && uv.Count > 0)
                        while (Math.Abs(u - uv[uv.Count - 1].X) > Math.PI) u += u < uv[uv.Count - 1].X ? 2 * Math.PI : -2 * Math.PI;
                    uv.Add(new Point2D(u, v));
                }
            double area = 0;
            for (int i = 0; i < uv.Count; i++)
            {
                Point2D p = uv[i], q = uv[(i + 1) % uv.Count];
                area += p.X * q.Y - q.X * p.Y;
            }
            return area > 0;
        }
    }
}
