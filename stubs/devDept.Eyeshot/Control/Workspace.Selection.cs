// Stand-in for devDept Eyeshot's Workspace, its box and polygon selection: the items of the selection filter inside (enclosed) or
// touching (crossing) a screen rectangle, tested against the frustum the picking rays of its corners bound (a polygon's: the frusta
// of its triangles); the visible ones among them; and the viewport's own selection by the mouse in the select action modes.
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
            int right = rect.Left + Math.Max(1, rect.Width), bottom = rect.Top + Math.Max(1, rect.Height);
            frustum = SelectionFrustum(new[] { new System.Drawing.Point(rect.Left, rect.Top), new System.Drawing.Point(right, rect.Top),
                new System.Drawing.Point(right, bottom), new System.Drawing.Point(rect.Left, bottom) });
            if (frustum == null) return new List<SelectedItem>();
            return RegionItems(new[] { frustum }, kind, selectableOnly, new System.Drawing.Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2));
        }

        /// <summary>The items of the selection filter the frusta take together (seen along the picking ray of the screen point).</summary>
        private List<SelectedItem> RegionItems(IList<PlaneEquation[]> regions, BoxKind kind, bool selectableOnly, System.Drawing.Point look)
        {
            var test = new RegionTest(regions, kind == BoxKind.Enclosed, PickingRay(look).Direction);
            Visit(test, SelectionFilterMode, selectableOnly);
            return test.Found.Where(f => kind != BoxKind.Visible || Spread(f.Seen).Any(piece => piece.Any(IsSeen))).Select(f => f.Item).ToList();
        }

        /// <summary>About 32 of the pieces at most, spread over them.</summary>
        private static IEnumerable<Point3D[]> Spread(List<Point3D[]> pieces) => pieces.Where((p, i) => i % Math.Max(1, pieces.Count / 32) == 0);

        // ---- The viewport's own selection in the select action modes. A press in a pick mode selects the first item under the
        // mouse, in SelectAuto/SelectWindowPolygon too where there is one; else (and in the box modes) a box begins, taken at the
        // release: SelectAuto's from left to right the enclosed items, from right to left the crossing ones, SelectByBox's the
        // crossing, SelectVisibleByBox's the visible ones; a release where the press was picks there. Ctrl toggles the items, else
        // they replace the selection. The items added and removed go to SelectionChanged. (The polygon modes: below.)
        private System.Drawing.Point? m_BoxStart;
        private actionType m_BoxMode;

        private void SelectionMouseDown(MouseEventArgs e)
        {
            m_BoxStart = null;
            if (e.Button != MouseButtons.Left) return;
            var mode = ActionMode;
            if (mode == actionType.SelectByPolygon || mode == actionType.SelectVisibleByPolygon)
            {
                PolygonMouseDown(e, mode);
                return;
            }
            m_Polygon.Clear();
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
                var data = new FrustumParams(frustum, this) { Found = FoundAtTop(found) };
                items = frustum == null ? found : AskingTopEntities(found, selectableOnly, e => e.IsCrossing(data));
            }
            Apply(items, invert, eventArgs);
        }

        // ---- In the polygon modes left presses set the polygon's corners; a press on its first corner (within the pick box) or a
        // double click closes it, with three corners or more, and selects what it takes: SelectByPolygon's crossing items,
        // SelectVisibleByPolygon's visible ones; Ctrl toggles them, as for a box.
        private readonly List<System.Drawing.Point> m_Polygon = new List<System.Drawing.Point>();
        private actionType m_PolygonMode;

        private void PolygonMouseDown(MouseEventArgs e, actionType mode)
        {
            if (mode != m_PolygonMode) m_Polygon.Clear();
            m_PolygonMode = mode;
            if (m_Polygon.Count >= 3 && (e.Clicks > 1 || PickBox(m_Polygon[0]).Contains(e.Location)))
            {
                var polygon = m_Polygon.Select(p => new Point2D(p.X, p.Y)).ToList();
                m_Polygon.Clear();
                var args = new SelectionChangedEventArgs();
                bool toggle = (ModifierKeys & Keys.Control) != 0;
                if (mode == actionType.SelectVisibleByPolygon) ProcessSelectionByPolygonVisibleOnly(polygon, toggle, args);
                else ProcessSelectionByPolygon(polygon, toggle, args);
                OnSelectionChanged(args);
            }
            else if (m_Polygon.Count == 0 || !PickBox(m_Polygon[m_Polygon.Count - 1]).Contains(e.Location)) m_Polygon.Add(e.Location);
        }

        /// <summary>Selects the items of the filter inside or crossing the polygon (mouse pixels); invert toggles them, else they replace the selection.</summary>
        public virtual void ProcessSelectionByPolygon(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs) =>
            SelectByPolygon(selectionPolygon, BoxKind.Crossing, invert, eventArgs);

        /// <summary>Selects the items of the filter wholly inside the polygon, as ProcessSelectionByPolygon.</summary>
        public virtual void ProcessSelectionByPolygonEnclosed(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs) =>
            SelectByPolygon(selectionPolygon, BoxKind.Enclosed, invert, eventArgs);

        /// <summary>Selects the items of the filter seen in the polygon, as ProcessSelectionByPolygon.</summary>
        public virtual void ProcessSelectionByPolygonVisibleOnly(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs) =>
            SelectByPolygon(selectionPolygon, BoxKind.Visible, invert, eventArgs);

        /// <summary>
        /// The selection of a polygon (of three corners or more; else nothing is done): the items the frusta of its triangles take
        /// together. Each entity shown at the top is asked itself whether the polygon takes it (Entity.IsCrossingScreenPolygon, with
        /// the polygon in WorldToScreen's pixels, y from the bottom): a point cloud editor selects its own points there.
        /// </summary>
        private void SelectByPolygon(List<Point2D> polygon, BoxKind kind, bool invert, SelectionChangedEventArgs eventArgs)
        {
            if (polygon.Count < 3) return;
            var corners = polygon.Select(p => new System.Drawing.Point((int)Math.Round(p.X), (int)Math.Round(p.Y))).ToList();
            var regions = Triangles(corners).Select(SelectionFrustum).ToList();
            var found = regions.Count == 0 || regions.Contains(null) ? new List<SelectedItem>() : RegionItems(regions, kind, true, corners[0]);
            var data = new ScreenPolygonParams(polygon.Select(p => new Point2D(p.X, Height - p.Y)).ToList(), this) { Found = FoundAtTop(found) };
            Apply(AskingTopEntities(found, true, e => e.IsCrossingScreenPolygon(data)), invert, eventArgs);
        }

        /// <summary>
        /// The polygon cut into triangles (of some area) by ear clipping: a corner turning as the polygon turns, with no other corner
        /// in its triangle, is cut off in turn (where none is, as in a polygon crossing itself, the first corner).
        /// </summary>
        private static List<System.Drawing.Point[]> Triangles(List<System.Drawing.Point> polygon)
        {
            var rest = new List<System.Drawing.Point>(polygon);
            double turn = Enumerable.Range(0, rest.Count).Sum(i => Cross(System.Drawing.Point.Empty, rest[i], rest[(i + 1) % rest.Count]));
            var triangles = new List<System.Drawing.Point[]>();
            while (rest.Count >= 3)
            {
                int n = rest.Count;
                bool IsEar(int i) => Cross(rest[(i + n - 1) % n], rest[i], rest[(i + 1) % n]) * turn > 0 && !Enumerable.Range(0, n).Any(j =>
                    j != i && j != (i + n - 1) % n && j != (i + 1) % n && Cross(rest[(i + n - 1) % n], rest[i], rest[j]) * turn >= 0 &&
                    Cross(rest[i], rest[(i + 1) % n], rest[j]) * turn >= 0 && Cross(rest[(i + 1) % n], rest[(i + n - 1) % n], rest[j]) * turn >= 0);
                int ear = Enumerable.Range(0, n).Where(IsEar).DefaultIfEmpty(0).First();
                var triangle = new[] { rest[(ear + n - 1) % n], rest[ear], rest[(ear + 1) % n] };
                if (Cross(triangle[0], triangle[1], triangle[2]) != 0) triangles.Add(triangle);
                rest.RemoveAt(ear);
            }
            return triangles;
        }

        /// <summary>Twice the signed area of the triangle abc.</summary>
        private static double Cross(System.Drawing.Point a, System.Drawing.Point b, System.Drawing.Point c) => (double)(b.X - a.X) * (c.Y - a.Y) - (double)(b.Y - a.Y) * (c.X - a.X);

        /// <summary>The items found at the top (no block reference above them).</summary>
        private static ISet<ISelectableItem> FoundAtTop(List<SelectedItem> found) => new HashSet<ISelectableItem>(found.Where(i => i.Parents.Count == 0).Select(i => i.Item));

        /// <summary>The items found, but that each entity shown at the top is asked itself whether the region takes it.</summary>
        private List<SelectedItem> AskingTopEntities(List<SelectedItem> found, bool selectableOnly, Func<Entity, bool> takes)
        {
            var top = new HashSet<Entity>(Entities);
            var items = found.Where(i => i.Parents.Count > 0 || !(i.Item is Entity e && top.Contains(e))).ToList();
            items.AddRange(Entities.Where(e => e.Visible && (!selectableOnly || e.Selectable) && takes(e)).Select(e => new SelectedItem(e)));
            return items;
        }

        /// <summary>The items chosen selected (invert: toggled; else they replace the selection), those added and removed put in the event's lists.</summary>
        private void Apply(List<SelectedItem> items, bool invert, SelectionChangedEventArgs eventArgs)
        {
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
        /// The frustum under the convex screen polygon: its sides through the picking rays of the corners, and the camera's near and
        /// far planes; each plane's normal points inwards (a point is inside where no plane's value is negative). Null where the view
        /// gives no ray.
        /// </summary>
        private PlaneEquation[] SelectionFrustum(IList<System.Drawing.Point> corners)
        {
            var rays = corners.Select(PickingRay).ToArray();
            if (rays.Any(r => r == null)) return null;
            var centre = new Point3D(rays.Average(r => r.P0.X + r.P1.X) / 2, rays.Average(r => r.P0.Y + r.P1.Y) / 2, rays.Average(r => r.P0.Z + r.P1.Z) / 2);
            var camera = ActiveViewport.Camera;
            var planes = new List<(Point3D Origin, Vector3D Normal)> { (camera.NearPlane.Origin, camera.NearPlane.AxisZ), (camera.FarPlane.Origin, camera.FarPlane.AxisZ) };
            for (int i = 0; i < rays.Length; i++)
                planes.Add((rays[i].P0, Vector3D.Cross(rays[i].P1 - rays[i].P0, rays[(i + 1) % rays.Length].P0 - rays[i].P0)));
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
            private readonly IList<PlaneEquation[]> m_Regions;
            private readonly bool m_Enclosed;
            private readonly Vector3D m_ViewDirection;

            public RegionTest(IList<PlaneEquation[]> regions, bool enclosed, Vector3D viewDirection) { m_Regions = regions; m_Enclosed = enclosed; m_ViewDirection = viewDirection; }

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
                    if (m_Enclosed && m_Regions.Count == 1 && !piece.All(p => m_Regions[0].All(eq => eq.SignedDistance(p) >= -Eps))) { all = false; break; }
                    var parts = m_Regions.Select(planes => planes.Aggregate(piece.ToList(), Clip)).Where(inside => inside.Count > 0).ToList();
                    // Several regions (a polygon's triangles, meeting at their sides) enclose a piece when its parts in them make it whole.
                    if (m_Enclosed && m_Regions.Count > 1 && (parts.Count == 0 || parts.Sum(inside => Measure(inside, piece.Length)) < Measure(piece, piece.Length) * (1 - 1e-6))) { all = false; break; }
                    if (parts.Count == 0) continue;
                    any = true;
                    // The parts inside with their middles, where they may be seen.
                    if (shown) seen.AddRange(parts.Select(inside => inside.Concat(new[] { new Point3D(inside.Average(p => p.X), inside.Average(p => p.Y), inside.Average(p => p.Z)) }).ToArray()));
                }
                if (any && (all || !m_Enclosed)) Found.Add((item, seen));
            }

            /// <summary>The size of a piece of so many corners, or of a part Clip gave of it: a segment's length (half the way round), a triangle's area.</summary>
            private static double Measure(IList<Point3D> part, int corners)
            {
                if (corners == 2) return Enumerable.Range(0, part.Count).Sum(i => part[i].DistanceTo(part[(i + 1) % part.Count])) / 2;
                var twice = new Vector3D(0, 0, 0);
                for (int i = 1; i + 1 < part.Count; i++) twice = twice + Vector3D.Cross(part[i] - part[0], part[i + 1] - part[0]);
                return twice.Length / 2;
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
