// Stand-in for devDept Eyeshot's Workspace, its box selection: the items of the selection filter inside (enclosed) or touching
// (crossing) a screen rectangle, tested against the frustum the picking rays of its corners bound; the visible ones among them.
using System;
using System.Collections.Generic;
using Rectangle = System.Drawing.Rectangle;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        /// <summary>The items of the selection filter touching the rectangle where they are seen: not behind a surface nearer the viewer.</summary>
        public SelectedItem[] GetAllVisibleItems(Rectangle rect, bool selectableOnly = true) =>
            BoxTest(rect, false, selectableOnly)?.Found.Where(f => Spread(f.Seen).Any(piece => piece.Any(IsSeen))).Select(f => f.Item).ToArray() ?? new SelectedItem[0];

        /// <summary>About 32 of the pieces at most, spread over them.</summary>
        private static IEnumerable<Point3D[]> Spread(List<Point3D[]> pieces) => pieces.Where((p, i) => i % Math.Max(1, pieces.Count / 32) == 0);

        /// <summary>The items of the selection filter wholly inside the rectangle (the first only when asked).</summary>
        public SelectedItem[] GetEnclosedEntities(Rectangle rect, bool firstOnly, out bool wasStopped, bool selectableOnly = true) => BoxItems(rect, true, firstOnly, out wasStopped, selectableOnly);

        /// <summary>The items of the selection filter inside or crossing the rectangle (the first only when asked).</summary>
        public SelectedItem[] GetCrossingEntities(Rectangle rect, bool firstOnly, out bool wasStopped, bool selectableOnly = true) => BoxItems(rect, false, firstOnly, out wasStopped, selectableOnly);

        private SelectedItem[] BoxItems(Rectangle rect, bool enclosed, bool firstOnly, out bool wasStopped, bool selectableOnly)
        {
            wasStopped = false;
            var items = BoxTest(rect, enclosed, selectableOnly)?.Found.Select(f => f.Item) ?? new SelectedItem[0];
            return (firstOnly ? items.Take(1) : items).ToArray();
        }

        private RegionTest BoxTest(Rectangle rect, bool enclosed, bool selectableOnly)
        {
            var frustum = SelectionFrustum(rect);
            if (frustum == null) return null;
            var test = new RegionTest(frustum, enclosed, PickingRay(new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2)).Direction);
            Visit(test, SelectionFilterMode, selectableOnly);
            return test;
        }

        /// <summary>
        /// The frustum under the screen rectangle: its four sides through the picking rays of the corners, and the camera's near and
        /// far planes; each plane's normal points inwards (a point is inside where no plane's value is negative). Null where the view
        /// gives no ray.
        /// </summary>
        private PlaneEquation[] SelectionFrustum(Rectangle rect)
        {
            var corners = new[] { new System.Drawing.Point(rect.Left, rect.Top), new System.Drawing.Point(rect.Left + Math.Max(1, rect.Width), rect.Top),
                new System.Drawing.Point(rect.Left + Math.Max(1, rect.Width), rect.Top + Math.Max(1, rect.Height)), new System.Drawing.Point(rect.Left, rect.Top + Math.Max(1, rect.Height)) };
            var rays = corners.Select(PickingRay).ToArray();
            if (rays.Any(r => r == null)) return null;
            var centre = new Point3D(rays.Average(r => r.P0.X + r.P1.X) / 2, rays.Average(r => r.P0.Y + r.P1.Y) / 2, rays.Average(r => r.P0.Z + r.P1.Z) / 2);
            var camera = ActiveViewport.Camera;
            var planes = new List<(Point3D Origin, Vector3D Normal)> { (camera.NearPlane.Origin, camera.NearPlane.AxisZ), (camera.FarPlane.Origin, camera.FarPlane.AxisZ) };
            for (int i = 0; i < 4; i++)
                planes.Add((rays[i].P0, Vector3D.Cross(rays[i].P1 - rays[i].P0, rays[(i + 1) % 4].P0 - rays[i].P0)));
            return planes.Select(p => Vector3D.Dot(p.Normal, centre - p.Origin) >= 0 ? new PlaneEquation(p.Origin, p.Normal) : new PlaneEquation(p.Origin, -p.Normal)).ToArray();
        }

        /// <summary>Whether the world point is in view where it lies: no surface (body, mesh, quad) nearer the viewer along its picking ray.</summary>
        private bool IsSeen(Point3D point)
        {
            var screen = WorldToScreen(point);
            var ray = PickingRay(new System.Drawing.Point((int)Math.Round(screen.X), (int)Math.Round(Height - screen.Y)));
            if (ray == null) return false;
            // The ray of that pixel moved to pass through the point itself.
            var d = ray.Direction;
            var start = point - d * Vector3D.Dot(point - ray.P0, d);
            var test = new RayTest(new Segment3D(start, start + (ray.P1 - ray.P0)), 0);
            Visit(test, selectionFilterType.Entity, false);
            double depth = point.DistanceTo(start), eps = 1e-6 * (1 + depth);
            return !test.Hits.Any(h => (h.Item.Item is Brep || h.Item.Item is Mesh || h.Item.Item is Quad) && h.Depth < depth - eps);
        }

        /// <summary>
        /// A selection frustum's test: an item is found when all its pieces (points, the segments of its polyline, its triangles)
        /// lie inside (enclosed), or when a piece reaches inside (crossing). With each found item go the parts of its pieces inside,
        /// but those of triangles seen edge-on (they show nothing), to tell whether it is seen there.
        /// </summary>
        private sealed class RegionTest : ItemTest
        {
            private const double Eps = 1e-9;
            private readonly PlaneEquation[] m_Planes;
            private readonly bool m_Enclosed;
            private readonly Vector3D m_ViewDirection;

            public RegionTest(PlaneEquation[] planes, bool enclosed, Vector3D viewDirection) { m_Planes = planes; m_Enclosed = enclosed; m_ViewDirection = viewDirection; }

            public List<(SelectedItem Item, List<Point3D[]> Seen)> Found { get; } = new List<(SelectedItem, List<Point3D[]>)>();

            public override void Point(SelectedItem item, Point3D p) => Test(item, new[] { (new[] { p }, true) });

            public override void Curve(SelectedItem item, ICurve curve, Transformation toWorld)
            {
                if (curve is Point pt) { Point(item, toWorld * pt.Position); return; }
                int n = curve is Line ? 1 : 256;
                var points = Enumerable.Range(0, n + 1).Select(i => toWorld * curve.PointAt(curve.Domain.ParameterAt((double)i / n))).ToArray();
                Test(item, Enumerable.Range(0, n).Select(i => (new[] { points[i], points[i + 1] }, true)));
            }

            public override void Points(SelectedItem item, IEnumerable<Point3D> points) => Test(item, points.Select(p => (new[] { p }, true)));

            public override void Triangles(SelectedItem item, IEnumerable<Mesh> meshes, Transformation toWorld) =>
                Test(item, meshes.Where(m => m != null).SelectMany(m => m.Triangles.Select(t =>
                {
                    var corners = new[] { m.Vertices[t.V1], m.Vertices[t.V2], m.Vertices[t.V3] }.Select(v => toWorld * v).ToArray();
                    var normal = Vector3D.Cross(corners[1] - corners[0], corners[2] - corners[0]);
                    return (corners, Math.Abs(Vector3D.Dot(normal, m_ViewDirection)) > 1e-9 * normal.Length);
                })));

            private void Test(SelectedItem item, IEnumerable<(Point3D[] Piece, bool Shown)> pieces)
            {
                var seen = new List<Point3D[]>();
                bool all = true, any = false;
                foreach (var (piece, shown) in pieces)
                {
                    if (m_Enclosed && !piece.All(p => m_Planes.All(eq => eq.SignedDistance(p) >= -Eps))) { all = false; break; }
                    var inside = m_Planes.Aggregate(piece.ToList(), Clip);
                    if (inside.Count == 0) continue;
                    any = true;
                    // The part inside with its middle, where it may be seen.
                    if (shown) seen.Add(inside.Concat(new[] { new Point3D(inside.Average(p => p.X), inside.Average(p => p.Y), inside.Average(p => p.Z)) }).ToArray());
                }
                if (any && (all || !m_Enclosed)) Found.Add((item, seen));
            }

            /// <summary>The part of the polygon (a point, a segment or a triangle) on the inner side of the plane (Sutherland-Hodgman).</summary>
            private static List<Point3D> Clip(List<Point3D> polygon, PlaneEquation plane)
            {
                if (polygon.Count == 1) return plane.SignedDistance(polygon[0]) >= -Eps ? polygon : new List<Point3D>();
                var result = new List<Point3D>();
                for (int i = 0; i < polygon.Count; i++)
                {
                    Point3D prev = polygon[(i + polygon.Count - 1) % polygon.Count], cur = polygon[i];
                    double dp = plane.SignedDistance(prev), dc = plane.SignedDistance(cur);
                    if ((dp < -Eps) != (dc < -Eps)) result.Add(prev + (cur - prev) * (dp / (dp - dc)));
                    if (dc >= -Eps) result.Add(cur);
                }
                return result;
            }
        }
    }
}
