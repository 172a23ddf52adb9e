/*
 * Builds circles through three snapped vertices of a chosen Brep or mesh and turns them into
 * circle features. OnStart resets state and starts surface selection. When that selection
 * finishes, the picked body becomes the target, and StartPointSelection, through the
 * PointSelectionStarted event, switches to point picking. Mouse moves snap a hover vertex and
 * rebuild a red preview circle, and clicks keep the hover point. Each accept with three points
 * stores a circle in Curves and CurvePoints and a vertex-reference definition in Definitions at
 * the same index; an accept with any other number of pending points, such as none, creates one
 * CircleFeature per definition.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace MiteVex.LaserTools.Commands.Curves3D
{
    public class ThreePointCircleOnSurface : AGeometry3DCommand
    {
        /// <summary>
        /// Screen-space distance in pixels for SnapToHitPoint; distances must be strictly below it.
        /// </summary>
        private static readonly double s_PickingTolerancePixels = 8;

        public ThreePointCircleOnSurface()
            : base(true, true, false, typeof(ThreePointCircleOnSurface).Name, typeof(ThreePointCircleOnSurface).FullName, typeof(ThreePointCircleOnSurface).Name, Resources.Resources.sCreateCircleOnSurface)
        {
            UIProvider = new CommandUIControl
            {
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideCircleOnSurface),
                UseCommandSideControl = true
            };

            // One step choosing a Brep or Mesh that has an AFeature parent; StartPointSelection
            // later requires exactly one selected item here.
            SelectionSequence = new SelectionSequence(
                new EntityByTypeAndParentTypeSelection(new List<Type> { typeof(Brep), typeof(Mesh) },typeof(AFeature), SelectionModes.AddRemove, selectionFilterType.Entity, Resources.Resources.sSelectTargetSurfOrMesh, 1)
            );

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
            // The command handles its own PointSelectionStarted event: raising it is what moves
            // the state to PointSelection.
            PointSelectionStarted += StartPointSelectionStarted;

            // Definitions, Curves and CurvePoints are filled together on accept and must stay
            // paired, by index and by key.
            Definitions = new List<CircleByThreePointRefsDefinition>();
            Curves = new List<Circle>();
            CurvePoints = new Dictionary<Circle, List<HitPoint>>();
        }

        public event EventHandler CurvesChanged;
        public event EventHandler PointsChanged;
        public event EventHandler PointSelectionStarted;

        /// <summary>
        /// Vertices picked for the circle in progress; an accept with exactly three of them turns
        /// them into a circle.
        /// </summary>
        private List<HitPoint> m_CurrentPreviewPoints;
        /// <summary>
        /// Snapped vertex under the mouse, or null when there is none or the state is not point
        /// picking; cleared on every move and click.
        /// </summary>
        private HitPoint? m_MouseHoverPoint;
        /// <summary>
        /// Red preview circle; it stays until the next rebuild, which may set it to null.
        /// </summary>
        private Circle m_PreviewCurve;
        private Mesh m_TargetMesh;
        private Brep m_TargetBrep;
        /// <summary>
        /// Placement of the target, taken from the selected item's parent chain and used when
        /// picking vertices on it.
        /// </summary>
        private Transformation m_TargetTransform;
        private HighlightSet m_TargetSurfaceHighlight;
        
        public CircleOnSurfaceCmdState CommandState { get; private set; }
        /// <summary>
        /// Circle and point index drawn in yellow by OnDrawOverlay; neither is set in this class.
        /// </summary>
        public Circle CurrentCurve { get; set; }
        public int CurrentPointIdx { get; set; }

        public Dictionary<Circle, List<HitPoint>> CurvePoints { get; }
        public List<Circle> Curves { get; }
        public List<CircleByThreePointRefsDefinition> Definitions { get; }
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// c must be in Curves: otherwise IndexOf returns -1 and RemoveAt throws. The same index is
        /// removed from Definitions, which relies on the two lists being filled in step.
        /// </summary>
        public void RemoveCircleDef(Circle c)
        {
            int idx = Curves.IndexOf(c);
            Definitions.RemoveAt(idx);
            Curves.Remove(c);
            CurvePoints.Remove(c);
            CurvesChanged?.Invoke(this, EventArgs.Empty);
        }

        public void StartPointSelection()
        {
            // already in point sel
            if (CommandState == CircleOnSurfaceCmdState.PointSelection)
            {
                return;
            }
            // surface must be defined before points
            if (SelectionSequence.First().Selection.Count != 1)
            {
                return;
            }

            // handled below
            PointSelectionStarted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handler subscribed in the constructor; this is the only place the state becomes
        /// PointSelection.
        /// </summary>
        public void StartPointSelectionStarted(object sender, EventArgs e)
        {
            CommandState = CircleOnSurfaceCmdState.PointSelection;
        }

        public void StartSurfaceSelection()
        {
            // None blocks a restart; OnStart sets Idle before calling here, so the first surface
            // selection of a run always starts.
            if (CommandState == CircleOnSurfaceCmdState.None)
            {
                return;
            }
            ClearTargetSurface();
            // Clearing the old target before resetting step 0 means mouse moves find no target
            // until the new selection finishes.
            SelectionSequence.ResetToStep(0, true);
            SelectionSequence.Start();
            CommandState = CircleOnSurfaceCmdState.SurfaceSelection;
        }

        private void AddCurve(List<HitPoint> points)
        {
            // build curve with no hover-point
            Circle curve = BuildCurve(points, false);
            // With three points BuildCurve always returns a circle here, so this curve and the
            // definition added right after stay paired by index.
            if (curve != null)
            {
                Curves.Add(curve);
                CurvePoints.Add(curve, points);
                CurvesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// References are built on the vertex indices of the target, the mesh or else the Brep.
        /// </summary>
        private void AddDefinition(List<HitPoint> points)
        {
            Entity target = m_TargetMesh != null ? (Entity)m_TargetMesh : m_TargetBrep;
            // get body-parent
            ModelImportFeature parent = GetBodyFeature(target);
            // Each of the three picked points becomes a vertex reference on the target; parent is
            // null when no ModelImportFeature holds the target.
            CircleByThreePointRefsDefinition def = new CircleByThreePointRefsDefinition()
            {
                Points = new APointReference[]
                {
                    new VertexReference(parent, target, points[0].VertexIndex),
                    new VertexReference(parent, target, points[1].VertexIndex),
                    new VertexReference(parent, target, points[2].VertexIndex)

                }

            };

            Definitions.Add(def);
        }



        private Circle BuildCurve(List<HitPoint> points, bool includeHoverPoint)
        {
            // Example: two picked points and a hover point with includeHoverPoint true give 3, a
            // circle through both points and the hover. With no hover the count is 2 and null is
            // returned, which clears the preview.
            int numPoints = points.Count + (m_MouseHoverPoint.HasValue && includeHoverPoint ? 1 : 0);
            if (numPoints < 3)
            {
                return null; // too few points for a valid path
            }
            else
            {
                List<HitPoint> pointsToRender = new List<HitPoint>(points);
                // With three picked points numPoints is 4, so the hover is not appended and the
                // circle runs through the picked points only; any points past the third are
                // ignored.
                if (m_MouseHoverPoint.HasValue && includeHoverPoint && numPoints <= 3)
                {
                    pointsToRender.Add(m_MouseHoverPoint.Value);
                }

                List<Point3D> threePoints = pointsToRender.Select(ht => ht.IntersectionPoint).ToList();
                return new Circle(threePoints[0], threePoints[1], threePoints[2]);
            }
        }

        private void Cleanup()
        {
            // Runs only on a cancel that was not vetoed; clears both the temporary entities and
            // the target highlight.
            Viewport.TempEntities.Clear();
            m_TargetSurfaceHighlight.Clear();
        }

        private void ClearTargetSurface()
        {
            // m_TargetTransform is left as is; it is set again when the next surface selection
            // finishes.
            m_TargetBrep = null;
            m_TargetMesh = null;
            m_TargetSurfaceHighlight.Clear();
        }

        private void CreateFeatures()
        {
            // create a feature for each definition
            foreach (var def in Definitions)
            {
                // Each definition gets its own feature, named from the three-point circle resource
                // and tied to this command's document.
                CircleFeature feature = new CircleFeature(Resources.Resources.sFeatureThreePointCircle, Document);
                feature.Definition = def;
                // compute curves and rpoints
                feature.Compute();

                // associate
                Document.Features.Add(feature);
            }
        }
        protected ModelImportFeature GetBodyFeature(Entity ent)
        {
            // First ModelImportFeature whose Entities contain ent, or null if none does.
            return Document.Features.Where(f => f is ModelImportFeature).FirstOrDefault(bf => bf.Entities.IndexOf(ent) != -1) as ModelImportFeature;
        }
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // The state returns to Idle on every finish, even an empty one; point picking must be
            // started again through StartPointSelection.
            CommandState = CircleOnSurfaceCmdState.Idle;
            ClearTargetSurface();

            if (SelectionSequence.First().Selection.Count == 0)
            {
                return;
            }

            SelectedItem si = SelectionSequence.First().Selection[0];

            // Only the first selected item becomes the target.
            m_TargetSurfaceHighlight.Add(si, false, true);
            m_TargetTransform = EntityUtil.GetTransformation(si.Parents);
            Brep b = si.Item as Brep;
            if (b != null)
            {
                m_TargetBrep = b;
            }
            else
            {
                // Mesh is tried only when the item is not a Brep.
                Mesh m = si.Item as Mesh;
                if (m != null)
                {
                    m_TargetMesh = m;
                    // Builds the mesh's octree before vertex picking starts on it.
                    m.BuildOctree();
                }
            }



        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (!veto)
            {
                // Three pending points: store the circle and its definition, then veto so the
                // command keeps running for the next circle.
                if (m_CurrentPreviewPoints.Count == 3)
                {
                    AddCurve(m_CurrentPreviewPoints);
                    AddDefinition(m_CurrentPreviewPoints);
                    m_CurrentPreviewPoints = new List<HitPoint>();
                    CommandState = CircleOnSurfaceCmdState.Idle;
                    // canceled - but sequence is finished
                    veto = true;
                }
                else if (m_CurrentPreviewPoints.Count > 0 && m_CurrentPreviewPoints.Count < 3)
                {
                    // clear current
                    m_CurrentPreviewPoints.Clear();
                    // canceled - but sequence should continue
                    veto = true;
                }
                else
                {
                    // Any other count, including zero, ends the command: every stored definition
                    // becomes a feature.
                    CreateFeatures();
                    Viewport.Invalidate();
                }
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (!veto)
            {
                // Pending points and stored circles are not turned into features on cancel.
                Cleanup();
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            // Any exception while drawing is swallowed, so a failing step leaves the rest of the
            // overlay undrawn instead of throwing out of the handler.
            try
            {

                // Each stored circle's points are drawn as quads; the point at CurrentPointIdx on
                // CurrentCurve is larger (12 against 9) and yellow.
                foreach (var kvp in CurvePoints)
                {
                    int i = 0;
                    foreach (var ht in kvp.Value)
                    {
                        // is the current point
                        if (kvp.Key == CurrentCurve && i == CurrentPointIdx)
                        {
                            OverlayUtil.DrawQuad(args.Params.RenderContext,
                            12,
                            Viewport.WorldToScreen(ht.IntersectionPoint),
                                    Color.Yellow, lineWeight: 2f);
                        }
                        else
                        {
                            OverlayUtil.DrawQuad(args.Params.RenderContext,
                                            9,
                                            Viewport.WorldToScreen(ht.IntersectionPoint));
                        }
                        i++;
                    }

                }

                foreach (Circle curve in Curves)
                {
                    // is the current circle
                    if (curve == CurrentCurve)
                    {
                        OverlayUtil.DrawHighlight(Viewport, curve, 128, Color.Yellow, lineThickness: 2);
                    }
                    else
                    {
                        // Other circles use the configured 3D geometry color and edge thickness.
                        OverlayUtil.DrawHighlight(Viewport, curve, 128, LaserToolsApp.Instance.Settings.CADSettings.GeometryColor3D, LaserToolsApp.Instance.Settings.DisplaySettings.EdgeThickness);
                    }
                }

                // preview points
                foreach (HitPoint hp in m_CurrentPreviewPoints)
                {
                    OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 6, Viewport.WorldToScreen(hp.IntersectionPoint));
                }

                // mover
                if (m_MouseHoverPoint.HasValue)
                {
                    OverlayUtil.DrawCross(args.Params.RenderContext, 12, Viewport.WorldToScreen(m_MouseHoverPoint.Value.IntersectionPoint));
                }

                // preview
                if (m_PreviewCurve != null)
                {
                    OverlayUtil.DrawHighlight(Viewport, m_PreviewCurve, 128, Color.Red, lineThickness: 2);
                }

            }
            catch (Exception)
            {
                // noop
            }
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {

            base.OnMouseClick(args);

            // Only left clicks pick points; other buttons reach just the base handler.
            if (args.Button != MouseButtons.Left)
            {
                return;
            }

            switch (CommandState)
            {
                case CircleOnSurfaceCmdState.PointSelection:
                    if (m_MouseHoverPoint.HasValue)
                    {
                        // A click with no hover point adds nothing. The hover point is cleared
                        // either way, so the next move must snap again.
                        m_CurrentPreviewPoints.Add(m_MouseHoverPoint.Value);
                    }
                    m_MouseHoverPoint = null;
                    break;
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            try
            {
                base.OnMouseMove(args);

                // Remembers whether a hover point was shown, so the preview is also rebuilt when
                // it disappears.
                bool redraw = m_MouseHoverPoint.HasValue;
                m_MouseHoverPoint = null;

                if (CommandState != CircleOnSurfaceCmdState.PointSelection)
                {
                    return;
                }

                Entity target = null;
                // The mesh is preferred when both are set, matching AddDefinition.
                if (m_TargetMesh != null)
                {
                    target = m_TargetMesh;
                }
                else if (m_TargetBrep != null)
                {
                    target = m_TargetBrep;
                }

                if (target == null)
                {
                    return;
                }

                Line rayMouse = Viewport.GetPickingRay(args.Location);
                // snap to nearest vertex
                m_MouseHoverPoint = PointOnSurfaceSelection.PickSnappedVertex(target, m_TargetTransform, rayMouse, double.PositiveInfinity);

                // The preview is rebuilt only when a hover point exists now or existed before this
                // move; otherwise the last preview stays.
                if (m_MouseHoverPoint.HasValue || redraw)
                {
                    m_PreviewCurve = BuildCurve(m_CurrentPreviewPoints, true);
                }
            }
            catch (Exception)
            {
                // noop - there are some arithmetic exceptions when rapidly moving the mouse on the old sw renderer
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // A new highlight per run, in the post-selection color. Cleanup and ClearTargetSurface
            // use it, so they need a prior start.
            m_TargetSurfaceHighlight = new HighlightSet(Viewport)
            { Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1 };
            CommandState = CircleOnSurfaceCmdState.Idle;
            m_CurrentPreviewPoints = new List<HitPoint>();

            // Definitions is cleared with Curves so index pairing starts fresh for each run.
            Definitions.Clear();
            CurvePoints.Clear();
            Curves.Clear();

            StartSurfaceSelection();
        }

        /// <summary>
        /// Projects both points to the screen and drops depth, so only on-screen distance counts.
        /// Example: points 5 pixels apart give true, points 8 pixels apart give false.
        /// </summary>
        protected bool SnapToHitPoint(Point3D candidate, Point3D mousePoint)
        {
            Point3D screenCandidate = Viewport.WorldToScreen(candidate);
            Point3D mouse_3d = Viewport.WorldToScreen(mousePoint);
            screenCandidate.Z = 0;
            mouse_3d.Z = 0;

            var distance = mouse_3d.DistanceTo(screenCandidate);
            return distance < s_PickingTolerancePixels;
        }
    }
}
