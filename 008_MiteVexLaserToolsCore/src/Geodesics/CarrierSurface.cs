/*
 * Decides whether a coating mesh is planar and, if so, builds a grid mesh over the plane region it
 * lies on. TryDetect fits a frame through DirectionField.Frame and rejects meshes that stray from
 * the plane by more than the tolerance. It then projects the boundary loops into 2D and keeps the
 * largest one as the outline. BuildMesh tiles the outline's bounding box, widened by the margin,
 * and maps the grid back to 3D through the stored origin and axes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core.Geodesics
{
    /// <summary>
    /// The simple surface a set of coating faces lies on. A plane is detected: all vertices within
    /// the tolerance of the fitted plane. The carrier region is the area inside the outer boundary
    /// loop, holes and gaps included.
    /// </summary>
    public class CarrierSurface
    {
        private readonly Point3D m_Origin;
        /// <summary>
        /// In-plane axes: a 2D point (x, y) maps back to origin + U*x + V*y.
        /// </summary>
        private readonly Vector3D m_U, m_V;
        /// <summary>
        /// Outer boundary in (U, V) coordinates relative to the origin; holes are not stored.
        /// </summary>
        private readonly List<Point2D> m_Outline;

        private CarrierSurface(Point3D origin, Vector3D u, Vector3D v, List<Point2D> outline, double coverage)
        {
            m_Origin = origin;
            m_U = u;
            m_V = v;
            m_Outline = outline;
            Coverage = coverage;
        }

        /// <summary>Share of the carrier region the mesh covers (mesh area / region area).</summary>
        public double Coverage { get; }

        /// <summary>The carrier under the mesh, or null (analysis says why).</summary>
        public static CarrierSurface TryDetect(Mesh mesh, double tolerance, out string analysis)
        {
            analysis = "empty mesh";
            if (mesh == null || mesh.Vertices == null || mesh.Triangles == null || mesh.Triangles.Length == 0)
                return null;
            Point3D c;
            Vector3D g, n;
            // The frame gives a centre c, an in-plane direction g and the normal n used below.
            if (!DirectionField.Frame(mesh, DirectionField.PcaAxis.Major, 0.0, out c, out g, out n, out analysis))
                return null;
            // The largest distance of any vertex from the plane through c with normal n.
            double deviation = mesh.Vertices.Max(p => Math.Abs(Vector3D.Dot(p - c, n)));
            if (deviation > tolerance)
            {
                analysis = string.Format(CultureInfo.InvariantCulture, "not planar (deviation {0:G4} > {1:G4})", deviation, tolerance);
                return null;
            }

            // v is perpendicular to both n and g and completes the in-plane pair with u.
            Vector3D u = g, v = Vector3D.Cross(n, g);
            List<List<int>> loops = MeshSurfaceQuery.BoundaryLoops(mesh);
            if (loops.Count == 0)
            {
                analysis = "no boundary";
                return null;
            }

            Func<Point3D, Point2D> to2D = p => new Point2D(Vector3D.Dot(p - c, u), Vector3D.Dot(p - c, v));
            List<Point2D> outline = null;
            double outlineArea = 0;
            // The loop enclosing the largest absolute area is taken as the outer boundary, because
            // hole loops enclose less.
            foreach (List<int> loop in loops)
            {
                List<Point2D> poly = loop.Select(i => to2D(mesh.Vertices[i])).ToList();
                double area = Math.Abs(PolygonArea(poly));
                if (area > outlineArea)
                {
                    outlineArea = area;
                    outline = poly;
                }
            }

            double meshArea = 0;
            // Each triangle's area is half the length of the cross product of two of its edges.
            foreach (IndexTriangle t in mesh.Triangles)
                meshArea += 0.5 * Vector3D.Cross(mesh.Vertices[t.V2] - mesh.Vertices[t.V1], mesh.Vertices[t.V3] - mesh.Vertices[t.V1]).Length;
            if (outline == null || outlineArea <= 0)
            {
                analysis = "no outer loop";
                return null;
            }

            // Capped at 1: a mesh area of 80 inside an outline of 100 gives 0.8.
            double coverage = Math.Min(1.0, meshArea / outlineArea);
            analysis = string.Format(CultureInfo.InvariantCulture, "plane, deviation {0:G4}, coverage {1:P1} of {2:G4} mm2", deviation, coverage, outlineArea);
            return new CarrierSurface(c, u, v, outline, coverage);
        }

        /// <summary>
        /// Mesh of the carrier region: a grid of the element size over the plane, the squares split
        /// in two, keeping the triangles whose centre lies inside the outer loop or within margin of it.
        /// </summary>
        public Mesh BuildMesh(double elementSize, double margin)
        {
            // The element size is floored at 1e-3, so the grid counts stay finite.
            double h = Math.Max(1e-3, elementSize);
            double x0 = m_Outline.Min(p => p.X) - margin, x1 = m_Outline.Max(p => p.X) + margin;
            double y0 = m_Outline.Min(p => p.Y) - margin, y1 = m_Outline.Max(p => p.Y) + margin;
            // Cell counts round up, so the grid reaches the far edge: a width of 10 with h = 3
            // gives 4 cells.
            int nx = Math.Max(1, (int)Math.Ceiling((x1 - x0) / h)), ny = Math.Max(1, (int)Math.Ceiling((y1 - y0) / h));
            var index = new Dictionary<int, int>();
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            Func<int, int, int> vertex = (i, j) =>
            {
                // Grid corners are shared. Because j never exceeds ny, the key is unique per
                // corner, and a vertex is created only when a kept triangle first uses it.
                int key = i * (ny + 1) + j;
                int id;
                if (!index.TryGetValue(key, out id))
                {
                    id = vertices.Count;
                    index[key] = id;
                    vertices.Add(m_Origin + m_U * (x0 + i * h) + m_V * (y0 + j * h));
                }

                return id;
            };
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    // Each square is split along its (i, j) to (i+1, j+1) diagonal into two
                    // triangles.
                    foreach (var tri in new[] { new[] { (i, j), (i + 1, j), (i + 1, j + 1) }, new[] { (i, j), (i + 1, j + 1), (i, j + 1) } })
                    {
                        // The triangle's centroid in plane coordinates.
                        var centre = new Point2D(x0 + h * (tri[0].Item1 + tri[1].Item1 + tri[2].Item1) / 3.0, y0 + h * (tri[0].Item2 + tri[1].Item2 + tri[2].Item2) / 3.0);
                        if (!Inside(m_Outline, centre) && DistanceToOutline(centre) > margin)
                            continue;
                        triangles.Add(new IndexTriangle(vertex(tri[0].Item1, tri[0].Item2), vertex(tri[1].Item1, tri[1].Item2), vertex(tri[2].Item1, tri[2].Item2)));
                    }
                }

            return triangles.Count > 0 ? new Mesh(vertices, triangles) : null;
        }

        private double DistanceToOutline(Point2D p)
        {
            double best = double.MaxValue;
            for (int i = 0; i < m_Outline.Count; i++)
            {
                // The modulo closes the outline with the edge from the last point back to the
                // first.
                Point2D a = m_Outline[i], b = m_Outline[(i + 1) % m_Outline.Count];
                double dx = b.X - a.X, dy = b.Y - a.Y, len2 = dx * dx + dy * dy;
                // The projection parameter is clamped to the segment; a zero-length edge uses
                // point a.
                double t = len2 > 0 ? Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2)) : 0;
                double ex = a.X + dx * t - p.X, ey = a.Y + dy * t - p.Y;
                best = Math.Min(best, Math.Sqrt(ex * ex + ey * ey));
            }

            return best;
        }

        private static bool Inside(List<Point2D> poly, Point2D p)
        {
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
            {
                // Even-odd test with a ray towards +X. An edge counts only when it straddles p.Y,
                // which also keeps the denominator of the division non-zero.
                if ((poly[i].Y > p.Y) != (poly[j].Y > p.Y) &&
                    p.X < (poly[j].X - poly[i].X) * (p.Y - poly[i].Y) / (poly[j].Y - poly[i].Y) + poly[i].X)
                    inside = !inside;
            }

            return inside;
        }

        private static double PolygonArea(List<Point2D> poly)
        {
            double a = 0;
            for (int i = 0; i < poly.Count; i++)
            {
                Point2D p = poly[i], q = poly[(i + 1) % poly.Count];
                // Shoelace sum; its sign depends on the loop's orientation, which is why the
                // caller takes the absolute value.
                a += p.X * q.Y - q.X * p.Y;
            }

            return 0.5 * a;
        }
    }
}
