// Stand-in for devDept Eyeshot's Brep (tessellation part): each planar face's outer loop, sampled from its edge curves within the chordal error, cut into triangles by ear clipping in the loop's own plane (holes of faces are not cut out); faces on curved surfaces as a grid over their (u, v) box, as fine as the chordal error asks, trimmed ones as OpenCascade's mesher cuts them.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>How many equal steps over [0, 1] keep the chords of the curve at(t) within the chordal error (their middles
        /// within it of the curve's), doubled from 16 up to 256 at most.</summary>
        static int Steps(Func<double, Point3D> at, double chordalError)
        {
            int n = 16;
            while (n < 256 && Enumerable.Range(0, n).Any(i =>
            {
                Point3D a = at((double)i / n), b = at((i + 1.0) / n);
                return at((i + 0.5) / n).DistanceTo(new Point3D((a.X + b.X) / 2, (a.Y + b.Y) / 2, (a.Z + b.Z) / 2)) > chordalError;
            }))
                n *= 2;
            return n;
        }


        /// <summary>As the four-argument form with no angular tolerance, plain and welded.</summary>
        /// <summary>Area of the faces, measured on their tessellation (chordal error 0.05), and its area-weighted centroid.</summary>
        public double GetArea(out Point3D centroid)
        {
            var m = ConvertToMesh(0.05);
            double area = 0, x = 0, y = 0, z = 0;
            foreach (var t in m.Triangles)
            {
                Point3D a = m.Vertices[t.V1], b = m.Vertices[t.V2], c = m.Vertices[t.V3];
                double ar = 0.5 * Vector3D.Cross(b - a, c - a).Length;
                area += ar;
                x += ar * (a.X + b.X + c.X) / 3;
                y += ar * (a.Y + b.Y + c.Y) / 3;
                z += ar * (a.Z + b.Z + c.Z) / 3;
            }
            centroid = area > 0 ? new Point3D(x / area, y / area, z / area) : new Point3D();
            return area;
        }

        public Mesh ConvertToMesh(double chordalError) => ConvertToMesh(chordalError, 0, Mesh.natureType.Plain, true);

        /// <summary>As the four-argument form, welding the faces' shared vertices.</summary>
        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType nature) => ConvertToMesh(chordalError, angularTolerance, nature, true);

        /// <summary>Triangles keep the loop's direction, so faces whose loops run counter-clockwise seen from outside point outward.</summary>
        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType nature, bool weld)
        {
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (var face in Faces ?? new Face[0])
            {
                // A face that came from OpenCascade keeps the mesher's triangles.
                if (face.KernelMesh != null)
                {
                    int first = vertices.Count;
                    vertices.AddRange(face.KernelMesh.Vertices.Select(v => new Point3D(v.X, v.Y, v.Z)));
                    triangles.AddRange(face.KernelMesh.Triangles.Select(t => new IndexTriangle(first + t.V1, first + t.V2, first + t.V3)));
                    continue;
                }
                // Faces on curved surfaces: a trimmed one as OpenCascade's mesher cuts it along its loops (where its surface has an
                // OpenCascade form), else a grid over the face's (u, v) box, its cells as many along u and v as keep the
                // chordal error along its middle and edge lines (the loops do not cut it).
                if (face.Surface != null && !(face.Surface is PlanarSurf) && face.Parametric != null)
                {
                    var s = face.Parametric[0];
                    var cut = s.IsTrimmed ? KernelTriangles(face) : null;
                    if (cut != null)
                    {
                        int first = vertices.Count;
                        vertices.AddRange(cut.Vertices.Select(v => new Point3D(v.X, v.Y, v.Z)));
                        triangles.AddRange(cut.Triangles.Select(t => new IndexTriangle(first + t.V1, first + t.V2, first + t.V3)));
                        continue;
                    }
                    Point3D At(double u, double v) => s.PointAt(s.DomainU.ParameterAt(u), s.DomainV.ParameterAt(v));
                    int n = new[] { 0, 0.5, 1 }.Max(v => Steps(u => At(u, v), chordalError));
                    int m = new[] { 0, 0.5, 1 }.Max(u => Steps(v => At(u, v), chordalError));
                    int o = vertices.Count;
                    for (int i = 0; i <= n; i++)
                        for (int j = 0; j <= m; j++)
                            vertices.Add(At((double)i / n, (double)j / m));
                    for (int i = 0; i < n; i++)
                        for (int j = 0; j < m; j++)
                        {
                            int a0 = o + i * (m + 1) + j, a1 = a0 + m + 1;
                            if (face.Sense)
                            {
                                triangles.Add(new IndexTriangle(a0, a1, a1 + 1));
                                triangles.Add(new IndexTriangle(a0, a1 + 1, a0 + 1));
                            }
                            else
                            {
                                triangles.Add(new IndexTriangle(a0, a1 + 1, a1));
                                triangles.Add(new IndexTriangle(a0, a0 + 1, a1 + 1));
                            }
                        }
                    continue;
                }
                if (face.Loops == null || face.Loops.Length == 0) continue;
                var loop = LoopPoints(face.Loops[0], chordalError);
                if (loop.Count < 3) continue;
                int offset = vertices.Count;
                vertices.AddRange(loop);
                foreach (var (a, b, c) in EarClip(loop))
                    triangles.Add(new IndexTriangle(offset + a, offset + b, offset + c));
            }
            return new Mesh(nature, vertices, triangles);
        }

        List<Point3D> LoopPoints(Loop loop, double chordalError)
        {
            var pts = new List<Point3D>();
            foreach (var seg in loop.Segments)
            {
                var edge = Edges[seg.CurveIndex];
                var samples = new List<Point3D>();
                if (edge.Curve == null || edge.Curve is Line)
                {
                    samples.Add(Vertices[edge.StartPointIndex]);
                    samples.Add(Vertices[edge.EndPointIndex]);
                }
                else
                {
                    var d = edge.Curve.Domain;
                    int n = Steps(t => edge.Curve.PointAt(d.ParameterAt(t)), chordalError);
                    for (int i = 0; i <= n; i++)
                        samples.Add(edge.Curve.PointAt(d.ParameterAt((double)i / n)));
                }
                if (!seg.Sense) samples.Reverse();
                // Each edge adds all but its last point; the next edge starts there.
                for (int i = 0; i < samples.Count - 1; i++)
                    pts.Add(new Point3D(samples[i]));
            }
            return pts;
        }

        /// <summary>Triangles (as indices into the loop) covering a planar loop.</summary>
        internal static IEnumerable<(int, int, int)> EarClipLoop(List<Point3D> loop) => EarClip(loop);

        static IEnumerable<(int, int, int)> EarClip(List<Point3D> loop)
        {
            // Newell normal: the loop's plane and direction.
            var n = new Vector3D();
            for (int i = 0; i < loop.Count; i++)
            {
                Point3D p = loop[i], q = loop[(i + 1) % loop.Count];
                n.X += (p.Y - q.Y) * (p.Z + q.Z);
                n.Y += (p.Z - q.Z) * (p.X + q.X);
                n.Z += (p.X - q.X) * (p.Y + q.Y);
            }
            var idx = Enumerable.Range(0, loop.Count).ToList();
            int guard = loop.Count * loop.Count;
            while (idx.Count > 3 && guard-- > 0)
            {
                bool cut = false;
                for (int k = 0; k < idx.Count; k++)
                {
                    int a = idx[(k + idx.Count - 1) % idx.Count], b = idx[k], c = idx[(k + 1) % idx.Count];
                    if (Vector3D.Dot(Vector3D.Cross(loop[b] - loop[a], loop[c] - loop[b]), n) <= 0) continue;
                    bool inside = false;
                    foreach (int o in idx)
                        if (o != a && o != b && o != c && InTriangle(loop[o], loop[a], loop[b], loop[c], n)) { inside = true; break; }
                    if (inside) continue;
                    yield return (a, b, c);
                    idx.RemoveAt(k);
                    cut = true;
                    break;
                }
                if (!cut) break;
            }
            if (idx.Count == 3)
                yield return (idx[0], idx[1], idx[2]);
        }

        static bool InTriangle(Point3D p, Point3D a, Point3D b, Point3D c, Vector3D n)
        {
            return Vector3D.Dot(Vector3D.Cross(b - a, p - a), n) >= 0
                && Vector3D.Dot(Vector3D.Cross(c - b, p - b), n) >= 0
                && Vector3D.Dot(Vector3D.Cross(a - c, p - c), n) >= 0;
        }
    }
}
