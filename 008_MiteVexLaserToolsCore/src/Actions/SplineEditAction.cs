/*
 * Interactive editor for the control points of a single NURBS curve. At start it adds a point
 * entity per control point and a black control polygon to the viewport, then handles mouse and
 * keyboard events to hover-highlight, select and drag points, insert knots and delete corners.
 * Each edit writes back into `Spline`, regenerates it and rebuilds the helper entities. With
 * `RestrictToPlane` set, points are dragged with the mouse projected onto `Plane`; otherwise
 * clicking selects a point and a translate-only ObjectManipulator moves it. In Bezier mode, points
 * whose index is a multiple of the degree are corners and the others are handles, which move as
 * linked groups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using ent = devDept.Eyeshot.Entities;
using geo = devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Actions
{

    /// <summary>
    /// `Spline`, `Plane` and `RestrictToPlane` must be set before the action starts, and
    /// `RestrictToPlane` must stay fixed until it ends, because the event sets added and removed
    /// depend on it.
    /// </summary>
    public class SplineEditAction : ActionBase
    {

        #region Data Members

        /// <summary>
        /// Guards against subscribing the handlers twice or unsubscribing them when they were never
        /// added.
        /// </summary>
        bool m_EventsRegistered = false;
        private Curve m_BackupSpline;
        private LinearPath m_ControlPolygon;
        /// <summary>
        /// Index i here matches index i of `Spline.ControlPoints` and of the control polygon's
        /// vertices; every edit keeps the three aligned.
        /// </summary>
        private List<ent.Point> m_ControlPoints;
        private ent.Point m_HoverPoint;
        /// <summary>
        /// The colour each point entity was built with, so a point can get its colour back when it
        /// stops being the hover point.
        /// </summary>
        private Dictionary<ent.Entity, Color> m_PointColorDict = new Dictionary<ent.Entity, Color>();
        /// <summary>
        /// Index into `m_ControlPoints` of the selected point, or -1 when none is selected.
        /// </summary>
        private int m_SelectedPointIndex;
        private bool m_Dragging;
        /// <summary>
        /// When true, points at indices divisible by the degree are corners and the rest are
        /// handles; moving and deleting then follow Bezier rules.
        /// </summary>
        private bool m_IsBezier;
        /// <summary>
        /// A closed curve stores its start corner twice, at index 0 and at Count-1, and the edit
        /// code keeps both copies equal.
        /// </summary>
        private bool m_IsClosed;
        #endregion

        #region Constructors

        public SplineEditAction(DocumentModel model) : base(model)
        {
            m_ControlPoints = new List<ent.Point>();
            m_PointColorDict = new Dictionary<Entity, Color>();
        }

        #endregion

        #region Properties

        public ent.Curve Spline { get; set; }
        public bool SplineEdited { get; private set; }
        public devDept.Geometry.Plane Plane { get; set; }
        /// <summary>
        /// Chooses the interaction mode: drag on `Plane` with the mouse when true, or use the
        /// ObjectManipulator gizmo when false.
        /// </summary>
        public bool RestrictToPlane { get; set; }
        /// <summary>
        /// Setting a new point gives the previous one its stored colour back and paints the new one
        /// yellow. Setting the same value does nothing.
        /// </summary>
        public ent.Point HoverPoint
        {
            get { return m_HoverPoint; }
            set
            {
                if (m_HoverPoint != value)
                {
                    // `TryGetValue` fails for a stale entity from a rebuilt set, and its colour is
                    // then left alone.
                    if (m_HoverPoint != null && m_PointColorDict.TryGetValue(m_HoverPoint, out var hoverColor))
                    {
                        m_HoverPoint.Color = hoverColor;
                    }

                    m_HoverPoint = value;

                    if (m_HoverPoint != null)
                    {
                        m_HoverPoint.Color = Color.Yellow;
                    }
                }

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clean up and accept changes in the model.
        /// </summary>   
        protected override void OnAccept()
        {
            Cleanup();
        }

        /// <summary>
        /// Clean up and reject any changes to the model.
        /// </summary>   
        protected override void OnCancel()
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Spline == null)
                return;

            // `IsClosed` treats the curve as closed when its first and last control points are
            // equal or less than 0.001 apart.
            m_BackupSpline = Spline.Clone() as ent.Curve;

            m_IsBezier = Spline.IsBezierSpline();
            m_IsClosed = Spline.ControlPoints[0] == Spline.ControlPoints[Spline.ControlPoints.Length - 1]
                || Spline.ControlPoints[0].DistanceTo(Spline.ControlPoints[Spline.ControlPoints.Length - 1]) < 0.001;

            // Removes helpers and handlers left over from an earlier run before new ones are
            // built; `m_IsBezier` is already set, so the rebuild below sizes and colours the
            // points correctly.
            Cleanup();

            int index = 0;
            foreach (var p in Spline.ControlPoints)
            {
                var pt = BuildPointEntity(p, index++);

                Viewport.Entities.Add(pt);
                m_ControlPoints.Add(pt);
                m_PointColorDict.Add(pt, pt.Color);
            }

            // The polygon holds copies of the point positions, so every point move must also
            // update the matching vertex.
            m_ControlPolygon = new LinearPath(m_ControlPoints.ConvertAll(cp => cp.Position.Copy()))
            {
                Color = Color.Black,
                ColorMethod = colorMethodType.byEntity,
                LineWeight = 2,
                LineTypeMethod = colorMethodType.byEntity
            };
            Viewport.Entities.Add(m_ControlPolygon);

            m_SelectedPointIndex = -1;
            m_Dragging = false;
            SplineEdited = false;

            RegisterModelEvents();

            // In gizmo mode only the three translate handles stay visible, so a control point can
            // be moved but not rotated or scaled.
            if (!RestrictToPlane)
            {
                Viewport.ObjectManipulator.ScaleX.Visible = false;
                Viewport.ObjectManipulator.ScaleY.Visible = false;
                Viewport.ObjectManipulator.ScaleZ.Visible = false;

                Viewport.ObjectManipulator.RotateX.Visible = false;
                Viewport.ObjectManipulator.RotateY.Visible = false;
                Viewport.ObjectManipulator.RotateZ.Visible = false;

                Viewport.ObjectManipulator.TranslateX.Visible = true;
                Viewport.ObjectManipulator.TranslateY.Visible = true;
                Viewport.ObjectManipulator.TranslateZ.Visible = true;

                Viewport.CompileUserInterfaceElements();
            }
        }

        void RegisterModelEvents()
        {
            if (m_EventsRegistered || Viewport == null)
                return;

            m_EventsRegistered = true;

            // Plane mode drives dragging with raw mouse down/move/up. Gizmo mode selects on click
            // and drags through the manipulator's events.
            if (RestrictToPlane)
            {
                Viewport.MouseMoved += Model_MouseMoved;
                Viewport.KeyUp += Model_KeyUp;
                Viewport.MouseDown += Model_MouseDown;
                Viewport.MouseUp += Model_MouseUp;
                Viewport.MouseClick += Model_MouseClick;
            }
            else
            {
                Viewport.MouseMoved += Model_MouseMoved;
                Viewport.KeyUp += Model_KeyUp;
                Viewport.MouseClicked += Model_MouseClicked;
                Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
                Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
                Viewport.MouseClick += Model_MouseClick;
            }
        }

        void UnregisterModelEvents()
        {
            if (!m_EventsRegistered || Viewport == null)
                return;

            m_EventsRegistered = false;

            if (RestrictToPlane)
            {
                Viewport.MouseMoved -= Model_MouseMoved;
                Viewport.KeyUp -= Model_KeyUp;
                Viewport.MouseDown -= Model_MouseDown;
                Viewport.MouseUp -= Model_MouseUp;
                Viewport.MouseClick -= Model_MouseClick;
            }
            else
            {
                Viewport.MouseMoved -= Model_MouseMoved;
                Viewport.KeyUp -= Model_KeyUp;
                Viewport.MouseClicked -= Model_MouseClicked;
                Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
                Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
                Viewport.MouseClick -= Model_MouseClick;
            }

        }

        /// <summary>
        /// Ctrl-style click on the curve itself, away from any control point, splits the curve
        /// there. Clicks during a drag, on a hovered point, with a button other than the left one,
        /// or without the selection modifier are ignored.
        /// </summary>
        private void Model_MouseClick(object sender, MouseEventArgs e)
        {

            if (m_Dragging)
                return;

            if (HoverPoint != null)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            if (!Viewport.SelectionModifierKeyDown)
                return;

            // The spline is made pickable only for this test, and its previous `Selectable` state
            // is restored straight after.
            var selectable = Spline.Selectable;
            Spline.Selectable = true;
            var hitSpline = Viewport.PickEntity<Curve>(e.Location);
            Spline.Selectable = selectable;

            if (!ReferenceEquals(hitSpline, Spline))
                return;

            double t;
            geo.Point3D pos;

            // When the click cannot be projected onto `Plane`, the code falls through to the
            // screen-space method below.
            if (RestrictToPlane && Viewport.ScreenToPlane(e.Location, Plane, out pos))
            {
                Spline.ClosestPointTo(pos, out t);
            }
            else
            {
                // Projects the control points onto the camera near plane and builds a curve with
                // the same degree and knots, so the parameter found is the one closest to the
                // cursor as seen on screen.
                var nearPlane = Viewport.ActiveViewport.Camera.NearPlane;
                var projected = Array.ConvertAll(
                    Array.ConvertAll(hitSpline.ControlPoints, p => nearPlane.Project((geo.Point3D)p)),
                    p => new geo.Point4D(nearPlane.PointAt(p)));

                var projectedSpline = new ent.Curve(hitSpline.Degree, hitSpline.KnotVector, projected, true);
                Viewport.ScreenToPlane(e.Location, nearPlane, out pos);
                projectedSpline.ClosestPointTo(pos, out t);
            }

            // Inserting the knot degree times adds that many control points and makes the new
            // point a Bezier corner. A cubic with 4 points gains 3, giving 7 points with corners
            // at 0, 3 and 6.
            hitSpline.InsertKnot(t, hitSpline.Degree);
            hitSpline.Regen(0.01);
            SplineEdited = true;

            // Update visual control points and polygon
            BuildControlEntities();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Indices have shifted after a structural change, so all point entities and the polygon
        /// are thrown away and rebuilt from `Spline.ControlPoints`.
        /// </summary>
        private void BuildControlEntities()
        {
            // Remove old point entities
            if (m_ControlPoints != null)
            {
                foreach (var pt in m_ControlPoints)
                    Viewport.Entities.Remove(pt);
            }

            // Remove old control polygon
            if (m_ControlPolygon != null)
                Viewport.Entities.Remove(m_ControlPolygon);

            m_ControlPoints.Clear();
            m_PointColorDict.Clear();
            m_ControlPolygon = null;

            // Rebuild from current spline
            var index = 0;
            foreach (var p in Spline.ControlPoints)
            {
                var pt = BuildPointEntity(p, index++);
                Viewport.Entities.Add(pt);
                m_ControlPoints.Add(pt);
                m_PointColorDict.Add(pt, pt.Color);
            }

            // Rebuild control polygon
            m_ControlPolygon = new LinearPath(m_ControlPoints.ConvertAll(cp => cp.Position.Copy()))
            {
                Color = Color.Black,
                ColorMethod = colorMethodType.byEntity,
                LineWeight = 2,
                LineTypeMethod = colorMethodType.byEntity
            };
            Viewport.Entities.Add(m_ControlPolygon);
        }

        /// <summary>
        /// Delete only removes a hovered Bezier corner; handles and non-Bezier points are left as
        /// they are.
        /// </summary>
        private void Model_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && HoverPoint != null)
            {
                var index = m_ControlPoints.IndexOf(HoverPoint);

                if (m_IsBezier && (index % Spline.Degree == 0))
                {
                    DeletePoint(index);
                    HoverPoint = null;
                }
            }
        }

        private void DeletePoint(int idx)
        {
            // make sure we delete the start, and not final point in a closed line
            if ((idx == 0) && m_IsClosed)
                idx = m_ControlPoints.Count - 1;

            // The index of the segment that ends at this corner. For a cubic, corner 3 gives 1.
            var start = idx / Spline.Degree;

            var cp = Spline.ControlPoints.ToList();
            var kv = Spline.KnotVector.ToList();

            // Open curve start: drops the first corner and its handles. For a cubic with knots
            // 0,0,0,0,1,1,1,2,2,2,2 the knots become 1,1,1,1,2,2,2,2, which fits 4 points.
            if (idx == 0)
            {
                cp.RemoveRange(0, Spline.Degree);

                kv.RemoveRange(0, Spline.Degree + 1);
                kv.Insert(0, kv[0]);
            }
            else if (idx == m_ControlPoints.Count - 1)
            {
                if (m_IsClosed)
                {
                    // Closed-curve end, traced for a cubic with points P0..P6, where P6 equals P0.
                    // The saved pair is P2,P3. Removing P5,P6 and appending it gives P0..P4,P2,P3.
                    // Dropping P0..P2 leaves P3,P4,P2,P3, a single segment that starts and ends at
                    // the old corner P3.
                    var saveStart = Spline.Degree - Spline.Degree / 2;

                    // save points after saveStart for segment of length Spline.Degree / 2 + 1
                    var saveLength = Spline.Degree - saveStart + 1;
                    var save = cp
                        .GetRange(saveStart, saveLength)
                        .ConvertAll(p => new geo.Point4D(p.X, p.Y, p.Z, p.W));

                    cp.RemoveRange(idx - Spline.Degree / 2, saveLength);
                    cp.AddRange(save);

                    cp.RemoveRange(0, Spline.Degree);

                    kv.RemoveRange(0, Spline.Degree + 1);
                    kv.Insert(0, kv[0]);
                }
                else
                {
                    // Open curve end: for a cubic with 7 points, P4..P6 are removed, and the knots
                    // 0,0,0,0,1,1,1,2,2,2,2 become 0,0,0,0,1,1,1,1.
                    cp.RemoveRange(idx - Spline.Degree + 1, Spline.Degree);

                    kv.RemoveRange(kv.Count - 1 - Spline.Degree, Spline.Degree + 1);
                    kv.Add(kv[kv.Count - 1]);
                }
            }
            else
            {
                // start of idx segment
                var segstart = idx - Spline.Degree / 2;
                var degree = Spline.Degree;

                // remove degree points from segstart
                cp.RemoveRange(segstart, degree);

                // For the middle cubic corner at 3, `segstart` is 2, so P2,P3,P4 are removed.
                // `startknot` is 4, so the knots become 0,0,0,0,2,2,2,2.
                var startknot = start * degree + 1;

                // remove degree knots from startknot
                kv.RemoveRange(startknot, degree);

                // The new segment's handles are rebuilt by interpolating between the neighbouring
                // corners, keeping each corner's old handle direction as its tangent. In the cubic
                // case the corners are P0 and P6, and the handles come from the directions P0→P1
                // and P5→P6.
                var p0 = cp[segstart - 2];
                var v0 = new Vector3D(p0, cp[segstart - 1]);
                v0.Normalize();

                var p1 = cp[segstart + 1];
                var v1 = new Vector3D(cp[segstart], p1);
                v1.Normalize();

                var pt0 = new PointTangent(p0.X, p0.Y, p0.Z, v0.X, v0.Y, v0.Z);
                var pt1 = new PointTangent(p1.X, p1.Y, p1.Z, v1.X, v1.Y, v1.Z);

                var linear = Curve.LocalInterpolation(new[] { pt0, pt1 });
                cp[segstart - 1] = linear.ControlPoints[1];
                cp[segstart] = linear.ControlPoints[2];
            }

            // The new arrays are assigned together, so the point count and knot count stay
            // consistent when the curve regenerates.
            Spline.ControlPoints = cp.ToArray();
            Spline.KnotVector = kv.ToArray();
            Spline.Regen(0.01); SplineEdited = true;

            BuildControlEntities();
            // Index-based selection is no longer valid once points are removed.
            m_SelectedPointIndex = -1;
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Makes the displayed entity for a control point at the position given by X, Y and Z
        /// divided by W. Corners, or every point when the curve is not Bezier, are large and red;
        /// handles are small and light green.
        /// </summary>
        private ent.Point BuildPointEntity(geo.Point4D pos, int idx)
        {
            var isControlPoint = !m_IsBezier || (idx % Spline.Degree == 0);
            var p = new ent.Point(new geo.Point3D(pos.X / pos.W, pos.Y / pos.W, pos.Z / pos.W))
            {
                LineWeight = isControlPoint ? 16 : 8,
                LineWeightMethod = colorMethodType.byEntity,
                Color = isControlPoint ? Color.Red : Color.LightGreen,
                ColorMethod = colorMethodType.byEntity
            };
            return p;
        }

        /// <summary>
        /// Remove entities from the model.
        /// </summary>   
        private void Cleanup()
        {
            // Both accept and cancel end here. This only removes the helper entities and handlers;
            // `Spline` keeps whatever edits were made.
            if (m_ControlPoints != null)
            {
                foreach (var pt in m_ControlPoints)
                    Viewport.Entities.Remove(pt);
            }

            if (m_ControlPolygon != null)
                Viewport.Entities.Remove(m_ControlPolygon);

            m_PointColorDict.Clear();
            m_ControlPoints.Clear();
            m_ControlPolygon = null;

            // Handlers are removed before the manipulator is cancelled, so no drag event reaches
            // the cleared lists.
            UnregisterModelEvents();
            Viewport.ObjectManipulator.Cancel();
        }

        /// <summary>
        /// Replaces the selected point entity with a freshly built one at its current position,
        /// restoring its normal look. A W of 1 keeps the position unchanged through
        /// `BuildPointEntity`. The colour map and polygon vertex are updated to match.
        /// </summary>
        private void RebuildSelectedPoint()
        {
            if (m_SelectedPointIndex >= 0)
            {
                var rbPoint = m_ControlPoints[m_SelectedPointIndex];
                Viewport.Entities.Remove(rbPoint);
                // Runs before the selection changes and on plane-mode mouse up.
                var newPoint = BuildPointEntity(new geo.Point4D(rbPoint.Position.X, rbPoint.Position.Y, rbPoint.Position.Z, 1.0), m_SelectedPointIndex);
                Viewport.Entities.Add(newPoint);
                m_ControlPoints[m_SelectedPointIndex] = newPoint;
                m_PointColorDict.Remove(rbPoint);
                m_PointColorDict.Add(newPoint, newPoint.Color);
                m_ControlPolygon.Vertices[m_SelectedPointIndex] = newPoint.Position.Copy();
                m_ControlPolygon.Regen(0.01);
                Viewport.Entities.Regen();
            }
        }

        private void SetSelectedPoint(ent.Point p)
        {
            // Restore colour of previous selected point
            RebuildSelectedPoint();

            // `IndexOf` returns -1 for an entity that is not one of the control points, which
            // leaves nothing selected.
            m_SelectedPointIndex = m_ControlPoints.IndexOf(p);
            Viewport.ObjectManipulator.Cancel();

            if ((m_SelectedPointIndex >= 0) && !RestrictToPlane)
            {
                var onSpline = Spline.ClosestPointTo(p.Position, out var t);
                var tangent = Spline.TangentAt(t);
                // The gizmo frame sits at the point, with X along the curve tangent at the nearest
                // parameter and Z from `Plane.AxisZ`. `Plane` must therefore be set in gizmo mode
                // too.
                var wcs = Frame.FromXZAxes(p.Position, tangent, Plane.AxisZ);
                Viewport.ObjectManipulator.Enable(wcs.GetTransform(), false, new List<Entity>());
            }
        }

        /// <summary>
        /// Moves the selected point and, in Bezier mode, the points linked to it. `Spline`, the
        /// point entities and the polygon are updated together, then the curve is regenerated.
        /// </summary>
        private void MoveSelectedPointTo(geo.Point3D pos)
        {
            // Bezier / NURBS Splines have restrictions in moving points.

            if (!m_IsBezier)
            {
                m_ControlPoints[m_SelectedPointIndex].Position = pos;
                Spline.ControlPoints[m_SelectedPointIndex] = new geo.Point4D(pos.X, pos.Y, pos.Z, Spline.ControlPoints[m_SelectedPointIndex].W);
                m_ControlPolygon.Vertices[m_SelectedPointIndex] = pos.Copy();
            }
            else
            {
                // Bezier emulation

                var modDegree = m_SelectedPointIndex % Spline.Degree;

                // A corner point - Update all the corner control points

                if (modDegree == 0)
                {
                    // all segment point will be updated with the same diff as corner point

                    // previous handle
                    int minus1Idx = m_SelectedPointIndex - 1;
                    // next handle
                    int plus1Idx = m_SelectedPointIndex + 1;

                    // closed curve has different from start and end corners
                    if (m_IsClosed && ((m_SelectedPointIndex == 0) || (m_SelectedPointIndex == m_ControlPoints.Count - 1)))
                    {
                        // On a closed curve, the handles around the shared start/end corner are
                        // the second point and the second-to-last point.
                        minus1Idx = m_ControlPoints.Count - 2;
                        plus1Idx = 1;
                    }


                    // The offset is taken before `SetPos` overwrites the corner, so both handles
                    // can move by the same amount and keep their shape relative to it.
                    var change = new geo.Vector3D(m_ControlPoints[m_SelectedPointIndex].Position, pos);
                    SetPos(m_SelectedPointIndex, pos);

                    // On an open curve the end corners have only one neighbour, and the bounds
                    // checks skip the missing one.
                    if (plus1Idx < m_ControlPoints.Count)
                        SetPos(plus1Idx, m_ControlPoints[plus1Idx].Position + change);
                    if (minus1Idx >= 0)
                        SetPos(minus1Idx, m_ControlPoints[minus1Idx].Position + change);

                    // Keeps the duplicated closing corner equal to the one being dragged.
                    if (m_SelectedPointIndex == 0 && m_IsClosed)
                        SetPos(m_ControlPoints.Count - 1, pos);  // first and last points are same
                    else if (m_SelectedPointIndex == m_ControlPoints.Count - 1 && m_IsClosed)
                        SetPos(0, pos);

                }
                else if (modDegree == 1)
                {
                    // only one other point must be updated

                    var prevCornerIdx = m_SelectedPointIndex - 2;
                    // For index 1 on a closed curve the opposite handle wraps to Count-2. An open
                    // curve has no opposite handle there.
                    if (m_SelectedPointIndex == 1)
                    {
                        // For an open curve the first handle has no opposite handle, so nothing is
                        // mirrored.
                        prevCornerIdx = m_IsClosed ? m_ControlPoints.Count - 2 : -1;  // 2nd to last
                    }

                    var cornerIdx = m_SelectedPointIndex - 1;

                    // The opposite handle keeps its distance from the corner. It is placed on the
                    // line from the dragged handle through the corner. For example, a corner at
                    // (0,0), an opposite handle at (-2,0) and a drag to (0,3) send the opposite
                    // handle to (0,-2).
                    var prevd = prevCornerIdx >= 0 ? m_ControlPoints[cornerIdx].Position.DistanceTo(m_ControlPoints[prevCornerIdx].Position) : 0.0;

                    SetPos(m_SelectedPointIndex, pos);
                    var v = new geo.Vector3D(pos, m_ControlPoints[cornerIdx].Position);
                    v.Normalize();

                    if (prevCornerIdx >= 0)
                        SetPos(prevCornerIdx, m_ControlPoints[cornerIdx].Position + v * prevd);

                }
                else if (modDegree == Spline.Degree - 1)
                {
                    // as previous but in other direction
                    var nextCornerIdx = m_SelectedPointIndex + 2;
                    // The last handle of a closed curve mirrors onto handle 1, across the shared
                    // corner; on an open curve it has no partner.
                    if (m_SelectedPointIndex == m_ControlPoints.Count - 2)
                        nextCornerIdx = m_IsClosed ? 1 : -1;

                    var cornerIdx = m_SelectedPointIndex + 1;

                    var prevd = nextCornerIdx >= 0 ? m_ControlPoints[cornerIdx].Position.DistanceTo(m_ControlPoints[nextCornerIdx].Position) : 0.0;

                    SetPos(m_SelectedPointIndex, pos);
                    var v = new geo.Vector3D(pos, m_ControlPoints[cornerIdx].Position);
                    v.Normalize();

                    if (nextCornerIdx >= 0)
                        SetPos(nextCornerIdx, m_ControlPoints[cornerIdx].Position + v * prevd);
                }
                else
                {
                    // Inner points of segments above cubic degree are not linked to a corner and
                    // move alone.
                    m_ControlPoints[m_SelectedPointIndex].Position = pos;
                    Spline.ControlPoints[m_SelectedPointIndex] = new geo.Point4D(pos.X, pos.Y, pos.Z, Spline.ControlPoints[m_SelectedPointIndex].W);
                    m_ControlPolygon.Vertices[m_SelectedPointIndex] = pos.Copy();
                }
            }

            Spline.Regen(0.01);
            SplineEdited = true;
            // Marks the polygon for regeneration only.
            m_ControlPolygon.RegenMode = regenType.RegenOnly;
            Viewport.Entities.Regen();
        }

        /// <summary>
        /// The one place that moves a single point, keeping the entity, the spline control point
        /// and the polygon vertex in step. The existing weight W is kept.
        /// </summary>
        private void SetPos(int idx, geo.Point3D pos)
        {
            m_ControlPoints[idx].Position = pos;

            Spline.ControlPoints[idx] = new geo.Point4D(pos.X, pos.Y, pos.Z, Spline.ControlPoints[idx].W);
            m_ControlPolygon.Vertices[idx] = pos.Copy();
        }

        #endregion

        #region Event Handlers

        void Model_MouseMoved(object sender, MouseEventArgs e)
        {
            try
            {
                if (m_Dragging)
                {
                    if (m_SelectedPointIndex >= 0)
                    {
                        // Dragging only happens in plane mode, and a cursor that cannot be
                        // projected onto `Plane` leaves the point where it is.
                        if (RestrictToPlane && Viewport.ScreenToPlane(e.Location, Plane, out var pos))
                            MoveSelectedPointTo(pos);
                    }
                }
                else
                {
                    // Clearing first restores the old hover colour. Only entities from
                    // `m_ControlPoints` can become the hover point; other point entities in the
                    // model are ignored.
                    HoverPoint = null;
                    var picked = Viewport.PickEntity<ent.Point>(e.Location);
                    if ((picked != null) && m_ControlPoints.Contains(picked))
                    {
                        HoverPoint = picked;
                    }
                }

                Viewport.Invalidate();
            }
            catch
            {
            }

        }

        void Model_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            try
            {
                // Restores the normal look of the dragged point. The `finally` block ends the drag
                // even though the `try` returns or throws.
                RebuildSelectedPoint();
                return;
            }
            catch
            {
            }
            finally
            {
                m_Dragging = false;
            }
        }

        void Model_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Left)
                return;
            try
            {
                if (HoverPoint != null)
                {
                    // Selection comes first, so the previously selected point is rebuilt before
                    // this one. Clearing `HoverPoint` then gives the new point back its stored
                    // colour.
                    SetSelectedPoint(HoverPoint);
                    HoverPoint = null;
                    m_Dragging = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gizmo-mode selection: a left click on a hovered point selects it and places the
        /// manipulator there.
        /// </summary>
        void Model_MouseClicked(object sender, MouseEventArgs e)
        {
            if (m_Dragging || e.Button != MouseButtons.Left)
                return;
            try
            {
                if (HoverPoint != null)
                {
                    SetSelectedPoint(HoverPoint);
                    HoverPoint = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The flag makes the click handlers ignore clicks that belong to a gizmo drag.
        /// </summary>
        void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_Dragging = true;
        }

        void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_Dragging = false;
        }

        void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            if (m_SelectedPointIndex < 0)
                return;

            try
            {
                // Transforming the origin by the manipulator's transformation, which began as the
                // frame placed at the point, gives the point's dragged position in world
                // coordinates.
                geo.Point3D pos = new geo.Point3D();
                pos.TransformBy(Viewport.ObjectManipulator.Transformation);
                MoveSelectedPointTo(pos);
            }
            catch
            {
            }
        }



        #endregion

    }
}
