/*
 * Lets the user select triangles, edges or vertices of one mesh in a viewport by clicking or
 * dragging. Setting Mesh builds a CollisionTree over it, and setting Viewport hooks the mouse and
 * overlay events that drive the rest. Mouse down records where a drag starts. Mouse move updates
 * the end point and, in pick mode, either tracks the hover point or keeps picking while the button
 * is held. Mouse up runs a box or pick selection. Pick and hover rays are moved into mesh
 * coordinates with the inverse of MeshTransform before the tree tests them. Results go through the
 * index setters, which resolve indices against the mesh and raise SelectionChanged, so Mesh must
 * be set before any indices are assigned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.CAD
{
    public class MeshSelectionManager
    {
        /// <summary>
        /// Screen positions, in control pixels, of the drag start and of the latest drag or release
        /// point; Point.Empty marks an unset start.
        /// </summary>
        Point       m_MouseDownLoc;
        Point       m_MouseUpLoc;

        /// <summary>
        /// True from a left-button press that passed the mode and mesh checks until its release.
        /// </summary>
        bool        m_MouseDown;

        /// <summary>
        /// Each index list is kept next to the mesh items it resolves to, and the matching setter
        /// replaces both together.
        /// </summary>
        private List<int>       m_SelectedTriangleIndices;
        private List<int>       m_SelectedEdgeIndices;
        private List<int>       m_SelectedVertexIndices;
        private List<IndexLine> m_SelectedEdges;
        private List<Point3D>   m_SelectedVertices;

        /// <summary>
        /// Spatial tree over m_Mesh; it is rebuilt whenever Mesh changes and is null when there is
        /// no mesh.
        /// </summary>
        CollisionTree           m_CollTree;
        Mesh                    m_Mesh;
        DocumentModel           m_Viewport;

        public MeshSelectionManager()
        {
            this.SelectionRadius     = 1.0;
            this.m_SelectedTriangleIndices     = [];
            this.SelectedTriangles   = [];
            this.m_SelectedEdgeIndices         = [];
            this.m_SelectedEdges     = [];
            this.m_SelectedVertexIndices       = [];
            this.m_SelectedVertices  = [];
        }

        public event EventHandler SelectionChanged;

        public bool AllowBackfaces { get; set; }
        public selectionFilterType Filter { get; set; }


        /// <summary>
        /// The old selection is cleared before the swap because its indices refer to the previous
        /// mesh, and then the tree is rebuilt. Assigning the same mesh again keeps both the
        /// selection and the tree.
        /// </summary>
        public Mesh Mesh
        {
            get { return m_Mesh; }
            set
            {
                if (m_Mesh == value)
                    return;

                ClearSelection();
                m_Mesh       = value;
                BuildMeshTree();
            }
        }

        public Transformation MeshTransform { get; set; }

        public SelectionModes Mode { get; set; }
        public Point3D MouseHoverPoint { get; set; }
        public List<Entity> PickBox { get; private set; }

        /// <summary>
        /// Copies the given indices, so later changes to the caller's list do not affect the
        /// selection, and resolves each index against m_Mesh.Edges. An empty list is accepted and
        /// still raises SelectionChanged. Only the edge selection is replaced.
        /// </summary>
        public List<int> SelectedEdgeIndices
        {
            get => m_SelectedEdgeIndices;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                m_SelectedEdgeIndices = value.ToList();
                m_SelectedEdges = m_SelectedEdgeIndices.Select(i => m_Mesh.Edges[i])
                    .ToList();

                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public List<IndexLine> SelectedEdges => m_SelectedEdges;
        public List<IndexTriangle> SelectedTriangles { get; private set; }

        /// <summary>
        /// Same pattern as SelectedEdgeIndices, applied to triangles; each index must be valid in
        /// m_Mesh.Triangles.
        /// </summary>
        public List<int> SelectedTriIndices
        {
            get => m_SelectedTriangleIndices;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                m_SelectedTriangleIndices = value.ToList();
                SelectedTriangles = m_SelectedTriangleIndices.Select(i => m_Mesh.Triangles[i])
                    .ToList();

                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same pattern for vertices; each index must be valid in m_Mesh.Vertices.
        /// </summary>
        public List<int> SelectedVertexIndices
        {
            get => m_SelectedVertexIndices;
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                m_SelectedVertexIndices = value.ToList();
                m_SelectedVertices = m_SelectedVertexIndices.Select(i => m_Mesh.Vertices[i])
                    .ToList();

                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public List<Point3D> SelectedVertices => m_SelectedVertices;
        /// <summary>
        /// PickSelect uses this radius both for the nearest vertex or edge search and for the
        /// sphere of triangles gathered around a face hit. It applies after the ray has been moved
        /// into mesh coordinates.
        /// </summary>
        public double SelectionRadius { get; set; }

        /// <summary>
        /// Detaches the handlers from the old viewport before attaching them to the new one, so
        /// swapping viewports does not leave handlers on both or attach them twice; assigning null
        /// only detaches.
        /// </summary>
        public DocumentModel Viewport
        {
            get => m_Viewport;
            set
            {
                UnregisterViewportEvents();
                m_Viewport = value;
                RegisterViewportEvents();
            }
        }

        /// <summary>
        /// SelectionChanged fires only if something was selected, so clearing an empty selection
        /// raises no event.
        /// </summary>
        public void ClearSelection()
        {
            var updated = m_SelectedTriangleIndices.Count > 0 ||
                          m_SelectedEdgeIndices.Count > 0 ||
                          m_SelectedVertexIndices.Count > 0;

            m_SelectedTriangleIndices.Clear();
            SelectedTriangles.Clear();
            m_SelectedEdgeIndices.Clear();
            m_SelectedEdges.Clear();
            m_SelectedVertexIndices.Clear();
            m_SelectedVertices.Clear();

            if (updated)
            {
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }


        #region Private Methods

        /// <summary>
        /// Builds the pick-box display entities, then gathers the triangles inside the four side
        /// planes of the box's view volume. When back faces are not allowed, the camera's
        /// near-plane Z axis is passed along; that path casts Viewport to Design, and the cast
        /// throws if the viewport is another DocumentModel type.
        /// </summary>
        private void BoxSelect(Point a, Point b)
        {
            BuildPickBoxMesh(a, b);
            Plane[] planes = BuildBoxPlanes(a, b);

            int[] tris;
            if (AllowBackfaces)
            {
                tris = m_CollTree.GetTrianglesInConvexHull(planes);
            }
            else
            {
                tris = m_CollTree.GetTrianglesInConvexHull(planes, ((Design)Viewport).ActiveViewport.Camera.NearPlane.AxisZ);
            }

            SelectedTriIndices = tris.ToList();
        }

        /// <summary>
        /// Turns a screen rectangle into four planes, one per side. Each plane passes through a
        /// corner ray's start, a point 100 units along that ray, and the next corner ray's start.
        /// </summary>
        private Plane[] BuildBoxPlanes(Point a, Point b)
        {
            var planes = new List<Plane>();

            int x0 = Math.Min(a.X, b.X);
            int x1 = Math.Max(a.X, b.X);
            int y0 = Math.Min(a.Y, b.Y);
            int y1 = Math.Max(a.Y, b.Y);

            // Enforce a minimum box size of six pixels in each direction
            if (x1 - x0 < 6)
            {
                // Example: a=(10,10) and b=(12,40) give a width of 2, so mid = 11 and x becomes
                // 8..14; the y range 10..40 is already wide enough and stays as it is.
                int mid = (x1 + x0) / 2;
                x0 = mid - 3;
                x1 = mid + 3;
            }
            if (y1 - y0 < 6)
            {
                int mid = (y1 + y0) / 2;
                y0 = mid - 3;
                y1 = mid + 3;
            }

            Line[] pickRays = new Line[4];                              // Rays from the box corners
            {
                // The corners run clockwise on screen, so consecutive pairs walk the four sides in
                // one consistent winding.
                pickRays[0] = Viewport.GetPickingRay(new Point(x0, y0));
                pickRays[1] = Viewport.GetPickingRay(new Point(x1, y0));
                pickRays[2] = Viewport.GetPickingRay(new Point(x1, y1));
                pickRays[3] = Viewport.GetPickingRay(new Point(x0, y1));
            }

            for (int ii = 0; ii < pickRays.Length; ii++)                // Build the intersection planes for the convex hull algorithm
            {
                var r1 = pickRays[ii];
                // The modulo wraps the last corner back to the first, which closes the fourth
                // side.
                var r2 = pickRays[(ii + 1) % pickRays.Length];

                var pln = new Plane(r1.StartPoint, r1.StartPoint + r1.Direction * 100, r2.StartPoint);
                planes.Add(pln);
            }

            return planes.ToArray();
        }

        /// <summary>
        /// The previous tree is disposed before it is dropped.
        /// </summary>
        private void BuildMeshTree()
        {
            if (m_CollTree != null)
            {
                m_CollTree.Dispose();
            }
            m_CollTree = null;

            if (m_Mesh == null)
                return;

            m_CollTree = new CollisionTree(m_Mesh);
        }

        /// <summary>
        /// Builds display entities for the pick box: each corner ray in its own color, plus an
        /// arrow placed in a frame taken from the plane that ray forms with the next one, as in
        /// BuildBoxPlanes. Unlike BuildBoxPlanes, no minimum box size is applied here.
        /// </summary>
        private void BuildPickBoxMesh(Point a, Point b)
        {
            var ents = new List<Entity>();

            int x0 = Math.Min(a.X, b.X);
            int x1 = Math.Max(a.X, b.X);
            int y0 = Math.Min(a.Y, b.Y);
            int y1 = Math.Max(a.Y, b.Y);

            Line[] pickRays = new Line[4];
            {
                pickRays[0] = Viewport.GetPickingRay(new Point(x0, y0));
                pickRays[1] = Viewport.GetPickingRay(new Point(x1, y0));
                pickRays[2] = Viewport.GetPickingRay(new Point(x1, y1));
                pickRays[3] = Viewport.GetPickingRay(new Point(x0, y1));
            }

            Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Black };
            for (int ii = 0; ii < pickRays.Length; ii++)
            {
                var ray = pickRays[ii];
                ray.Color = colors[ii];
                ray.ColorMethod = colorMethodType.byEntity;
                ents.Add(ray);

                var p = new Plane(pickRays[ii].StartPoint, pickRays[ii].StartPoint + pickRays[ii].Direction * 100, pickRays[(ii + 1) % pickRays.Length].StartPoint);
                var arrow = Mesh.CreateArrow(1, 10, 2, 3, 16, Mesh.natureType.RichSmooth);
                var f     = new Frame(p.Origin, p.AxisZ, p.AxisX, p.AxisY, true);
                arrow.TransformBy(f.GetTransform());
                arrow.Color = colors[ii];
                arrow.ColorMethod = colorMethodType.byEntity;
                ents.Add(arrow);
            }

            PickBox = ents;
        }

        /// <summary>
        /// Returns the drag rectangle with a non-negative size; crossing is true when the drag went
        /// right and down. Point.Empty is (0,0), so a press on the control's top-left pixel counts
        /// as no point and yields Rectangle.Empty.
        /// </summary>
        private Rectangle GetSelectionRect(Point a, Point b, out bool crossing, out bool invert)
        {
            if (a != Point.Empty && b != Point.Empty)
            {
                var ret = new Rectangle(
                    Math.Min(a.X, b.X),
                    Math.Min(a.Y, b.Y),
                    Math.Abs(a.X - b.X),
                    Math.Abs(a.Y - b.Y)
                );

                crossing = (b.X >= a.X && b.Y >= a.Y);
                invert   = false;
                return ret;
            }

            crossing = false;
            invert = false;
            return Rectangle.Empty;
        }
        #endregion

        #region Private Events
        private void M_Viewport_DrawingOverlay(object sender, DrawOverlayEventArgs e)
        {
            // Draws the rubber-band rectangle only while a box drag is in progress.
            if (m_MouseDown && Mode == SelectionModes.ByBox)
            {
                var rect  = GetSelectionRect(m_MouseDownLoc, m_MouseUpLoc, out var crossing, out var invert);
                OverlayUtil.DrawRectangle(m_Viewport, rect, Color.Red);
            }
        }

        /// <summary>
        /// Only a left press with selection enabled and a mesh present starts a drag.
        /// </summary>
        private void M_Viewport_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left ||
                Mode == SelectionModes.Disabled || Mesh == null)
            {
                return;
            }

            m_MouseDown    = true;
            m_MouseDownLoc = e.Location;
            Log.Debug($"Mouse down at {e.Location}");
        }

        private void M_Viewport_MouseMoved(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Mode == SelectionModes.Disabled || Mesh == null)
            {
                return;
            }

            // Tracks the drag end so the overlay rectangle follows the cursor.
            if (m_MouseDown)
            {
                m_MouseUpLoc = e.Location;
            }

            if (Mode == SelectionModes.ByPick)
            {
                // Hover highlight
                if (m_MouseDown)
                {
                    // While the button is held in pick mode, every move re-runs the pick, so
                    // dragging carries the selection along with the cursor.
                    PickSelect(e.Location);
                    return;
                }

                var ray = Viewport.GetPickingRay(e.Location);

                // The tree holds untransformed mesh coordinates, so the ray goes through the
                // inverse of MeshTransform. Cloning first keeps MeshTransform itself unchanged,
                // and Transformation(1) is the identity used when no transform is set.
                Transformation MoveMe;
                if (MeshTransform != null)
                {
                    MoveMe = (Transformation)MeshTransform.Clone();
                    MoveMe.Invert(); 
                }
                else
                {
                    MoveMe = new Transformation(1);
                }

                ray.TransformBy(MoveMe);
                if (m_CollTree.IntersectWith(ray, out Point3D pt, out Vector3D v, out int tr))
                {
                    MouseHoverPoint = pt;
                    return;
                }

                // A miss clears the hover point.
                MouseHoverPoint = null;
            }
        }

        private void M_Viewport_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ignores releases that have no matching accepted press.
            if (!m_MouseDown || e.Button != System.Windows.Forms.MouseButtons.Left ||
                Mode == SelectionModes.Disabled || Mesh == null)
            {
                return;
            }

            // Selection
            Log.Debug($"Mouse up at {e.Location}");

            m_MouseDown  = false;
            m_MouseUpLoc = e.Location;
            // Box selection needs a recorded start point.
            if (Mode == SelectionModes.ByBox && m_MouseDownLoc != Point.Empty)
            {
                BoxSelect(m_MouseDownLoc, m_MouseUpLoc);
            }

            if (Mode == SelectionModes.ByPick)
            {
                PickSelect(e.Location);
            }

            // Marks the start as unset again for the next drag.
            m_MouseDownLoc = Point.Empty;
        }

        /// <summary>
        /// Casts a ray through the cursor into mesh coordinates and selects according to Filter.
        /// For vertices or edges it takes the closest one within SelectionRadius of the ray, where
        /// -1 means none was found. A face hit selects every triangle GetTrianglesInSphere returns
        /// around the hit point, not just the triangle that was hit. Each branch replaces only its
        /// own kind of selection. A miss, or any other Filter value, clears all selections and the
        /// hover point.
        /// </summary>
        private void PickSelect(Point location)
        {
            var ray    = Viewport.GetPickingRay(location);

            Transformation MoveMe;
            if (MeshTransform != null)
            {
                MoveMe = (Transformation)MeshTransform.Clone();
                MoveMe.Invert(); 
            }
            else
            {
                MoveMe = new Transformation(1);
            }

            ray.TransformBy(MoveMe);
            var handled = false;
            switch (Filter)
            {
                case selectionFilterType.Vertex:
                {
                    var ind = m_CollTree.GetClosestVertexIndex(ray, SelectionRadius, out var pt, out var v);
                    if (ind == -1)
                        break;

                    SelectedVertexIndices = [ind];
                    MouseHoverPoint = pt;
                    handled = true;
                    break;
                }
                case selectionFilterType.Edge:
                {
                    var ind = m_CollTree.GetClosestEdgeIndex(ray, SelectionRadius, out var pt, out var v);
                    if (ind == -1)
                        break;

                    SelectedEdgeIndices = [ind];
                    MouseHoverPoint = pt;
                    handled = true;
                    break;
                }
                case selectionFilterType.Face:
                {
                    if (m_CollTree.IntersectWith(ray, out var pt, out var v, out var tr))
                    {
                        double[] zVals = null;
                        int[] nTris;
                        if (AllowBackfaces)
                        {
                            nTris = m_CollTree.GetTrianglesInSphere(pt, SelectionRadius, ref zVals);
                        }
                        else
                        {
                            nTris = m_CollTree.GetTrianglesInSphere(pt, SelectionRadius, ref zVals, ((Design)Viewport).ActiveViewport.Camera.NearPlane.AxisZ);
                        }

                        SelectedTriIndices = nTris.ToList();
                        MouseHoverPoint = pt;
                        handled = true;
                    }

                    break;
                }
            }

            if (!handled)
            {
                ClearSelection();
                MouseHoverPoint = null;
            }
        }

        /// <summary>
        /// Does nothing without a viewport, so the Viewport setter can call it after assigning
        /// null.
        /// </summary>
        private void RegisterViewportEvents()
        {
            if (m_Viewport == null)
                return;

            m_Viewport.MouseMoved      += M_Viewport_MouseMoved;
            m_Viewport.MouseDown       += M_Viewport_MouseDown;
            m_Viewport.MouseUp         += M_Viewport_MouseUp;
            m_Viewport.DrawingOverlay  += M_Viewport_DrawingOverlay;
        }

        private void UnregisterViewportEvents()
        {
            if (m_Viewport == null)
                return;

            m_Viewport.MouseMoved -= M_Viewport_MouseMoved;
            m_Viewport.MouseDown -= M_Viewport_MouseDown;
            m_Viewport.MouseUp -= M_Viewport_MouseUp;
            m_Viewport.DrawingOverlay -= M_Viewport_DrawingOverlay;
        }
        #endregion
    }
}
