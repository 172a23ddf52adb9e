/*
 * Lets the user define a point by hovering over model geometry and left-clicking it. OnStart
 * requires Model, subscribes to the viewport's mouse and overlay events, creates a hidden preview
 * point and marks the action active. On each mouse move, PointUnderCursor builds a hover component
 * for the active selection mode, and the preview point moves to that component's evaluated
 * position. The overlay handler then draws a highlight for the hover component, and a left click
 * copies it into PointComponent. Accept and cancel both unsubscribe, remove the preview entity and
 * deactivate.
 */
#region

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

#endregion

namespace MiteVex.LaserTools.CAD.Actions
{
    public class PointDefinitionAction : ActionBase
    {
        /// <summary>
        /// Category of the current component, derived by PointType from the component's runtime
        /// class.
        /// </summary>
        public enum PointComponentType
        {
            None,
            FixedPoint,
            BodyVertex,
            BodyEdgePoint,
            BodyEdgeCenterPoint,
            SurfacePoint,
            SurfaceCenterPoint,
            Curve2DPoint,
            Center2DPoint,
            Curve3DPoint,
            Center3DPoint,
            OtherWorkpoint,
            LinePlaneIntersection,
            CurveSurfaceIntersection,
            ThreePlanesIntersection
        }

        /// <summary>
        /// PointUnderCursor handles only BodyElement and Curve; any other mode makes it return
        /// null.
        /// </summary>
        public enum SelectionMode
        {
            BodyElement,
            Curve,
            Feature,
            Intersection,
            /// <summary>
            /// The explicit -1 keeps None apart from the zero-based members, so
            /// default(SelectionMode) is BodyElement.
            /// </summary>
            None = -1
        }

        private SelectionMode m_ActiveSelectionMode = SelectionMode.BodyElement;
        /// <summary>
        /// Created in OnStart; UpdateHoverPoint moves it and toggles Visible, and Cleanup removes
        /// it from the viewport's temp entities.
        /// </summary>
        private devDept.Eyeshot.Entities.Point m_PreviewPoint;
        /// <summary>
        /// Committed pick that backs PointComponent.
        /// </summary>
        private APointComponent m_Point;
        /// <summary>
        /// Hover candidate, recomputed on every mouse move while active; null when nothing pickable
        /// is under the cursor.
        /// </summary>
        private APointComponent m_MouseMovePoint;
        /// <summary>
        /// Guards Register/UnregisterModelEvents so handlers are never added or removed twice.
        /// </summary>
        private bool m_EventsRegistered;
        private bool m_Active;

        public PointDefinitionAction(DocumentModel viewport)
            : base(viewport)
        {
            // Null when the viewport, its document or definition is missing or the definition is
            // not a Model; OnStart throws unless Model is assigned before starting.
            Model = viewport?.Doc?.Definition as Model;
        }

        public Model Model { get; set; }

        public bool Active
        {
            get => m_Active;
            // Raises ActiveChanged only on a real change of value.
            private set
            {
                if (m_Active == value)
                    return;

                m_Active = value;
                ActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public APointComponent PointComponent
        {
            get => m_Point;
            set
            {
                if (m_Point == value)
                    return;

                // PointType is sampled before and after the swap, so PointTypeChanged fires only
                // when the category differs. For example, replacing one FixedPointComponent with
                // another raises PointChanged alone. When both events fire, PointTypeChanged comes
                // first.
                var oldValue = PointType;
                m_Point = value;
                var newValue = PointType;
                if (oldValue != newValue)
                    PointTypeChanged?.Invoke(this, EventArgs.Empty);

                PointChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public APointComponent HoverPointComponent => m_MouseMovePoint;

        public SelectionMode ActiveSelectionMode
        {
            get => m_ActiveSelectionMode;
            set
            {
                if (m_ActiveSelectionMode == value)
                    return;
                m_ActiveSelectionMode = value;
                ActiveSelectionModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #region Point Types

        /// <summary>
        /// Successive type checks where the first match wins, so a class matching two listed types
        /// reports the earlier one; null or an unlisted class gives None.
        /// </summary>
        public PointComponentType PointType
        {
            get
            {
                if (m_Point == null)
                    return PointComponentType.None;

                if (m_Point is FixedPointComponent)
                    return PointComponentType.FixedPoint;
                if (m_Point is PointBodyVertexComponent)
                    return PointComponentType.BodyVertex;
                if (m_Point is PointOnBodyEdgeComponent)
                    return PointComponentType.BodyEdgePoint;
                if (m_Point is PointBodyEdgeCenterComponent)
                    return PointComponentType.BodyEdgeCenterPoint;

                if (m_Point is PointOnSurfaceComponent)
                    return PointComponentType.SurfacePoint;
                if (m_Point is PointSurfaceCenterComponent)
                    return PointComponentType.SurfaceCenterPoint;

                if (m_Point is PointOnCurve2DComponent)
                    return PointComponentType.Curve2DPoint;
                if (m_Point is PointOnCurve3DComponent)
                    return PointComponentType.Curve3DPoint;
                if (m_Point is CenterPointCurve2DComponent)
                    return PointComponentType.Center2DPoint;
                if (m_Point is CenterPointCurve3DComponent)
                    return PointComponentType.Center3DPoint;

                if (m_Point is PointWorkPointComponent)
                    return PointComponentType.OtherWorkpoint;

                return PointComponentType.None;
            }
        }

        #endregion

        #region Events

        public event EventHandler PointChanged;
        public event EventHandler PointTypeChanged;
        public event EventHandler ActiveChanged;
        public event EventHandler ActiveSelectionModeChanged;
        public event EventHandler MouseMoved;

        #endregion

        #region Methods

        #region AddPointXXX

        /// <summary>
        /// Goes through the PointComponent setter, so the same events fire as for a click pick.
        /// </summary>
        public void AddFixedPoint(double x, double y, double z)
        {
            PointComponent = new FixedPointComponent(x, y, z);
        }

        public void AddFixedPoint(Point3D pt)
        {
            PointComponent = new FixedPointComponent(pt);
        }

        #endregion

        /// <summary>
        /// Accept and cancel share the same cleanup; neither changes PointComponent.
        /// </summary>
        protected override void OnAccept() => Cleanup();
        protected override void OnCancel() => Cleanup();

        /// <summary>
        /// Starts the action.
        /// </summary>
        protected override void OnStart()
        {
            if (Model == null)
                throw new Exception("Set the action's Model property before starting.");

            // Subscribing is idempotent through m_EventsRegistered, so starting again does not
            // double the handlers.
            RegisterModelEvents();
            Active = true;
            // Styled with the viewport's selection highlight color and post-selection width, and
            // hidden until a hover pick is found.
            m_PreviewPoint = new devDept.Eyeshot.Entities.Point(0, 0, 0)
            {
                Color = Model.Viewport.Settings.SelectionSettings.HighlightAddColor,
                LineWeight = (float) Model.Viewport.Settings.SelectionSettings.PostSelectionWidth,
                Visible = false
            };
            // A component set before starting gives the preview its evaluated position in
            // Model.CurrentState.
            if(PointComponent != null)
                m_PreviewPoint.Position = PointComponent.GetPosition(Model.CurrentState);

        }

        /// <summary>
        /// Reverses OnStart; setting Active to false raises ActiveChanged.
        /// </summary>
        private void Cleanup()
        {
            UnregisterModelEvents();
            Model.Viewport.TempEntities.Remove(m_PreviewPoint);
            Active = false;
        }

        private void RegisterModelEvents()
        {
            if (m_EventsRegistered || Model == null)
                return;

            m_EventsRegistered = true;
            Model.Viewport.MouseMoved += Model_MouseMoved;
            Model.Viewport.MouseClick += Model_MouseClick;
            Model.Viewport.SelectionModifierChanged += Viewport_SelectionModifierChanged;
            Model.Viewport.DrawingOverlay += Viewport_DrawingOverlay;
        }

        private void UnregisterModelEvents()
        {
            if (!m_EventsRegistered || Model == null)
                return;

            m_EventsRegistered = false;
            Model.Viewport.MouseMoved -= Model_MouseMoved;
            Model.Viewport.MouseClick -= Model_MouseClick;
            Model.Viewport.SelectionModifierChanged -= Viewport_SelectionModifierChanged;
            Model.Viewport.DrawingOverlay -= Viewport_DrawingOverlay;
        }

        /// <summary>
        /// Draws the hover candidate. A body vertex uses the preview position that UpdateHoverPoint
        /// set on the same move. Edge and curve points are drawn on their source curve at the
        /// normalized parameter. Center points draw both the center marker and the whole curve.
        /// Every other type gets a vertex marker at its evaluated position.
        /// </summary>
        private void Viewport_DrawingOverlay(object sender, DrawOverlayEventArgs e)
        {
            if (HoverPointComponent == null)
                return;

            if (HoverPointComponent is PointBodyVertexComponent point)
            {
                Model.Viewport.SelectionOverlayGraphics.DrawBodyVertex(m_PreviewPoint.Position, e);
                return;
            }

            if (HoverPointComponent is PointOnBodyEdgeComponent pointOnBodyEdge)
            {
                // The Brep is looked up by the component's Body so the edge curve can be read by
                // EdgeIndex.
                var tmpBody = Model.GetEntity(pointOnBodyEdge.Body) as Brep;

                Brep.Edge edge = tmpBody.Edges[pointOnBodyEdge.EdgeIndex];
                Model.Viewport.SelectionOverlayGraphics.DrawCurvePoint(edge.Curve, pointOnBodyEdge.NormalizedEdgeParam,
                    true, e);
                return;
            }

            if (HoverPointComponent is PointOnCurve2DComponent pointOnCurve2D)
            {
                var curve = pointOnCurve2D.Curve.Feature.CurveByID(pointOnCurve2D.Curve.CurveID);
                Model.Viewport.SelectionOverlayGraphics.DrawCurvePoint(curve, pointOnCurve2D.NormalizedCurveParam,
                    true, e);
                return;
            }

            if (HoverPointComponent is PointOnCurve3DComponent pointOnCurve3D)
            {
                var curve = pointOnCurve3D.Curve.Feature.CurveByID(pointOnCurve3D.Curve.CurveID);
                Model.Viewport.SelectionOverlayGraphics.DrawCurvePoint(curve, pointOnCurve3D.NormalizedCurveParam,
                    true, e);
                return;
            }

            if (HoverPointComponent is CenterPointCurve2DComponent centerPc2dComponent)
            {
                var curve = centerPc2dComponent.Curve.Feature.CurveByID(centerPc2dComponent.Curve.CurveID);
                var center = centerPc2dComponent.GetPosition(Model.CurrentState);
                Model.Viewport.SelectionOverlayGraphics.DrawBodyVertex(center, e);
                Model.Viewport.SelectionOverlayGraphics.DrawCurve(curve, e);
                return;
            }

            if (HoverPointComponent is CenterPointCurve3DComponent centerPc3dComponent)
            {
                var curve = centerPc3dComponent.Curve.Feature.CurveByID(centerPc3dComponent.Curve.CurveID);
                var center = centerPc3dComponent.GetPosition(Model.CurrentState);
                Model.Viewport.SelectionOverlayGraphics.DrawBodyVertex(center, e);
                Model.Viewport.SelectionOverlayGraphics.DrawCurve(curve, e);
                return;
            }

            // Fallback for the remaining types, such as edge centers, surface points and surface
            // centers.
            var p = HoverPointComponent.GetPosition(Model.CurrentState);
            Model.Viewport.SelectionOverlayGraphics.DrawBodyVertex(p, e);
        }

        private void Model_MouseMoved(object sender, MouseEventArgs e)
        {
            // Recomputed before MouseMoved is raised, so listeners reading HoverPointComponent see
            // the new pick.
            UpdateHoverPoint();
            MouseMoved?.Invoke(this, e);
        }

        private void Model_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button commits; a click over empty space keeps the current
            // PointComponent.
            if (e.Button != MouseButtons.Left)
                return;

            if (m_MouseMovePoint != null)
                PointComponent = m_MouseMovePoint;
        }

        /// <summary>
        /// Modifier key state is read during picking, so a change takes effect on the next mouse
        /// move.
        /// </summary>
        private void Viewport_SelectionModifierChanged(object sender, EventArgs e)
        {
        }

        private void UpdateHoverPoint()
        {
            // Does nothing while the action is inactive.
            if (!Active)
                return;

            // A null result hides the preview; a hit moves it to the component's position in
            // Model.CurrentState and shows it.
            m_MouseMovePoint = PointUnderCursor(ActiveSelectionMode, Model);
            if (m_MouseMovePoint == null)
            {
                // not found
                m_PreviewPoint.Visible = false;
            }
            else
            {
                // found, use that
                m_PreviewPoint.Position = m_MouseMovePoint.GetPosition(Model.CurrentState);
                m_PreviewPoint.Visible = true;
            }
        }

        /// <summary>
        /// Builds a point component from a picked vertex, edge or face. A vertex always gives a
        /// vertex component. With the selection modifier held, an edge gives its center only when
        /// it is a Circle or Ellipse, and a face gives its center only when it is planar; anything
        /// else gives null. Without the modifier, the parameter nearest the cursor's world position
        /// is kept. Edges and faces also give null when ScreenToWorld yields no world point.
        /// </summary>
        static APointComponent BuildPointComponentFromBodySelection(System.Drawing.Point mouseLoc,
            SelectedItem selectedItem, Model model)
        {
            // should not happen, caller checks that
            if (selectedItem == null)
                return null;

            Body body = model.GetBody(selectedItem);
            if (body == null)
                return null;

            var worldPos = model.Viewport.ScreenToWorld(mouseLoc);

            // picking a vertex
            if (selectedItem is SelectedVertex vt)
            {
                var vtxComponent = new PointBodyVertexComponent(body, vt.Index);
                return vtxComponent;
            }

            // picking an edge
            if (selectedItem is SelectedEdge edge && worldPos != null)
            {
                var curve = ((SelectedEdge)selectedItem).GetCurve(false);

                if (model.Viewport.SelectionModifierKeyDown)
                {
                    // center of circle/ellipse
                    if (curve is Circle || curve is Ellipse)
                    {
                        var cpt = new PointBodyEdgeCenterComponent(body, edge.Index);
                        return cpt;
                    }
                }
                else
                {
                    // point on an edge
                    curve.ClosestPointTo(worldPos, out var minTheta);
                    var pointOnCurve = new PointOnBodyEdgeComponent(body, edge.Index,
                        CurveUtil.GetNormalizedParam(curve, minTheta));
                    return pointOnCurve;
                }
            }

            // Hit a Face
            else if (selectedItem is SelectedFace face && worldPos != null)
            {
                var topoFace = BRepUtil.GetFace(face);
                // The Brep is rebuilt when the face has no parametric surface yet, and the first
                // surface is read afterwards; if there is still none, the result is null.
                if (topoFace.Parametric == null || topoFace.Parametric.Length == 0)
                    ((Brep)face.Item).Rebuild(0, false);

                var surface = topoFace.Parametric.FirstOrDefault();
                if (surface == null)
                    return null;

                if (model.Viewport.SelectionModifierKeyDown)
                {
                    // center of plane
                    if (surface is PlanarSurface planarSurface)
                    {
                        // The face is identified by the string form of its FaceData.
                        var cpt = new PointSurfaceCenterComponent(body, topoFace.FaceData.ToString());
                        return cpt;
                    }
                }
                else
                {
                    // arbitrary point on surface
                    surface.ClosestPointTo(worldPos, out var u, out var v);
                    var pt = new PointOnSurfaceComponent(body, topoFace.FaceData.ToString(), u, v);
                    return pt;
                }
            }

            return null;
        }
        /// <summary>
        /// The picked item must be an ICurve. Its feature is first resolved as a Sketch3D. If there
        /// is none and the entity carries EntityData, the sketches are searched for a curve whose
        /// ID equals that string. The 3D branch offers centers for Circle and Ellipse, the 2D
        /// branch for Arc and EllipticalArc, both only with the modifier held. Otherwise the
        /// parameter comes from the viewport's mouse location, not from mouseLoc. Any exception
        /// while finding the closest point gives null, as does finding neither a feature nor a
        /// sketch.
        /// </summary>
        static APointComponent BuildPointComponentFromCurveSelection(System.Drawing.Point mouseLoc,
            SelectedItem selectedItem, Model model)
            {
        	// should not happen, caller checks that
        	if (selectedItem == null)
        		return null;
        
        	var curve = selectedItem.Item as ICurve;
        	if (curve == null)
        		return null;
        
            Entity ent = selectedItem.Item as Entity;
            var feature = model.Doc.GetFeatureForSelectedItem<Sketch3D>(selectedItem);
            Sketch sketch = null;
            
            if(feature == null && ent.EntityData != null)
            {
                sketch = model.Sketches.FirstOrDefault(s => s.CurveByID(ent.EntityData as string) != null);
            }
             
        	APointComponent result;
        	if (feature != null)
        	{
        		// curve is a circle/ellipse, center computation possible
        		if (curve is Ellipse || curve is Circle)
        		{
        			// special case: CenterPointComponent
        			if (model.Viewport.SelectionModifierKeyDown)
        			{
        				// With the modifier held on a non-circular curve, execution falls through
        				// to a point-on-curve pick instead.
        				return new CenterPointCurve3DComponent(feature, curve);
        			}
        		}
        		
        		try
        		{
        			// point on curve
        			// create a component from it, will be filled in duing the next mouse move event
        			curve.ClosestPointTo(model.Viewport, model.Viewport.MouseLocation.Value, out var param);
        			result = new PointOnCurve3DComponent(feature, curve, param);
        		}
        		catch
        		{
        			return null;
        		}
        	}
        	else if (sketch != null)
        	{
        		// curve is a circle/ellipse, center computation possible
        		if (curve is EllipticalArc || curve is Arc)
        		{
        			// special case: CenterPointComponent
        			if (model.Viewport.SelectionModifierKeyDown)
        			{
        				return new CenterPointCurve2DComponent(sketch, curve);
        			}
        		}
        		
        		try
        		{
        			// point on curve
        			// create a component from it, will be filled in duing the next mouse move event
        			curve.ClosestPointTo(model.Viewport, model.Viewport.MouseLocation.Value, out var param);
        			result = new PointOnCurve2DComponent(sketch, curve, param);
        		}
        		catch
        		{
        			return null;
        		}
        	}
        	else
        		return null;
        
        	return result;
        }

        /// <summary>
        /// Same 2D logic as the sketch branch above, but the sketch is resolved directly from the
        /// selected sketch curve.
        /// </summary>
        private static APointComponent BuildPointComponentFromSketchCurveSelection(System.Drawing.Point mouseLoc,
            SelectedSketchCurve ssc, Model model)
        {
            if (ssc == null)
                return null;

            var sketch = model.GetSketch(ssc);
            if (sketch == null)
                return null;

            var curve = ssc.GetCurve(false);
            if (curve == null)
                return null;

            // curve is a circle/ellipse, center computation possible
            if (curve is EllipticalArc || curve is Arc)
            {
                // special case: CenterPointComponent
                if (model.Viewport.SelectionModifierKeyDown)
                {
                    return new CenterPointCurve2DComponent(sketch, curve);
                }
            }

            try
            {
                // point on curve
                // create a component from it, will be filled in during the next mouse move event
                curve.ClosestPointTo(model.Viewport, model.Viewport.MouseLocation.Value, out var param);
                return new PointOnCurve2DComponent(sketch, curve, param);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Requires the viewport to have a mouse location, because Nullable.Value throws otherwise.
        /// The method changes the viewport's SelectionFilterMode as a side effect and leaves it on
        /// the last value it set.
        /// </summary>
        public static APointComponent PointUnderCursor(SelectionMode selectionMode, Model model)
        {
            System.Drawing.Point mouseLoc = model.Viewport.MouseLocation.Value;

            // picking body vertices and edges
            if (selectionMode == SelectionMode.BodyElement)
            {
                // first try picking non-mesh stuff
                model.Viewport.SelectionFilterMode = selectionFilterType.Vertex | selectionFilterType.Edge | selectionFilterType.Face;
                // Any vertex, edge or face hit is returned through the body builder even when that
                // yields null, so the mesh pass below then never runs.
                var nonMeshItem = (model.Viewport as Workspace).GetItemUnderMouseCursor(mouseLoc, true);
                if (nonMeshItem != null)
                {
                    var pc = BuildPointComponentFromBodySelection(mouseLoc, nonMeshItem, model);
                    return pc;
                }

                // then try picking mesh stuff
                model.Viewport.SelectionFilterMode = selectionFilterType.Entity;
                var meshItem = (model.Viewport as Workspace).GetItemUnderMouseCursor(mouseLoc, true);
                if ((meshItem?.Item as Entity) is Mesh mh)
                {
                    var body = model.GetBody(meshItem);
                    if (body == null)
                        return null;

                    var ray = model.Viewport.GetPickingRay(mouseLoc);
                    var transformation = EntityUtil.GetTransformation(meshItem.Parents);
                    var hitInfo = PointOnSurfaceSelection.PickSnappedVertex(mh, transformation, ray, double.PositiveInfinity);

                    // The snapped vertex becomes a body vertex pick by its index; a mesh hit with
                    // no snapped vertex ends in null.
                    if (hitInfo != null)
                    {
                        var result = new PointBodyVertexComponent(body, hitInfo.Value.VertexIndex);
                        return result;
                    }
                }
            }
            // picking curves and points on curves
            else if (selectionMode == SelectionMode.Curve)
            {
                // first try picking sketch points
                model.Viewport.SelectionFilterMode = devDept.Eyeshot.selectionFilterType.SketchCurve;
                var sketchPoint = (model.Viewport as Workspace).GetItemUnderMouseCursor(mouseLoc, true);
                if (sketchPoint != null)
                {
                    // A hit that is not a SelectedSketchCurve becomes null here, and the builder
                    // returns null for it.
                    var pc = BuildPointComponentFromSketchCurveSelection(mouseLoc, sketchPoint as SelectedSketchCurve, model);
                    return pc;
                }

                // then try picking curves
                model.Viewport.SelectionFilterMode = selectionFilterType.Entity;
                // Only when no sketch curve is hit are ICurve entities tried.
                var item = model.Viewport.PickItem<ICurve>(mouseLoc);
                if (item != null)
                {
                    var pc = BuildPointComponentFromCurveSelection(mouseLoc, item, model);
                    return pc;
                }
            }

            return null;
        }

        #endregion
    }
}
