/*
 * Turns the Eyeshot origin symbol into a custom-styled, mouse-interactive widget that is placed
 * through a Frame and whose axis entities are replaced by arrow meshes. Instances share static
 * state, so one set of mouse handlers per model serves all of them; RegisterEvents must be called
 * for a symbol to take part. On each move, Pick casts the picking ray against every pickable mesh
 * of that model's symbols and records the nearest hit per symbol, and only the nearest symbol's
 * mesh is hover-highlighted. A left press marks that mesh Picked and pauses hover picking, later
 * moves call OnDrag while it stays picked, and a left release clears the picking state and resumes
 * hover picking.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static MiteVex.LaserTools.Core.Symbols.OriginSymbolMesh;
using Point = System.Drawing.Point;

#nullable disable

namespace MiteVex.LaserTools.Core.Symbols;

public abstract class OriginSymbolBase : OriginSymbol
{
    /// <summary>
    /// Handlers compare this with the event sender so they act only on this model's symbols; Draw
    /// reads its default material.
    /// </summary>
    protected DocumentModel m_Model;
    /// <summary>
    /// Mouse position from the previous move; Point.Empty means there is none yet, which suppresses
    /// OnDrag for that move.
    /// </summary>
    protected Point m_LastPoint;

    protected Geometry.Frame m_Frame;

    /// <summary>
    /// Setting the frame also sets Transformation, and a null frame falls back to a unit-scale
    /// transformation.
    /// </summary>
    public Geometry.Frame Frame
    {
        get => m_Frame;
        set
        {
            m_Frame = value;
            if (m_Frame != null)
            {
                Transformation = m_Frame.GetTransform();
            }
            else
            {
                Transformation = new Transformation(1.0);
            }
        }
    }

    /// <summary>
    /// Best hit distance along the picking ray for each symbol during the current move. It is
    /// seeded with s_PickThreshold, so a symbol counts as hit only once its value drops below that.
    /// </summary>
    protected static ConcurrentDictionary<OriginSymbolBase, double> s_PickedOriginSymbolDistances = new();

    /// <summary>
    /// With X = 0, Y = 1 and Z = 2, the axis meshes sit at entity indices 4, 5 and 6.
    /// </summary>
    protected static readonly int LINEAR_AXIS_OFFSET = 4; //offset for the three axis and origin entities
    protected static readonly int CUSTOM_MESH_OFFSET = 4 + 3; //offset for the custom entities. this number of custom meshes is possible
    /// <summary>
    /// Entity indices of pickable OriginSymbolMesh entries, rebuilt by UpdatePickableMeshes before
    /// each pick pass.
    /// </summary>
    protected List<int> PickableMeshIndices { get; set; } = new List<int>();
    /// <summary>
    /// Per model: true while hover picking runs. It is cleared by a left press that picks a mesh
    /// and set again on left release.
    /// </summary>
    protected static ConcurrentDictionary<DocumentModel, bool> s_DoPick = new();
    /// <summary>
    /// Per model: whether the three mouse handlers are attached, so that they are attached only
    /// once.
    /// </summary>
    protected static ConcurrentDictionary<DocumentModel, bool> s_EventsRegistered = new();
    /// <summary>
    /// Registered symbols of all models together; each handler filters them by model.
    /// </summary>
    protected static List<OriginSymbolBase> s_RegisteredSymbols = new();
    /// <summary>
    /// Upper bound for a hit distance; at double.MaxValue any finite ray parameter beats it.
    /// </summary>
    protected static double s_PickThreshold = double.MaxValue;

    /// <summary>
    /// Hides the entities the base built, then writes arrow meshes into the X, Y and Z slots
    /// through the axis setters, passing each flag to its builder.
    /// </summary>
    public OriginSymbolBase(DocumentModel model, bool pointXAtOrigin = false, bool pointYAtOrigin = false, bool pointZAtOrigin = false)
    {
        m_Model = model;
        StyleMode = originSymbolStyleType.Custom;
        Frame = new Geometry.Frame();

        Entities.ForEach(m => m.Visible = false);
        XAxis = OriginSymbolMesh.BuildArrowX(Size, pointXAtOrigin);
        YAxis = OriginSymbolMesh.BuildArrowY(Size, pointYAtOrigin);
        ZAxis = OriginSymbolMesh.BuildArrowZ(Size, pointZAtOrigin);
    }
    public OriginSymbolBase(Geometry.Frame frame, DocumentModel model, int size, bool pointXAtOrigin = false, bool pointYAtOrigin = false, bool pointZAtOrigin = false)
    {        
        // Size is assigned first because the arrow builders below read it.
        Size = size;
        m_Model = model;
        StyleMode = originSymbolStyleType.Custom;
        Frame = frame;

        Entities.ForEach(m => m.Visible = false);
        XAxis = OriginSymbolMesh.BuildArrowX(Size, pointXAtOrigin);
        YAxis = OriginSymbolMesh.BuildArrowY(Size, pointYAtOrigin);
        ZAxis = OriginSymbolMesh.BuildArrowZ(Size, pointZAtOrigin);
    }

    public OriginSymbolMesh XAxis
    {
        get => GetAxisMesh(CoordinateSystemAxis.X, LINEAR_AXIS_OFFSET);
        set => SetAxisMesh(value, CoordinateSystemAxis.X, LINEAR_AXIS_OFFSET);
    }
    public OriginSymbolMesh YAxis
    {
        get => GetAxisMesh(CoordinateSystemAxis.Y, LINEAR_AXIS_OFFSET);
        set => SetAxisMesh(value, CoordinateSystemAxis.Y, LINEAR_AXIS_OFFSET);
    }
    public OriginSymbolMesh ZAxis
    {
        get => GetAxisMesh(CoordinateSystemAxis.Z, LINEAR_AXIS_OFFSET);
        set => SetAxisMesh(value, CoordinateSystemAxis.Z, LINEAR_AXIS_OFFSET);
    }

    /// <summary>
    /// True only after a left press has marked the hover-highlighted mesh as picked.
    /// </summary>
    public bool Picked => PickedSymbolEntity != null && PickedSymbolEntity.Picked;

    public OriginSymbolMesh PickedSymbolEntity => PickedEntity as OriginSymbolMesh;

    public bool DrawOutline { get; set; }
    public bool HighlightOnHover { get; set; }

    #region EntityProperty Helpers
    public enum CoordinateSystemAxis
    {
        X = 0, Y = 1, Z = 2
    }
    protected virtual OriginSymbolMesh GetAxisMesh(CoordinateSystemAxis axis, int offset)
    {
        return GetAxisMesh((int)axis, offset);
    }
    /// <summary>
    /// Returns null instead of throwing when the entity list is too short for offset + mshIdx.
    /// </summary>
    protected virtual OriginSymbolMesh GetAxisMesh(int mshIdx, int offset)
    {
        if (Entities.Count > offset + mshIdx)
        {
            return Entities[offset + mshIdx] as OriginSymbolMesh;
        }
        return null;
    }
    protected virtual void SetAxisMesh(OriginSymbolMesh mesh, CoordinateSystemAxis axis, int offset)
    {
        SetAxisMesh(mesh, (int)axis, offset);
    }
    /// <summary>
    /// Overwrites the slot when it exists; otherwise it appends, which lands at the intended index
    /// only if the list is exactly offset + mshIdx long.
    /// </summary>
    protected virtual void SetAxisMesh(OriginSymbolMesh mesh, int mshIdx, int offset)
    {
        if (Entities.Count > offset + mshIdx)
        {
            Entities[offset + mshIdx] = mesh;
        }
        else
        {
            Entities.Add(mesh);
        }
    }
    /// <summary>
    /// Rebuilt from the current entities, so meshes whose Pickable flag has changed since the last
    /// pass are added or dropped.
    /// </summary>
    protected virtual void UpdatePickableMeshes()
    {
        PickableMeshIndices.Clear();
        for (int i = 0; i < Entities.Count; i++)
        {
            var mesh = Entities[i] as OriginSymbolMesh;
            if (mesh != null && mesh.Pickable)
            {
                PickableMeshIndices.Add(i);
            }
        }
    }
    #endregion
    
    #region Event Helpers
    /// <summary>
    /// For each symbol of the given model, clears its picked entity and its meshes' hover flags,
    /// then hit-tests each pickable mesh. Callers read the per-symbol distances in
    /// s_PickedOriginSymbolDistances afterwards.
    /// </summary>
    public static void Pick(devDept.Eyeshot.Entities.Line ray, DocumentModel model)
    {
        foreach (var os in s_RegisteredSymbols)
        {
            if (os.m_Model == model)
            {
                os.UpdatePickableMeshes();
                Transformation trans = os.Transformation;
                // With a nonzero current scale, the full transformation is used for the hit test
                // instead of the plain one.
                if (os.currentScale != 0)
                    trans = os.GetFullTransformation();

                os.PickedEntity = null;

                // Seeds this symbol's distance, so a hit on one of its meshes must beat the
                // threshold.
                s_PickedOriginSymbolDistances[os] = s_PickThreshold;
                foreach (var idx in os.PickableMeshIndices)
                {
                    (os.Entities[idx] as OriginSymbolMesh).HoverHighlight = false;
                    Pick(ray, os, trans, (os.Entities[idx] as OriginSymbolMesh));
                }
            }
        }
    }
    /// <summary>
    /// Makes mesh the symbol's picked entity only if its nearest hit is strictly closer than the
    /// symbol's best so far; a mesh tested later wins only with a smaller distance.
    /// </summary>
    protected static void Pick(devDept.Eyeshot.Entities.Line ray, OriginSymbolBase symbol, Transformation trans, Mesh mesh)
    {
        // The segment runs from the ray's start point to its end point and is tested against the
        // mesh under trans.
        var closestIntersections = mesh.FindClosestTriangle(trans, new Segment3D(ray.StartPoint, ray.EndPoint));
        if (closestIntersections == null || closestIntersections.Count == 0)
            return;

        var dist = s_PickThreshold;
        foreach (var intersection in closestIntersections)
        {
            Point3D tempPt = null;
            if (double.IsNaN(intersection.IntersectionPoint.X) || double.IsNaN(intersection.IntersectionPoint.Y) || double.IsNaN(intersection.IntersectionPoint.Z))
            {
                tempPt = Geometry.Point3DExtensions.Copy(mesh.Vertices[mesh.Triangles[closestIntersections.First().TriangleIndex].V1]);
            }
            else
            {
                tempPt = intersection.IntersectionPoint;
            }
            tempPt.TransformBy(trans);
            // dP is the ray parameter of the point nearest the hit, and the smallest one found is
            // kept, so a smaller value means a hit earlier along the ray.
            ray.ClosestPointTo(intersection.IntersectionPoint, out double dP);
            if (dP < dist && ray.PointAt(dP).DistanceTo(intersection.IntersectionPoint) < dist)
                dist = dP;
        }
        // With the threshold at double.MaxValue, the second check only rejects a dist that never
        // left its seed value.
        if (dist < s_PickedOriginSymbolDistances[symbol]
            && dist < s_PickThreshold)
        {
            s_PickedOriginSymbolDistances[symbol] = (dist);
            symbol.PickedEntity = mesh;
        }
    }

    /// <summary>
    /// Acts only on a left press while hover picking is on. The first symbol whose picked mesh is
    /// hover-highlighted gets that mesh marked Picked, and hover picking stops for the model until
    /// release.
    /// </summary>
    protected static void Viewport_MouseDown(object sender, MouseEventArgs e)
    {
        var model = sender as DocumentModel;
        if (e.Button != System.Windows.Forms.MouseButtons.Left) return;
        if (!s_EventsRegistered.ContainsKey(model) || !s_EventsRegistered[model])
            return;

        if (s_DoPick.ContainsKey(model) && s_DoPick[model])
        {
            KeyValuePair<OriginSymbolBase, double> record =
                s_PickedOriginSymbolDistances.FirstOrDefault(pos => pos.Key.PickedSymbolEntity != null && pos.Key.PickedSymbolEntity.HoverHighlight == true);

            // A default record has a null Key when no mesh is highlighted, and then the press
            // changes nothing.
            if (record.Key != null)
            {
                record.Key.PickedSymbolEntity.Picked = true;
                s_DoPick[model] = false;
                return; 
            }
        }
        else return;
    }
    /// <summary>
    /// Hook for subclasses, called on each move while the symbol's mesh is picked, with the
    /// previous and current mouse positions and the symbol's viewport. The base version does
    /// nothing and returns false.
    /// </summary>
    protected virtual bool OnDrag(Point lastPoint, Point curPoint, Viewport viewport)
    {
        return false;
    }
    /// <summary>
    /// While hover picking is on, picks again from scratch and highlights only the nearest mesh
    /// among the model's symbols. Afterwards it updates Dragging for every symbol of the model and
    /// forwards the move to OnDrag.
    /// </summary>
    protected static void Viewport_MouseMoved(object sender, MouseEventArgs e)
    {
        var model = sender as DocumentModel;
        if (!s_EventsRegistered.ContainsKey(model) || !s_EventsRegistered[model])
            return;

        if (s_DoPick.ContainsKey(model) && s_DoPick[model])
        {
            // Cleared so that entries left from an earlier move, including those of other models,
            // do not compete.
            s_PickedOriginSymbolDistances.Clear();
            Pick(model.GetPickingRay(e.Location), model);
        
            double minDist = s_PickThreshold;
            OriginSymbolBase pickedOs = null;
            // The comparison is strict, so on equal distances the first entry enumerated wins;
            // symbols without a hit keep the threshold value and never win.
            foreach (KeyValuePair<OriginSymbolBase, double> kvp in s_PickedOriginSymbolDistances)
            {
                if (kvp.Value < minDist)
                {
                    minDist = kvp.Value;
                    pickedOs = kvp.Key;
                }
            }
            if (pickedOs != null )
            {
                pickedOs.PickedSymbolEntity.HoverHighlight = true;
                // Every other symbol that took part loses its picked entity and its drag state;
                // Pick has already cleared their hover flags.
                var dell = s_PickedOriginSymbolDistances.Keys.Except(new List<OriginSymbolBase>(new[] { pickedOs })).ToList();
                dell.ForEach(k =>
                {
                    k.Dragging = false;
                    k.PickedEntity = null;
                });

                pickedOs.ParentViewport.Invalidate();
            }
            else
            {
                // No symbol was hit, so any leftover picked entity loses its highlight and is
                // dropped.
                foreach (KeyValuePair<OriginSymbolBase, double> kvp in s_PickedOriginSymbolDistances)
                {
                    if (kvp.Key.PickedSymbolEntity != null)
                    {
                        kvp.Key.PickedSymbolEntity.HoverHighlight = false;
                        kvp.Key.PickedEntity = null;
                    }
                        
                }                   
            }                
        }

        foreach (var os in s_RegisteredSymbols)
        {
            if (os.m_Model == model)
            {                
                os.Dragging = os.PickedSymbolEntity != null && os.PickedSymbolEntity.Picked;
                // Point.Empty on either side skips the drag step, so the first move after a
                // release, or a move at (0, 0), only records the position.
                if (os.Dragging && e.Location != System.Drawing.Point.Empty && os.m_LastPoint != System.Drawing.Point.Empty)
                {
                    os.OnDrag(os.m_LastPoint, e.Location, os.ParentViewport);
                }
                os.m_LastPoint = e.Location;
            }
        }
    }
    /// <summary>
    /// On a left release, each symbol whose viewport is the model's active viewport gets OnMouseUp
    /// and loses its picked mesh, highlight and last point, and hover picking is switched back on
    /// for the model.
    /// </summary>
    protected static void Viewport_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

        var model = sender as DocumentModel;
        foreach (var os in s_RegisteredSymbols)
        {
            // A symbol without a viewport takes its model's active viewport, which the comparison
            // below depends on.
            if (os.ParentViewport == null)
            {
                os.ParentViewport = os.m_Model?.ActiveViewport; 
            }
            if (os.ParentViewport == model.ActiveViewport)
            {
                os.OnMouseUp(e, (sender as Design).ActiveViewport);
                if (os.PickedSymbolEntity != null)
                {
                    os.PickedSymbolEntity.Picked = false;
                    os.PickedSymbolEntity.HoverHighlight = false;
                }
                
                os.PickedEntity = null;
                s_DoPick[model] = true;
                os.m_LastPoint = Point.Empty;
                s_PickedOriginSymbolDistances.Clear();
                os.ParentViewport?.Invalidate();
            }
        }
    }
    #endregion

    #region Draw Overrides
    /// <summary>
    /// Pushes the matrices and the normal-normalising state around DrawPlain. Without lighting it
    /// uses a constant shader and, when DrawOutline is set, a wireframe rasterizer state that is
    /// pushed here and popped only after the edges are drawn.
    /// </summary>
    public override void Draw(RenderParams data)
    {
        var transform = GetFullTransformation();

        data.RenderContext.SetLighting(Lighting);
        data.RenderContext.SetState(rasterizerStateType.CullFaceAndMSDisabled, false);

        data.RenderContext.PushMatrices();
        data.RenderContext.NormalizeNormals(true);
        if (!Lighting)
        {
            data.RenderContext.SetShader(shaderType.Constant, null, false);
            if (DrawOutline)
            {
                data.RenderContext.PushRasterizerState();
                data.RenderContext.SetState(rasterizerStateType.CullFaceAndMSWireframe, false);
            }           
        }
        else
        {
            // With lighting on, the model's default diffuse and ambient colours are used as the
            // material.
            data.RenderContext.SetMaterial(m_Model.DefaultMaterial.Diffuse, m_Model.DefaultMaterial.Diffuse, m_Model.DefaultMaterial.Ambient, Color.DarkGray, 0.92f, false);            
        }
            
        DrawPlain(data);

        // Uses the same condition as the push above, so the rasterizer state stack stays balanced.
        if (!Lighting && DrawOutline)
        {
            DrawEdgesAndSilho(data);
            data.RenderContext.PopRasterizerState();
        }
        data.RenderContext.NormalizeNormals(false);
        data.RenderContext.PopMatrices();
    }
    protected override void DrawInternal(DrawSceneParams data)
    {
        base.DrawInternal(data);
    }
    #endregion
    /// <summary>
    /// Attaches the handlers only when the model's flag is not already set. The symbol is appended
    /// on every call, so registering it twice lists it twice.
    /// </summary>
    public static void RegisterEvents(DocumentModel model, OriginSymbolBase symbol)
    {
        if (!s_EventsRegistered.ContainsKey(model) || !s_EventsRegistered[model])
        {               
            model.MouseDown += Viewport_MouseDown;
            model.MouseUp += Viewport_MouseUp;
            model.MouseMoved += Viewport_MouseMoved;
            s_EventsRegistered[model] = true;
            s_DoPick[model] = true;
        }
        s_RegisteredSymbols.Add(symbol);
    }
    /// <summary>
    /// Detaches the handlers only when the shared list, counted across all models, becomes empty.
    /// Any exception raised here is caught and ignored.
    /// </summary>
    public static void UnRegisterEvents(DocumentModel model, OriginSymbolBase symbol)
    {
        try
        {
            s_RegisteredSymbols.Remove(symbol);
            if (s_EventsRegistered.ContainsKey(model) &&
                s_EventsRegistered[model] &&
                s_RegisteredSymbols.Count == 0)
            {
                model.MouseDown -= Viewport_MouseDown;
                model.MouseUp -= Viewport_MouseUp;
                model.MouseMoved -= Viewport_MouseMoved;
                s_EventsRegistered[model] = false;
                s_DoPick[model] = false;
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Bundles a symbol, its picked mesh and a mouse position.
    /// </summary>
    public class OriginSymbolSelectionEventArgs : EventArgs
    {
        public OriginSymbolBase OriginSymbol { get; set; }
        public OriginSymbolMesh PickedEntity { get; set; }
        public Point LastPoint { get; set; }
        public OriginSymbolSelectionEventArgs(OriginSymbolBase originSymbol, OriginSymbolMesh pickedEntity, Point lastPoint)
        {
            OriginSymbol = originSymbol;
            PickedEntity = pickedEntity;
            LastPoint = lastPoint;
        }
    }

}
