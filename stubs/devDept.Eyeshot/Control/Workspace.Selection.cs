// Stand-in for devDept Eyeshot's Workspace, its box selection: the items of the selection filter inside (enclosed) or touching
// (crossing) a screen rectangle, tested against the frustum the picking rays of its corners bound; the visible ones among them;
// and the viewport's own selection by the mouse in the select action modes.
using System;
using System.Collections.Generic;
using Rectangle = System.Drawing.Rectangle;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        /// <summary>The items of the selection filter touching the rectangle where they are seen: not behind a surface nearer the viewer.</summary>
        public SelectedItem[] GetAllVisibleItems(Rectangle rect, bool selectableOnly = true) => BoxItems(rect, BoxKind.Visible, selectableOnly, out _).ToArray();

        /// <summary>The items of the selection filter wholly inside the rectangle (the first only when asked).</summary>
        public SelectedItem[] GetEnclosedEntities(Rectangle rect, bool firstOnly, out bool wasStopped, bool selectableOnly = true)
        {
            wasStopped = false;
            return BoxItems(rect, BoxKind.Enclosed, selectableOnly, out _).Take(firstOnly ? 1 : int.MaxValue).ToArray();
        }

        /// <summary>The items of the selection filter inside or crossing the rectangle (the first only when asked).</summary>
        public SelectedItem[] GetCrossingEntities(Rectangle rect, bool firstOnly, out bool wasStopped, bool selectableOnly = true)
        {
            wasStopped = false;
            return BoxItems(rect, BoxKind.Crossing, selectableOnly, out _).Take(firstOnly ? 1 : int.MaxValue).ToArray();
        }

        private enum BoxKind { Enclosed, Crossing, Visible }

        /// <summary>The items of the selection filter the rectangle takes, with the frustum it was tested against (null, and no items, where the view gives none).</summary>
        private List<SelectedItem> BoxItems(Rectangle rect, BoxKind kind, bool selectableOnly, out PlaneEquation[] frustum)
        {
            frustum = SelectionFrustum(rect);
            if (frustum == null) return new List<SelectedItem>();
            var test = new RegionTest(frustum, kind == BoxKind.Enclosed, PickingRay(new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2)).Direction);
            Visit(test, SelectionFilterMode, selectableOnly);
            return test.Found.Where(f => kind != BoxKind.Visible || Spread(f.Seen).Any(piece => piece.Any(IsSeen))).Select(f => f.Item).ToList();
        }

        /// <summary>About 32 of the pieces at most, spread over them.</summary>
        private static IEnumerable<Point3D[]> Spread(List<Point3D[]> pieces) => pieces.Where((p, i) => i % Math.Max(1, pieces.Count / 32) == 0);

        // ---- The viewport's own selection in the select action modes. A press in a pick mode selects the first item under the
        // mouse, in SelectAuto/SelectWindowPolygon too where there is one; else (and in the box modes) a box begins, taken at the
        // release: SelectAuto's from left to right the enclosed items, from right to left the crossing ones, SelectByBox's the
        // crossing, SelectVisibleByBox's the visible ones; a release where the press was picks there. Ctrl toggles the items, else
        // they replace the selection. The items added and removed go to SelectionChanged.
        private System.Drawing.Point? m_BoxStart;
        private actionType m_BoxMode;

        private void SelectionMouseDown(MouseEventArgs e)
        {
            m_BoxStart = null;
            if (e.Button != MouseButtons.Left) return;
            var mode = ActionMode;
            bool auto = mode == actionType.SelectAuto || mode == actionType.SelectWindowPolygon;
            if (mode == actionType.SelectByPick || mode == actionType.SelectVisibleByPick || mode == actionType.SelectVisibleByPickBox ||
                mode == actionType.SelectVisibleByPickDynamic || auto && Pick(e.Location, true).Count > 0)
                SelectAndTell(PickBox(e.Location), true, BoxKind.Crossing);
            else if (auto || mode == actionType.SelectByBox || mode == actionType.SelectVisibleByBox)
            {
                m_BoxStart = e.Location;
                m_BoxMode = mode;
            }
        }

        private void SelectionMouseUp(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || m_BoxStart == null) return;
            var start = m_BoxStart.Value;
            m_BoxStart = null;
            if (Math.Abs(e.X - start.X) <= PickBoxSize && Math.Abs(e.Y - start.Y) <= PickBoxSize)
                SelectAndTell(PickBox(e.Location), m_BoxMode != actionType.SelectVisibleByBox, m_BoxMode == actionType.SelectVisibleByBox ? BoxKind.Visible : BoxKind.Crossing);
            else
                SelectAndTell(Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y)), false,
                    m_BoxMode == actionType.SelectVisibleByBox ? BoxKind.Visible : m_BoxMode == actionType.SelectByBox || e.X < start.X ? BoxKind.Crossing : BoxKind.Enclosed);
        }

        private Rectangle PickBox(System.Drawing.Point p) => new Rectangle(p.X - PickBoxSize / 2, p.Y - PickBoxSize / 2, Math.Max(1, PickBoxSize), Math.Max(1, PickBoxSize));

        private void SelectAndTell(Rectangle rect, bool firstOnly, BoxKind kind)
        {
            var args = new SelectionChangedEventArgs();
            bool toggle = (ModifierKeys & Keys.Control) != 0;
            if (kind == BoxKind.Enclosed) ProcessSelectionEnclosed(rect, firstOnly, toggle, args);
            else if (kind == BoxKind.Visible) ProcessSelectionVisibleOnly(rect, firstOnly, toggle, args);
            else ProcessSelection(rect, firstOnly, toggle, args);
            OnSelectionChanged(args);
        }

        /// <summary>Selects the items of the filter crossing the box (the first under its centre when firstOnly); invert toggles them, else they replace the selection.</summary>
        public virtual void ProcessSelection(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly = true) =>
            Select(selectionBox, firstOnly, BoxKind.Crossing, invert, eventArgs, selectableOnly);

        /// <summary>Selects the items of the filter wholly inside the box (the first under its centre when firstOnly), as ProcessSelection.</summary>
        public virtual void ProcessSelectionEnclosed(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs) =>
            Select(selectionBox, firstOnly, BoxKind.Enclosed, invert, eventArgs, true);

        /// <summary>Selects the items of the filter seen in the box (the first under its centre when firstOnly), as ProcessSelection.</summary>
        public virtual void ProcessSelectionVisibleOnly(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly = true, bool temporarySelection = false) =>
            Select(selectionBox, firstOnly, BoxKind.Visible, invert, eventArgs, selectableOnly);

        /// <summary>
        /// The selection of a box: the first item under its centre, or the items it takes. Each entity shown at the top is asked
        /// itself whether the box takes it (Entity.IsCrossing, by default whether it is among those items): a point cloud editor
        /// selects its own points there. The items added and removed are put in the event's lists.
        /// </summary>
        private void Select(Rectangle rect, bool firstOnly, BoxKind kind, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly)
        {
            List<SelectedItem> items;
            if (firstOnly) items = Pick(new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2), selectableOnly).Take(1).Select(h => h.Item).ToList();
            else
            {
                var found = BoxItems(rect, kind, selectableOnly, out PlaneEquation[] frustum);
                var top = new HashSet<Entity>(Entities);
                items = found.Where(i => i.Parents.Count > 0 || !(i.Item is Entity e && top.Contains(e))).ToList();
                if (frustum != null)
                {
                    var data = new FrustumParams(frustum, this) { Found = new HashSet<ISelectableItem>(found.Where(i => i.Parents.Count == 0).Select(i => i.Item)) };
                    items.AddRange(Entities.Where(e => e.Visible && (!selectableOnly || e.Selectable) && e.IsCrossing(data)).Select(e => new SelectedItem(e)));
                }
            }
            var chosen = items.GroupBy(i => i.Item).Select(g => g.First()).ToList();
            if (!invert)
                foreach (var selected in SelectedItems().Where(s => !chosen.Any(c => c.Item == s.Item)))
                {
                    selected.Select(false);
                    eventArgs.RemovedItems.Add(selected);
                }
            foreach (var item in chosen)
            {
                bool on = !invert || !item.Item.Selected;
                if (item.Item.Selected == on) continue;
                item.Select(on);
                (on ? eventArgs.AddedItems : eventArgs.RemovedItems).Add(item);
            }
        }

        /// <summary>The selected items among those shown (whole entities; while a sketch is edited its curves and points too).</summary>
        private List<SelectedItem> SelectedItems()
        {
            var test = new SelectedTest();
            Visit(test, selectionFilterType.Entity, false);
            return test.Items.GroupBy(i => i.Item).Select(g => g.First()).ToList();
        }

        private sealed class SelectedTest : ItemTest
        {
            public List<SelectedItem> Items { get; } = new List<SelectedItem>();

            private void Add(SelectedItem item) { if (item.Item.Selected) Items.Add(item); }
            public override void Point(SelectedItem item, Point3D p) => Add(item);
            public override void Curve(SelectedItem item, ICurve curve, Transformation toWorld) => Add(item);
            public override void Points(SelectedItem item, IEnumerable<Point3D> points) => Add(item);
            public override void Triangles(SelectedItem item, IEnumerable<Mesh> meshes, Transformation toWorld) => Add(item);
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
