/*
 * Places a work plane frame in the 3D viewport by dragging an object manipulator or by snapping a
 * preview frame onto a hovered vertex, edge, face or point, then adds a work plane feature built
 * from the manipulator's transformation. WorkObject.GlobalFrame is the shared state: changing it
 * raises FrameChanged, which moves the manipulator, and a confirmed geometry pick writes the hover
 * frame into it. WorkplaneMode switches between the manipulator (None) and the geometry selection
 * step. OnStart must run first, because it creates the hover symbol and manipulator helper the
 * other handlers use; Cleanup reverts its viewport changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using _Point3D = devDept.Geometry.Point3D;
using _Point2D = devDept.Geometry.Point2D;
using _Plane = devDept.Geometry.Plane;
using _Workspace = devDept.Eyeshot.Control.Workspace;
using _Vector3D = devDept.Geometry.Vector3D;
using _Vector2D = devDept.Geometry.Vector2D;
using _Frame = MiteVex.LaserTools.Core.Geometry.Frame;

using _regenType = devDept.Eyeshot.Entities.regenType;
using _Transformation = devDept.Geometry.Transformation;
using Serilog;
using System.Reflection;
using System.Drawing;
using System.Diagnostics;
using Point = System.Drawing.Point;
using MiteVex.LaserTools.Core.UI;

using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using System.Windows.Forms;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;
using MiteVex.LaserTools.UserControls.OnScreen;
using MiteVex.LaserTools.Core.Settings;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Commands.Workplane
{
    public class WorkplaneDynamic : AGeometry3DCommand
    {
        /// <summary>
        /// Backing field for CurrentTransformation; the drag handler writes it directly so that the
        /// manipulator is not repositioned in the middle of a drag.
        /// </summary>
        Transformation m_CurrentTransformation;
        public Transformation CurrentTransformation
        {
            get => m_CurrentTransformation;
            // Keeps the object manipulator and the active viewport's origin symbol on the same
            // transformation as the stored value, so any assignment through the property moves
            // both on screen at once.
            set
            {
                m_CurrentTransformation = value;
                Viewport.ObjectManipulator.Transformation = m_CurrentTransformation;
                Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
            }
        }

        /// <summary>
        /// Passed to PlaceOnGeometry; when true the snapped frame's Z axis follows the hovered edge
        /// tangent or surface normal, otherwise the frame keeps the work object's current axes.
        /// </summary>
        public bool AutoAlignZAxis { get; set; } = true;

        bool m_SelectPoints = false;

        private Point3D m_RootPoint;
        /// <summary>
        /// Becomes true on the first qualifying left click or through SetBasepointSelection; until
        /// then axis alignment in HandleOrientOrDrag is skipped.
        /// </summary>
        private bool m_RootPointSelected = false;

        private _Point3D m_CurrentVertex;
        private _Point3D m_CurrentLocation;
        private Face m_CurrentFace;

        private Mesh m_CurrentMesh;
        /// <summary>
        /// Set when a MoveAxis drag starts in geometry mode; it makes the next OnMouseClick align
        /// an axis instead of re-showing the manipulator, and is then reset.
        /// </summary>
        private bool m_IsMouseDown4Orient = false;
        private ObjectManipulatorInfo m_ObjectManipulatorHelper;

        _Plane m_Workplane = new _Plane();

        ICurve[] m_PreviewEdges;
        ICurve m_CurrentEdge;
        /// <summary>
        /// Chooses which axis a picked target point defines: true aligns X, false aligns Y; it is
        /// set from the manipulator axis that was grabbed.
        /// </summary>
        private bool m_IsAxisX = true;
        /// <summary>
        /// On-screen numeric box shown during manipulator moves and rotations; it is created lazily
        /// once and afterwards only moved, hidden or closed.
        /// </summary>
        private frmOnScreenDoubleValueInput doubleInput;

        public WorkplaneDynamic()
            : base(true, true, false, "Workplane dynamic", typeof(WorkplaneDynamic).FullName, null, string.Empty)
        {
            // The side panel and context menu types are handed to the command framework through
            // UIProvider; this command does not create them itself.
            UIProvider = new CommandUIControl()
            {
                SideControlType = typeof(UserControlSideWorkplaneDynamic),
                ContextFormType = typeof(frmContextMenuWorkplane),
                UseCommandSideControl = true,
                UseContextForm = true
            };

            // WorkObject holds the frame being edited; its FrameChanged handler keeps the
            // manipulator on that frame whenever the frame is replaced.
            WorkObject = new DummyObject();
            WorkObject.FrameChanged += WorkObject_FrameChanged;

            // The selection prompt is formatted with the display name of the configured
            // alternate-selection modifier key, which is the key that switches edges and faces to
            // centre-based snapping in UpdateHoverFrame.
            string keyString = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            string step1Message = StringUtil.TryFormat(Resources.Resources.sCAMOriginSelectPosition,
                keyString);

            // A single-pick selection step over all entity kinds except the active face; it only
            // runs while WorkplaneMode is DynamicFrom3DGeometry.
            m_SelectionStep = new AnyEntitySelection(SelectionModes.Single,
                devDept.Eyeshot.selectionFilterType.AllWithoutActiveFace,
                step1Message,
                0, null);
            m_SelectionStep.OnValidateSelection += M_SelectionStep_OnValidateSelection;
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        }

        /// <summary>
        /// Commits a geometry pick: the hover frame is recomputed at the current cursor position,
        /// because the pick may arrive without a preceding mouse move, and if one results it
        /// becomes WorkObject.GlobalFrame. Switching the mode to None then cancels the selection
        /// step and restarts the manipulator on the new frame.
        /// </summary>
        private void M_SelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (m_SelectionStep.Selection.Count > 0 && m_WorkplaneMode != WorkplaneDefinitionMode.None)
            {
                m_HoverItem = m_SelectionStep.Selection[0];
                Point mousePos = Viewport.PointToClient(Control.MousePosition);
                UpdateHoverFrame(mousePos);
                if (HoverFrame != null)
                {
                    WorkObject.GlobalFrame = HoverFrame;
                    WorkplaneMode = WorkplaneDefinitionMode.None;
                    // The selection is cleared here and again after the block, so the selection
                    // step always starts empty and the next pick raises a change event again.
                    m_SelectionStep.Selection.Clear();
                    m_SelectionStep.Cancel();
                    // Viewport selection is cleared and entities regenerated so the picked item no
                    // longer draws highlighted after the frame is committed.
                    Viewport.SelectionMgr.ClearSelection();
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                }
            }
            m_SelectionStep.Selection.Clear();
        }

        /// <summary>
        /// Runs while the selection step evaluates a candidate: the first candidate becomes the
        /// hover item and the preview frame is refreshed under the last known mouse location, if
        /// there is one.
        /// </summary>
        private void M_SelectionStep_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            m_HoverItem = e.Items.FirstOrDefault();
            if (Viewport.MouseLocation != null)
                UpdateHoverFrame(Viewport.MouseLocation.Value);
        }

        /// <summary>
        /// Switches the selection step between vertex-only and unrestricted filtering; the filter
        /// is only touched when the value actually changes.
        /// </summary>
        public bool SelectPoints
        {
            get { return m_SelectPoints; }
            set
            {
                if (value != m_SelectPoints)
                {
                    m_SelectPoints = value;
                    if (m_SelectPoints)
                        m_SelectionStep.SelectionFilterType = SelectionFilterTypes.Vertex;
                    else
                        m_SelectionStep.SelectionFilterType = SelectionFilterTypes.All;
                }
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }
        public DummyObject WorkObject { get; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        public void AddPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Delegates to the manipulator helper to reverse an axis of the manipulator's current
        /// orientation.
        /// </summary>
        public void FlipZ()
        {
            m_ObjectManipulatorHelper.ReverseAxisX();
        }

        public void SetBasepointSelection(bool bp)
        {
            m_RootPointSelected = bp;
        }

        public bool LockRotation { get; set; } = false;

        private WorkplaneDefinitionMode m_WorkplaneMode = WorkplaneDefinitionMode.None;

        public event EventHandler WorkplaneDefinitionModeChanged;

        /// <summary>
        /// Drives the two modes; assigning the current value does nothing, so the selection step
        /// and manipulator are only restarted on a real change.
        /// </summary>
        public WorkplaneDefinitionMode WorkplaneMode
        {
            get { return m_WorkplaneMode; }
            set
            {
                if (m_WorkplaneMode == value)
                    return;
                m_WorkplaneMode = value;

                // Entering geometry mode regenerates entities, cancels the manipulator (which
                // leaves the hover symbol showing the current frame) and starts picking.
                if (m_WorkplaneMode == WorkplaneDefinitionMode.DynamicFrom3DGeometry)
                {
                    Viewport.Entities.Regen();
                    CancelManipulator();
                    m_SelectionStep.Start();
                }
                else if (WorkplaneMode == WorkplaneDefinitionMode.None)
                {
                    m_SelectionStep.Cancel();
                    StartManipulator();
                }
            }
        }

        /// <summary>
        /// When set, its plane's Z axis overrides any other Z hint in AlignAxisX and AlignAxisY, so
        /// an aligned frame stays on that plane.
        /// </summary>
        private devDept.Geometry.PlanarSurf PlanarRootSurface { get; set; }

        /// <summary>
        /// Builds a frame at rootPoint whose X axis points at targetPoint, using the manipulator's
        /// Z, an explicit Z hint, or the planar root surface's normal in increasing priority.
        /// Example: root (0,0,0) and target (10,0,0) give an X direction of (10,0,0). Null points
        /// leave everything unchanged.
        /// </summary>
        private void AlignAxisX(_Point3D rootPoint, _Point3D targetPoint, Vector3D initialVectorZ = null)
        {
            if (rootPoint == null || targetPoint == null)
                return;
            Vector3D v_AxisX = new Vector3D(rootPoint, targetPoint);
            Vector3D v_AxisZ;
            if (initialVectorZ == null)
                v_AxisZ = m_ObjectManipulatorHelper.GetVectorAxisZ();
            else
                v_AxisZ = initialVectorZ;

            if (PlanarRootSurface != null)
                v_AxisZ = PlanarRootSurface.Plane.AxisZ;

            Frame frame = Frame.FromXAxis(rootPoint, v_AxisX, v_AxisZ);
            Transformation trans = frame.GetTransform();

            // Assigning CurrentTransformation also moves the manipulator, and the origin symbol is
            // made visible to show the newly aligned frame.
            Viewport.ActiveViewport.OriginSymbol.Transformation = CurrentTransformation = trans;
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            Viewport.Invalidate();
        }
        /// <summary>
        /// Same as AlignAxisX, but the root-to-target direction defines the Y axis; there is no
        /// explicit Z hint, so Z comes from the manipulator or the planar root surface.
        /// </summary>
        private void AlignAxisY(_Point3D rootPoint, _Point3D targetPoint)
        {
            if (rootPoint == null || targetPoint == null)
                return;
            Vector3D v_AxisY = new Vector3D(rootPoint, targetPoint);
            Vector3D v_AxisZ = m_ObjectManipulatorHelper.GetVectorAxisZ();
            if (PlanarRootSurface != null)
                v_AxisZ = PlanarRootSurface.Plane.AxisZ;

            Viewport.ActiveViewport.OriginSymbol.Transformation = CurrentTransformation = Frame.FromYAxis(rootPoint, v_AxisY, v_AxisZ).GetTransform();
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            Viewport.Invalidate();
        }

        public WorkplaneStateMode WorkplaneState { get; set; }

        /// <summary>
        /// Reverts the viewport to its normal state after accept or cancel: stops picking, restores
        /// the origin symbol, hides the manipulator, removes the hover symbol from the origin
        /// manager, detaches manipulator handlers and closes the numeric input. Temporary and
        /// planar entities are removed before the final regen and redraw.
        /// </summary>
        private void Cleanup()
        {
            m_SelectionStep?.Cancel();
            Viewport.ActiveViewport.OriginSymbol.Visible = true;
            Viewport.ObjectManipulator.Visible = false;
            if (m_HoverSymbol != null)
                Viewport.OriginManager.Remove(m_HoverSymbol, true);
            m_HoverSymbol = null;

            UnregisterManipulatorEvents();

            if (doubleInput != null)
                doubleInput.Close();

            if (m_PlanarEntity != null)
                Viewport.Entities.Remove(m_PlanarEntity);

            Viewport.TempEntities.Clear();
            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Returns the world point on the closest triangle of the item under the mouse, or null
        /// when no triangle is hit or no point is reported.
        /// </summary>
        private _Point3D GetPositionOnFace(SelectedItem item, System.Windows.Forms.MouseEventArgs args)
        {
            Point3D hoverPoint = null;
            int index;
            //Find the closest face visible under the mouse cursor.
            int count = Viewport.FindClosestTriangle(item, args.Location, out hoverPoint, out index);
            if (count > 0 && hoverPoint != null)
            {
                return hoverPoint;
            }
            return null;
        }

        /// <summary>
        /// Handles pointer interaction for aligning axes. With nothing under the cursor, an already
        /// chosen root either aims the active axis at the cursor's world point in geometry mode, or
        /// re-seats the manipulator's initial transformation in points-and-axes mode. Otherwise the
        /// first Brep vertex found either aims an axis at it or becomes the new root point.
        /// </summary>
        private void HandleOrientOrDrag(System.Windows.Forms.MouseEventArgs args)
        {
            Point3D pointOnTriangle = Viewport.ScreenToWorld(args.Location);

            var items = Viewport.GetItemsUnderMouseCursor(args.Location, new List<devDept.Eyeshot.selectionFilterType>
            {
                devDept.Eyeshot.selectionFilterType.Mesh
            });
            // Empty hit list: nothing is snapped, so the world point under the cursor is the only
            // target available.
            if (items.Count == 0)
            {
                if (m_RootPointSelected)
                {
                    if (WorkplaneMode == WorkplaneDefinitionMode.DynamicFrom3DGeometry)
                    {
                        if (m_IsAxisX)
                            AlignAxisX(m_ObjectManipulatorHelper.GetPosition(), pointOnTriangle);
                        else
                            AlignAxisY(m_RootPoint, pointOnTriangle);

                    }
                    else if (WorkplaneMode == WorkplaneDefinitionMode.ManipulationWithPointsAndAxes)
                    {
                        // The manipulator's current position and axes become its initial
                        // transformation, so later moves are measured from this pose.
                        this.CurrentTransformation = Viewport.ObjectManipulator.InitialTransformation = new Transformation(m_ObjectManipulatorHelper.GetPosition(),
                            m_ObjectManipulatorHelper.GetVectorAxisX(),
                            m_ObjectManipulatorHelper.GetVectorAxisY(),
                            m_ObjectManipulatorHelper.GetVectorAxisZ());
                    }
                }
                return;
            }
            foreach (var item in items)
            {
                Brep b = item.Item as Brep;
                if (b != null)
                {

                    var marker = item as SelectedVertex;
                    if (marker != null)
                    {
                        Point3D p = b.Vertices[marker.Index];

                        m_CurrentVertex = p;

                        if (WorkplaneMode != WorkplaneDefinitionMode.ManipulationWithPointsAndAxes)
                        {
                            if (m_IsAxisX == true)
                                AlignAxisX(m_ObjectManipulatorHelper.GetPosition(), p);
                            else
                                AlignAxisY(m_ObjectManipulatorHelper.GetPosition(), p);
                        }
                        else
                        {
                            m_CurrentLocation = p;
                            // The root point is stored as a clone, so it keeps its coordinates
                            // when m_CurrentLocation is reassigned later.
                            m_RootPoint = (Point3D)m_CurrentLocation.Clone();
                            this.CurrentTransformation = Viewport.ObjectManipulator.InitialTransformation = new Transformation(m_RootPoint,
                                m_ObjectManipulatorHelper.GetVectorAxisX(),
                                m_ObjectManipulatorHelper.GetVectorAxisY(),
                                m_ObjectManipulatorHelper.GetVectorAxisZ());
                        }

                        // Only the first vertex hit is used; later items are ignored.
                        return;
                    }
                }
            }
        }

        private Frame m_HoverFrame;
        /// <summary>
        /// Setting the hover frame also shows or hides the hover symbol, so the setter requires the
        /// symbol that OnStart creates; null hides it, a frame moves it onto that frame's
        /// transform.
        /// </summary>
        public Frame HoverFrame
        {
            get => m_HoverFrame;
            private set
            {
                m_HoverFrame = value;
                if (value == null)
                {
                    m_HoverSymbol.Visible = false;
                }
                else
                {
                    m_HoverSymbol.Transformation = value.GetTransform();
                    m_HoverSymbol.Visible = true;
                }
            }
        }

        /// <summary>
        /// The item currently under the cursor as reported by the selection step; UpdateHoverFrame
        /// derives the preview frame from it.
        /// </summary>
        private SelectedItem m_HoverItem;
        private OriginSymbol m_HoverSymbol;
        AnyEntitySelection m_SelectionStep;
        /// <summary>
        /// Computes a preview frame from the hover item at a screen position. The mouse point is
        /// brought into the item's local space, a point plus an optional normal or tangent is found
        /// for the vertex, edge, face or point entity, and the result is mapped back to world
        /// space. Only geometry mode turns that into a frame through PlaceOnGeometry.
        /// </summary>
        private void UpdateHoverFrame(Point mousePos)
        {
            // Cleared first, so every early return, and any exception, leaves the preview hidden.
            HoverFrame = null;
            if (WorkplaneMode == WorkplaneDefinitionMode.None)
                return;
            // No preview while the view is zoomed or panned, or while the manipulator is being
            // dragged.
            if (Viewport.ActionMode == actionType.Zoom || Viewport.ActionMode == actionType.Pan)
                return;
            if (m_ManipulatorDragging)
                return;
            if (m_HoverItem == null)
                return;
            
            string hoverTypeDesc = string.Empty;
            Stopwatch hover_watch = null;
            try
            {
                // Holding the configured alternate modifier makes edges snap to circle or ellipse
                // centres and faces snap to their area centroid instead of the closest point.
                bool isAlternateSelection = Control.ModifierKeys.HasFlag(((LaserToolsApp)App).Settings.SelectionSettings.AlternateSelectionModifierKey);
                Point3D worldpoint = Viewport.ScreenToWorld(mousePos);

                if (worldpoint == null)
                    return;

                // entity_t maps from the hovered item's parent chain to world space; entity_t_inv
                // is its inverse, bringing the world mouse point into the item's local space where
                // the edge and face geometry lives.
                Transformation entity_t = EntityUtil.GetTransformation(m_HoverItem.Parents);
                Transformation entity_t_inv = EntityUtil.GetTransformation(m_HoverItem.Parents);
                entity_t_inv.Invert();

                Point3D prev_worldpoint = worldpoint.Copy();
                prev_worldpoint.TransformBy(entity_t_inv);

                Point3D hover_point = prev_worldpoint.Copy();
                Vector3D hover_normal = null;
                Vector3D hover_dir = null;

                // Vertices snap exactly to the vertex and carry no direction, so the frame keeps
                // the work object's axes.
                if (m_HoverItem is SelectedVertex selectedVertex)
                {
                    hover_point = selectedVertex.GetVertex().Copy();
                    hoverTypeDesc = Resources.Resources.sVertex;
                }
                else if (m_HoverItem is SelectedEdge selectedEdge)
                {
                    hoverTypeDesc = Resources.Resources.sEdge;
                    // Cleared so that afterwards null means no centre was found and the closest
                    // point on the curve is used instead.
                    hover_point = null;
                    ICurve icurve = selectedEdge.GetEdge().Curve.Clone();

                    if (isAlternateSelection)
                    {
                        // detect circle
                        if (icurve is Curve c)
                        {
                            // Detects a circle by sampling the curve: three points at indices 0,
                            // n/3 and 2n/3 define a trial circle, and every other sample must lie
                            // within 0.1 of its radius. Example: 9 samples use indices 0, 3 and 6.
                            Point3D[] points = c.ComputeTessellation(0.1);
                            if (points.Length > 3)
                            {
                                Point3D p1 = points[0];
                                Point3D p2 = points[points.Length / 3];
                                Point3D p3 = points[points.Length / 3 * 2];

                                Vector3D v1 = new Vector3D(p1, p3);
                                Vector3D v2 = new Vector3D(p1, p2);
                                v1.Normalize();
                                v2.Normalize();

                                // Rejects three nearly collinear points: a dot product of the two
                                // normalized chords of 0.99 or more in absolute value means they
                                // are almost parallel and no stable circle exists.
                                if (Math.Abs(Vector3D.Dot(v1, v2)) < 0.99)
                                {
                                    Circle test_c = new Circle(p1, p2, p3);

                                    bool isOnCircle = true;
                                    
                                    for (int i = 0; i < points.Length; i++)
                                    {
                                        // The three defining points lie on the trial circle by
                                        // construction, so only the remaining samples are tested.
                                        if (!(points[i] == p1 || points[i] == p2 || points[i] == p3))
                                        {
                                            double dist = test_c.Center.DistanceTo(points[i]) - test_c.Radius;
                                            if (Math.Abs(dist) > 0.1)
                                            {
                                                isOnCircle = false;
                                                break;
                                            }
                                        }
                                    }

                                    if (isOnCircle)
                                    {
                                        hover_point = test_c.Center.Copy();
                                        // The centre snap uses the circle plane's reversed Z axis
                                        // as the normal, so the frame's Z points opposite that
                                        // plane normal; the Circle and Ellipse cases below do the
                                        // same.
                                        hover_normal = -1d * test_c.Plane.AxisZ;
                                    }
                                }
                            }
                        }
                        else if (icurve is Circle circle)
                        {
                            hover_point = circle.Center.Copy();
                            hover_normal = -1d * circle.Plane.AxisZ;
                        }
                        else if (icurve is Ellipse e)
                        {
                            hover_point = e.Center.Copy();
                            hover_normal = -1d * e.Plane.AxisZ;
                        }
                    }

                    // The tangent is used only when the alternate-selection branch produced no
                    // centre. hover_point is cleared on entering the edge branch, so it is null
                    // here exactly when no centre was found.
                    if (hover_point == null)
                    {
                        // Closest-point snapping: the curve parameter nearest the local mouse
                        // point gives both the snap point and the tangent, and the tangent later
                        // takes precedence over any normal as the frame's Z direction.
                        icurve.ClosestPointTo(prev_worldpoint, out double hover_t);
                        hover_point = icurve.PointAt(hover_t).Copy();
                        hover_dir = icurve.TangentAt(hover_t).Copy();
                   }
                }
                else if (m_HoverItem is SelectedFace selectedFace)
                {
                    hoverTypeDesc = Resources.Resources.sFace;

                    Brep b = (Brep)selectedFace.Item;
                    Face f = selectedFace.GetFace();

                    // Faces without parametric surfaces are rebuilt so that the loop below has
                    // surfaces to project onto.
                    if (f.Parametric == null)
                        b.Rebuild(0, false);

                    double surf_u_hover = 0, surf_v_hover = 0;
                    Surface closest_surf = null;

                    double closest_dist = double.PositiveInfinity;

                    // Projects the local mouse point onto each parametric surface of the face and
                    // keeps the nearest hit together with its u, v parameters, which are later
                    // used for the normal.
                    foreach (Surface s in f.Parametric)
                    {
                        s.ClosestPointTo(prev_worldpoint, out double test_u, out double test_v);
                        Point3D test_point = s.PointAt(test_u, test_v);
                        double test_dist = test_point.DistanceTo(prev_worldpoint);

                        if (test_dist < closest_dist)
                        {
                            surf_u_hover = test_u;
                            surf_v_hover = test_v;
                            closest_dist = test_dist;
                            closest_surf = s;
                            hover_point = test_point;
                        }
                    }

                    if (isAlternateSelection)
                    {
                        // Alternate selection replaces the closest point with an area centroid,
                        // taken from the whole Brep when no surface was found, otherwise from the
                        // closest surface converted to a Brep and regenerated.
                        if (closest_surf == null)
                            b.GetArea(out hover_point);
                        else
                        {
                            Brep brep = closest_surf.ConvertToBrep();
                            brep.Regen(0.05);
                            brep.GetArea(out hover_point);
                        }
                    }

                    // The surface normal at the projected u, v becomes the Z candidate; in the
                    // alternate case it still comes from the closest point, not from the centroid.
                    hover_normal = closest_surf.NormalAt(surf_u_hover, surf_v_hover);
                }
                else if (m_HoverItem.Item is devDept.Eyeshot.Entities.Point p)
                {
                    hover_point = p.EndPoint.Copy();
                }

                if (hover_point == null)
                    return;

                // Point and directions are transformed back with the forward transformation, so
                // the preview frame is in world coordinates.
                hover_point.TransformBy(entity_t);

                if (hover_normal != null)
                    hover_normal.TransformBy(entity_t);

                if (hover_dir != null)
                    hover_dir.TransformBy(entity_t);

                if (WorkplaneMode == WorkplaneDefinitionMode.DynamicFrom3DGeometry)
                {
                    HoverFrame = PlaceOnGeometry(hover_point, hover_dir, hover_normal, AutoAlignZAxis);
                }

                return;
                 
            }
            catch (Exception ex)
            {
                // Errors are logged with the type and method name and not rethrown, so a failed
                // evaluation shows no preview while the command keeps running.
                string error_msg = Resources.Resources.sErrorIn + " " +
                    GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, error_msg);
            }
            finally
            {
                // Without a preview frame, the status bar falls back to the selection step's
                // prompt.
                if (HoverFrame == null)
                {
                    App.MainWindow.StatusBarText = m_SelectionStep.StatusBarText;
                }

                if (hover_watch != null)
                    hover_watch.Stop();
            }
        }

        /// <summary>
        /// Builds the snapped frame at hoverPoint. The tangent is preferred over the normal as the
        /// Z axis. If Z is aligned and not nearly parallel to the current X axis (dot product below
        /// 0.99 in absolute value), X is kept; otherwise Y is kept, because X could not define a
        /// plane with it. Example: a Z equal to the current X gives a dot of 1, so Y is used.
        /// </summary>
        Frame PlaceOnGeometry(Point3D hoverPoint, Vector3D hoverDir, Vector3D hoverNormal, bool alignZ)
        {
            var axis = hoverDir;
            if (axis == null)
                axis = hoverNormal;
            if (axis != null && alignZ)
            {
                if (Math.Abs(axis * WorkObject.GlobalFrame.X) < 0.99)
                    return Frame.FromXZAxes(hoverPoint, WorkObject.GlobalFrame.X, axis);
                else
                    return Frame.FromYZAxes(hoverPoint, WorkObject.GlobalFrame.Y, axis);
            }
            else
                return new Frame(hoverPoint, WorkObject.GlobalFrame.X, WorkObject.GlobalFrame.Y, WorkObject.GlobalFrame.Z, true);
        }

        /// <summary>
        /// Pressing or releasing Shift re-evaluates the preview at the last mouse location, so a
        /// change of modifier state updates the preview without moving the mouse.
        /// </summary>
        private void Viewport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Shift)
            {
                if (Viewport.MouseLocation != null)
                {
                    UpdateHoverFrame(Viewport.MouseLocation.Value);
                    Viewport.Invalidate();
                }
            }
        }

        private void Viewport_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Shift)
            {
                if (Viewport.MouseLocation != null)
                {
                    UpdateHoverFrame(Viewport.MouseLocation.Value);
                    Viewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// Converts the manipulator's final transformation into a frame and stores its root, X and
        /// Y as fixed components of a point-and-axes plane, wrapped in a work plane feature that is
        /// added to the document's model; Cleanup runs afterwards.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            _Frame macroZero = new _Frame(App.ActiveViewport.ObjectManipulator.Transformation);

            WorkPlaneDefinition workPlaneDefinition = new WorkPlaneDefinition
            {
                Plane = new PlaneByPointAndAxesComponent
                {
                    Root = new FixedPointComponent(macroZero.Root),
                    XAxis = new FixedDirectionComponent(macroZero.X),
                    YAxis = new FixedDirectionComponent(macroZero.Y)
                }
            };

            var manager = Document.Definition as CAD.Model;
            WorkPlaneFeature workPlaneFeature = new WorkPlaneFeature("Work plane", manager, workPlaneDefinition);
            manager.AddFeature(workPlaneFeature);

            Cleanup();

        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();

        }

        /// <summary>
        /// Left clicks step the workplane state: the first click with something under the cursor
        /// marks the root point as chosen, a click while point acceptance is pending re-shows the
        /// manipulator and raises WorkplaneDefinitionModeChanged, and any other click aims the
        /// active axis at the current vertex.
        /// </summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs args)
        {
            if (args.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            if (m_CurrentVertex == null && m_CurrentEdge == null && m_CurrentFace == null && m_CurrentMesh == null)
                return;


            if (!m_RootPointSelected)
            {
                m_RootPointSelected = true;
                WorkplaneState = WorkplaneStateMode.AdditionalClickNeeded;
                App.UIManager.MainWindow.StatusBarText = Resources.Resources.sRootPointDefined;
            }
            else if (WorkplaneState == WorkplaneStateMode.PointAcceptionNeeded && !m_IsMouseDown4Orient)
            {
                WorkplaneState = WorkplaneStateMode.AdditionalClickNeeded;
                Viewport.ObjectManipulator.Visible = true;
                Viewport.ActiveViewport.OriginSymbol.Visible = false;

                WorkplaneDefinitionModeChanged?.Invoke(this, EventArgs.Empty);

            }
            else
            {

                if (m_IsAxisX)
                    AlignAxisX(m_ObjectManipulatorHelper.GetPosition(), m_CurrentVertex);
                else
                    AlignAxisY(m_ObjectManipulatorHelper.GetPosition(), m_CurrentVertex);
            }

            // The orient flag lasts for exactly one click, so the following click goes through the
            // normal state handling again.
            if (m_IsMouseDown4Orient)
            {
                m_IsMouseDown4Orient = false;
            }

            // Hover results are dropped after each click, so the next click needs fresh hover data
            // to pass the guard at the start.
            m_PreviewEdges = null;
            m_CurrentEdge = null;
            m_CurrentVertex = null;
            m_CurrentMesh = null;
        }

        protected override void OnMouseDown(MouseEventArgs args)
        {
            base.OnMouseDown(args);
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            UpdateHoverFrame(args.Location);
        }

        /// <summary>
        /// Without a visible viewport the command cancels immediately. The hover symbol is created
        /// and registered before StartManipulator, which touches it, and the manipulator helper is
        /// created after the manipulator is enabled; any failure here cancels the command.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            try
            {
                // The field is set directly, bypassing the setter, so the selection filter chosen
                // in the constructor is left unchanged.
                m_SelectPoints = true;

                m_HoverSymbol = Util.CreateNewCoordinateSystem(null, new Frame(), 1);
                Viewport.OriginManager.Add(m_HoverSymbol, true);

                Viewport.ActiveViewport.OriginSymbol.Visible = false;
                m_HoverSymbol.Visible = false;

                m_SelectionStep.App = App;
                m_SelectionStep.Viewport = Viewport;

                Viewport.KeyDown += Viewport_KeyDown;
                Viewport.KeyUp += Viewport_KeyUp;

                StartManipulator();

                m_ObjectManipulatorHelper = new ObjectManipulatorInfo(Viewport.ObjectManipulator);

                WorkplaneState = WorkplaneStateMode.ManipulationReady;
            }
            catch (Exception)
            {
                Cancel(false);
            }
        }

        private void WorkObject_FrameChanged(object sender, EventArgs e)
        {
            UpdateManipulator();
        }

        private bool m_ManipulatorDragging = false;
        /// <summary>
        /// Restarts the manipulator from WorkObject.GlobalFrame; cancelling first detaches the
        /// handlers, so a repeated start does not subscribe them twice.
        /// </summary>
        private void StartManipulator()
        {
            CancelManipulator();
            RegisterManipulatorEvents();
            Viewport.ObjectManipulator.TranslationStep = 1;
            Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.CompactTranslationOnly;
            Viewport.ObjectManipulator.ShowTransformationLabel = false;
            Viewport.ObjectManipulator.ShowTransformationLabelUnits = false; //show units on screen in tooltips during manipulation
            Viewport.CompileUserInterfaceElements();//refresh shown values ... looks like a bug but is needed
            m_ManipulatorDragging = false;
            this.m_HoverSymbol.Visible = false;
            Viewport.ObjectManipulator.Enable(WorkObject.GlobalFrame.GetTransform(), false);
        }

        /// <summary>
        /// Stops manipulation and instead shows the hover symbol at the work object's current
        /// frame, so a frame stays visible while no manipulator is shown.
        /// </summary>
        private void CancelManipulator()
        {
            this.m_HoverSymbol.Transformation = WorkObject.GlobalTransform;
            this.m_HoverSymbol.Visible = true;
            UnregisterManipulatorEvents();
            Viewport.ObjectManipulator.Cancel();
            m_ManipulatorDragging = false;
        }

        private void RegisterManipulatorEvents()
        {
            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
        }

        private void UnregisterManipulatorEvents()
        {
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
        }

        /// <summary>
        /// Moves the manipulator to the work object's frame, except during a drag, so an update
        /// cannot fight the user's drag.
        /// </summary>
        private void UpdateManipulator()
        {
            if (m_ManipulatorDragging == true)
                return;

            Viewport.ObjectManipulator.Transformation = WorkObject.GlobalFrame.GetTransform();
        }

        /// <summary>
        /// Ctrl held alone on grabbing the manipulator, while another click is needed, switches to
        /// geometry mode; any other modifier state returns to manipulator mode. The grabbed axis
        /// sets whether a later pick aligns X or Y.
        /// </summary>
        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            if (WorkplaneState == WorkplaneStateMode.AdditionalClickNeeded)
            {
                if (Control.ModifierKeys == Keys.Control)
                {
                    WorkplaneMode = WorkplaneDefinitionMode.DynamicFrom3DGeometry;
                }
                else
                    WorkplaneMode = WorkplaneDefinitionMode.None;
            }
            if (e.Axis == m_ObjectManipulatorHelper.GetVectorAxisX())
                m_IsAxisX = true;
            else if (e.Axis == m_ObjectManipulatorHelper.GetVectorAxisY())
                m_IsAxisX = false;
            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.MoveAxis:
                    // In geometry mode, a move grab hides the manipulator, shows the origin symbol
                    // at the stored transformation and waits for a point to accept; outside
                    // geometry mode it opens the numeric input.
                    if (WorkplaneMode == WorkplaneDefinitionMode.DynamicFrom3DGeometry)
                    {
                        if (WorkplaneState == WorkplaneStateMode.AdditionalClickNeeded)
                        {
                            Viewport.ObjectManipulator.Visible = false;
                            Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
                            Viewport.ActiveViewport.OriginSymbol.Visible = true;
                            WorkplaneState = WorkplaneStateMode.PointAcceptionNeeded;
                            m_IsMouseDown4Orient = true;
                        }
                    }
                    else
                    {
                        ShowDoubleInput(double.NaN);
                    }
                    break;
                case ObjectManipulator.actionType.RotateAngle:
                    ShowDoubleInput(double.NaN);
                    break;
                case ObjectManipulator.actionType.PickOrientation:
                case ObjectManipulator.actionType.PickLocation:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Creates and shows the numeric input once, near the manipulator's screen position; later
        /// calls reuse it. Passing NaN leaves its value alone, because double.Equals treats NaN as
        /// equal to NaN.
        /// </summary>
        void ShowDoubleInput(double defaultValue)
        {
            if (doubleInput == null)
            {
                doubleInput = new frmOnScreenDoubleValueInput();
                Point3D p = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);
                doubleInput.Location = Viewport.PointToClient(new Point((int)(p.X), (int)(p.Y)));
                doubleInput.Show((IWin32Window)App.MainWindow);
            }

            if (!defaultValue.Equals(double.NaN))
            {
                doubleInput.SetValueToControl(defaultValue);
            }
        }

        /// <summary>
        /// Keeps the numeric input next to the manipulator during the drag; any exception while
        /// repositioning it is ignored so the action handling below still runs.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            try
            {
                if (doubleInput != null)
                {
                    Point3D p = Viewport.WorldToScreen(Viewport.ObjectManipulator.Position);
                    Log.Debug($"vp screen coords: {p}");
                    doubleInput.Location = Viewport.PointToScreen(new Point((int)(p.X), (int)(p.Y)));
                    Log.Debug($"global screen coords: {doubleInput.Location}");
                    doubleInput.Invalidate();
                }
            }
            catch
            {
            }

            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.RotateAngle:
                    if (doubleInput != null)
                        doubleInput.SetValueToControl(m_ObjectManipulatorHelper.GetRotationAngleInDeg());
                    break;
                case ObjectManipulator.actionType.MoveAxis:
                    // During a move, the distance moved so far is shown in the input, the plane
                    // preview follows, and a clone of the manipulator transformation is kept for
                    // MouseUp.
                    var distToCurrPosition = m_ObjectManipulatorHelper.GetDistToCurrentPosition();
                    UpdatePlaneDisplay(true);
                    m_CurrentTransformation = (Transformation)Viewport.ObjectManipulator.Transformation.Clone();
                    if (doubleInput != null)
                        doubleInput.SetValueToControl(distToCurrPosition);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A finished move puts the origin symbol on the last dragged transformation; the numeric
        /// input is hidden after every action, not closed.
        /// </summary>
        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            switch (e.ActionMode)
            {
                case ObjectManipulator.actionType.MoveAxis:
                    Viewport.ActiveViewport.OriginSymbol.Transformation = m_CurrentTransformation;
                    break;
                case ObjectManipulator.actionType.RotateAngle:
                    break;
                case ObjectManipulator.actionType.PickOrientation:
                    break;
                case ObjectManipulator.actionType.PickLocation:
                    break;
            }
            if (doubleInput != null)
                doubleInput.Hide();
        }

        /// <summary>
        /// Only acts when a planar preview entity exists: the stored plane takes the manipulator's
        /// Z axis and position, and the entity is recompiled and redrawn.
        /// </summary>
        private void UpdatePlaneDisplay(bool isVisible)
        {
            if (m_PlanarEntity != null)
            {
                m_PlanarEntity.Visible = true;
                m_Workplane.AxisZ = m_ObjectManipulatorHelper.GetVectorAxisZ();
                m_Workplane.Origin = m_ObjectManipulatorHelper.GetPosition();
                m_PlanarEntity.RegenMode = _regenType.CompileOnly;
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        Mesh m_PreviewMesh;
        private PlanarEntity m_PlanarEntity;
        private Face m_PrevFace;
    }
}
