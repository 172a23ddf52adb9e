// Stand-in for devDept Eyeshot's Workspace, its picking: what lies under a screen point, found along the ray the plain view
// casts through it (ScreenToPlane onto the camera's near and far planes, as the picking ray of the viewport) within the pick box.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        /// <summary>The item under the cursor nearest the viewer; null for none.</summary>
        public SelectedItem GetItemUnderMouseCursor(System.Drawing.Point p, bool firstOnly = false) => Pick(p, true).FirstOrDefault()?.Item;

        /// <summary>The index in Entities of the entity under the cursor, -1 for none.</summary>
        public int GetEntityUnderMouseCursor(System.Drawing.Point p) => GetItemUnderMouseCursor(p, true)?.Item is Entity e ? Entities.IndexOf(e) : -1;

        /// <summary>The item under the cursor nearest the viewer and the world point hit on it.</summary>
        public SelectedItem GetItemUnderMouseCursor(System.Drawing.Point p, out Point3D hitPoint)
        {
            var hit = Pick(p, true).FirstOrDefault();
            hitPoint = hit?.Point;
            return hit?.Item;
        }

        /// <summary>Every item under the cursor, nearest the viewer first.</summary>
        public SelectedItem[] GetAllItemsUnderMouseCursor(System.Drawing.Point p, bool firstOnly = false) => Pick(p, true).Select(h => h.Item).ToArray();

        /// <summary>How many triangles of the item the ray under the cursor crosses, the nearest hit and its triangle.</summary>
        public int FindClosestTriangle(SelectedItem item, System.Drawing.Point p, out Point3D hitPoint, out int triangleIndex)
        {
            var hits = FindClosestTriangle(item, p);
            hitPoint = hits.FirstOrDefault()?.IntersectionPoint;
            triangleIndex = hits.FirstOrDefault()?.TriangleIndex ?? -1;
            return hits.Count;
        }

        /// <summary>The triangles of the item (placed by its block references) the ray under the cursor crosses, nearest first.</summary>
        public List<HitTriangle> FindClosestTriangle(SelectedItem item, System.Drawing.Point p)
        {
            var ray = PickingRay(p);
            if (ray == null || item == null) return new List<HitTriangle>();
            var toWorld = PlacementOf(item.Parents.Reverse());
            var hits = item.Item is Brep brep ? brep.FindClosestTriangle(toWorld, ray) : item.Item is Mesh mesh ? mesh.FindClosestTriangle(toWorld, ray) : new List<HitTriangle>();
            if (item is SelectedFace face && item.Item is Brep) hits = hits.Where(h => h.FaceIndex == face.Index).ToList();
            return hits;
        }

        /// <summary>The ray under the screen point, from the camera's near plane to its far plane; null when the view gives none.</summary>
        internal Segment3D PickingRay(System.Drawing.Point p)
        {
            var camera = ActiveViewport.Camera;
            if (!ScreenToPlane(p, camera.NearPlane, out Point3D near) || !ScreenToPlane(p, camera.FarPlane, out Point3D far)) return null;
            return new Segment3D(near, far);
        }

        /// <summary>The placement of block references given from the outermost in.</summary>
        private Transformation PlacementOf(IEnumerable<BlockReference> outermostFirst)
        {
            Transformation t = new Identity();
            foreach (var br in outermostFirst) t = t * br.Transformation;
            return t;
        }

        private sealed class PickHit
        {
            public SelectedItem Item;
            public Point3D Point;
            /// <summary>Distance along the ray from the viewer.</summary>
            public double Depth;
        }

        /// <summary>The items under the screen point by the selection filter (as Visit hands them), nearest the viewer first.</summary>
        private List<PickHit> Pick(System.Drawing.Point p, bool selectableOnly, selectionFilterType? filter = null)
        {
            var ray = PickingRay(p);
            if (ray == null) return new List<PickHit>();
            var test = new RayTest(ray, Math.Max(1, PickBoxSize) / 2.0);
            Visit(test, filter ?? SelectionFilterMode, selectableOnly);
            return test.Hits.OrderBy(h => h.Depth).ToList();
        }

        /// <summary>What the shown items are tested against, item by item: the picking ray, or a selection region (Workspace.Selection.cs).</summary>
        private abstract class ItemTest
        {
            public abstract void Point(SelectedItem item, Point3D p);
            public abstract void Curve(SelectedItem item, ICurve curve, Transformation toWorld);
            /// <summary>The points of a cloud (in the world).</summary>
            public abstract void Points(SelectedItem item, IEnumerable<Point3D> points);
            /// <summary>The triangles of the meshes (a body's faces, a mesh, a quad), placed by toWorld.</summary>
            public abstract void Triangles(SelectedItem item, IEnumerable<Mesh> meshes, Transformation toWorld);
        }

        /// <summary>
        /// The picking ray's test: a curve, edge or point counts when it passes within tol of the ray (the plain view: a pixel
        /// is a unit), and in front of a face it lies on; a surface where the ray meets one of its triangles.
        /// </summary>
        private sealed class RayTest : ItemTest
        {
            private readonly Segment3D m_Ray;
            private readonly double m_Tol;

            public RayTest(Segment3D ray, double tol) { m_Ray = ray; m_Tol = tol; }

            public List<PickHit> Hits { get; } = new List<PickHit>();

            public override void Point(SelectedItem item, Point3D p) => AddPointHit(Hits, item, p, m_Ray, m_Tol);
            public override void Curve(SelectedItem item, ICurve curve, Transformation toWorld) => AddCurveHit(Hits, item, curve, toWorld, m_Ray, m_Tol);
            public override void Points(SelectedItem item, IEnumerable<Point3D> points)
            {
                foreach (var p in points) if (AddPointHit(Hits, item, p, m_Ray, m_Tol)) break;
            }
            public override void Triangles(SelectedItem item, IEnumerable<Mesh> meshes, Transformation toWorld)
            {
                var h = meshes.Where(m => m != null).SelectMany(m => m.FindClosestTriangle(toWorld, m_Ray)).OrderBy(t => t.IntersectionPoint.DistanceTo(m_Ray.P0)).FirstOrDefault();
                if (h != null) Hits.Add(new PickHit { Item = item, Point = h.IntersectionPoint, Depth = h.IntersectionPoint.DistanceTo(m_Ray.P0) });
            }
        }

        /// <summary>
        /// Hands the shown items by the selection filter to the test: whole entities (Entity; while a sketch is edited its curves
        /// and points too), Brep faces, edges or vertices, or sketch curves/points.
        /// </summary>
        private void Visit(ItemTest test, selectionFilterType mode, bool selectableOnly)
        {
            if (CurrentSketch != null && (mode == selectionFilterType.Entity || mode == selectionFilterType.SketchCurve || mode == selectionFilterType.SketchPoint))
            {
                for (int i = 0; i < CurrentSketch.CurveList.Count; i++)
                {
                    var c = CurrentSketch.CurveList[i];
                    if (mode != selectionFilterType.Entity && (mode == selectionFilterType.SketchPoint) != (c is Point)) continue;
                    var item = mode == selectionFilterType.Entity ? new SelectedItem((Entity)c) : new SelectedSketchCurve(new Stack<BlockReference>(), CurrentSketch, i);
                    test.Curve(item, c, new Identity());
                    // The sketch's points at the curve's ends and centre, ahead of the curve.
                    if (mode == selectionFilterType.Entity && !(c is Point))
                        foreach (var end in c.IsClosed ? new[] { CurrentSketch.CenterPoint(c) } : new[] { CurrentSketch.StartPoint(c), CurrentSketch.EndPoint(c), CurrentSketch.CenterPoint(c) })
                            if (end != null) test.Point(new SelectedItem(end), end.Position);
                }
            }
            foreach (var e in Entities) Collect(e, new List<BlockReference>(), mode, selectableOnly, test);
        }

        /// <summary>The triangles of the body's face.</summary>
        private static Mesh FaceMesh(Brep brep, int face)
        {
            if (brep.Faces[face].Owner == null) brep.Faces[face].Owner = brep;
            return brep.Faces[face].Tessellation;
        }

        private void Collect(Entity e, List<BlockReference> parents, selectionFilterType mode, bool selectableOnly, ItemTest test)
        {
            if (!e.Visible || (selectableOnly && !e.Selectable)) return;
            var toWorld = PlacementOf(parents);
            var stack = new Stack<BlockReference>(Enumerable.Reverse(parents));
            if (e is BlockReference br)
            {
                if (!Blocks.TryGetValue(br.BlockName, out Block block)) return;
                var inner = new List<BlockReference>(parents) { br };
                foreach (var child in block.Entities) Collect(child, inner, mode, selectableOnly, test);
                return;
            }
            // Curves and points of a sketch shown in the view (the one edited is visited above), as sketch items.
            if (e is SketchEntity sketch && sketch != CurrentSketch && (mode & (selectionFilterType.SketchCurve | selectionFilterType.SketchPoint)) != 0)
            {
                for (int i = 0; i < sketch.CurveList.Count; i++)
                    if ((mode & (sketch.CurveList[i] is Point ? selectionFilterType.SketchPoint : selectionFilterType.SketchCurve)) != 0)
                        test.Curve(new SelectedSketchCurve(stack, sketch, i), sketch.CurveList[i], toWorld);
                return;
            }
            // Faces, edges and vertices of a body, each by its flag (several together when combined).
            if ((mode & (selectionFilterType.Face | selectionFilterType.Edge | selectionFilterType.Vertex)) != 0)
            {
                if (e is Brep brep)
                {
                    if ((mode & selectionFilterType.Face) != 0)
                        for (int i = 0; i < brep.Faces.Length; i++) test.Triangles(new SelectedFace(stack, brep, i), new[] { FaceMesh(brep, i) }, toWorld);
                    if ((mode & selectionFilterType.Edge) != 0)
                        for (int i = 0; i < brep.Edges.Length; i++)
                            if (brep.Edges[i].Curve != null) test.Curve(new SelectedEdge(stack, brep, i), brep.Edges[i].Curve, toWorld);
                    if ((mode & selectionFilterType.Vertex) != 0)
                        for (int i = 0; i < brep.Vertices.Length; i++) test.Point(new SelectedVertex(stack, brep, i), toWorld * brep.Vertices[i]);
                }
                return;
            }
            if ((mode & (selectionFilterType.Entity | selectionFilterType.Point)) == 0) return;
            var entityItem = new SelectedItem(stack, e);
            if (e is Brep body) test.Triangles(entityItem, Enumerable.Range(0, body.Faces.Length).Select(i => FaceMesh(body, i)), toWorld);
            else if (e is PointCloud cloud) test.Points(entityItem, cloud.Vertices.Select(v => toWorld * v));
            else if (e is Mesh mesh) test.Triangles(entityItem, new[] { mesh }, toWorld);
            else if (e is Quad quad) test.Triangles(entityItem, new[] { quad.GetTessellation().First() }, toWorld);
            else if (e is Point point) test.Point(entityItem, toWorld * point.Position);
            else if (e is ICurve curve) test.Curve(entityItem, curve, toWorld);
        }

        /// <summary>Adds the point when it lies within tol of the ray (put before what lies as deep: the curves and edges through it).</summary>
        private static bool AddPointHit(List<PickHit> hits, SelectedItem item, Point3D p, Segment3D ray, double tol)
        {
            var onRay = ray.ClosestPointTo(p);
            if (onRay.DistanceTo(p) > tol) return false;
            hits.Add(new PickHit { Item = item, Point = p, Depth = onRay.DistanceTo(ray.P0) - 2 * tol });
            return true;
        }

        /// <summary>Adds the curve (placed by toWorld) when a piece of its polyline passes within tol of the ray.</summary>
        private static void AddCurveHit(List<PickHit> hits, SelectedItem item, ICurve curve, Transformation toWorld, Segment3D ray, double tol)
        {
            if (curve is Point pt) { AddPointHit(hits, item, toWorld * pt.Position, ray, tol); return; }
            int n = curve is Line ? 1 : 256;
            Point3D best = null, bestOnRay = null;
            double bestDist = double.MaxValue;
            Point3D prev = toWorld * curve.PointAt(curve.Domain.Min);
            for (int i = 1; i <= n; i++)
            {
                Point3D next = toWorld * curve.PointAt(curve.Domain.ParameterAt((double)i / n));
                ClosestBetween(ray.P0, ray.P1, prev, next, out Point3D onRay, out Point3D onCurve);
                double d = onRay.DistanceTo(onCurve);
                if (d < bestDist) { bestDist = d; best = onCurve; bestOnRay = onRay; }
                prev = next;
            }
            if (best == null || bestDist > tol) return;
            hits.Add(new PickHit { Item = item, Point = best, Depth = bestOnRay.DistanceTo(ray.P0) - tol });
        }

        /// <summary>The closest points of two segments.</summary>
        private static void ClosestBetween(Point3D p0, Point3D p1, Point3D q0, Point3D q1, out Point3D onP, out Point3D onQ)
        {
            Vector3D d1 = p1 - p0, d2 = q1 - q0, r = p0 - q0;
            double a = Vector3D.Dot(d1, d1), e = Vector3D.Dot(d2, d2), f = Vector3D.Dot(d2, r);
            double s, t;
            if (e < 1e-18) { t = 0; s = a < 1e-18 ? 0 : Clamp(-Vector3D.Dot(d1, r) / a); }
            else
            {
                double c = Vector3D.Dot(d1, r), b = Vector3D.Dot(d1, d2), denom = a * e - b * b;
                s = denom > 1e-18 ? Clamp((b * f - c * e) / denom) : 0;
                t = (b * s + f) / e;
                if (t < 0) { t = 0; s = Clamp(-c / a); }
                else if (t > 1) { t = 1; s = Clamp((b - c) / a); }
            }
            onP = p0 + d1 * s;
            onQ = q0 + d2 * t;
        }

        private static double Clamp(double x) => x < 0 ? 0 : x > 1 ? 1 : x;
    }
}
