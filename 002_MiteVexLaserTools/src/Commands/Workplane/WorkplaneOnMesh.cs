/*
 * Lets the user build a workplane from three points picked on one face of a Brep or Mesh. OnStart
 * creates the highlight set, the point list and a single reusable hover point, then starts the
 * one-step face selection. When that selection finishes, the picked entity and its parent
 * transform are stored and the command moves to point selection. From then on, mouse moves show a
 * vertex-snapped hover point and left clicks turn it into a stored point. A third point that is
 * not degenerate enables the object manipulator on the frame through the three points. On accept,
 * the manipulator's frame becomes a new workplane or replaces the frame of the plane passed in;
 * most members rely on the fields OnStart creates.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

namespace MiteVex.LaserTools.Commands.Workplane
{
    /// <summary>
    /// Create a workplane based on three points on a surface or mesh
    /// </summary>
    public class WorkplaneOnMesh : ACommand
    {
        /// <summary>
        /// Screen-space radius, in pixels, used by SnapToHitPoint.
        /// </summary>
        private static readonly double s_PickingTolerancePixels = 8.0;

        /// <summary>
        /// Only PointSelection lets mouse moves and clicks add points, and accept is allowed only
        /// in Idle.
        /// </summary>
        public enum CommandStates
        {
            SurfaceSelection,
            PointSelection,
            Idle
        }

        public WorkplaneOnMesh()
            : base(true, true, false, "Workplane on mesh", typeof(WorkplaneOnMesh).FullName)
        {
            // The command's side panel is an SCWorkplaneOnMesh, which reads state and points
            // through StateChanged, PointsChanged and the public methods.
            UIProvider = new CommandUIControl
            {
                SideControlType = typeof(SCWorkplaneOnMesh),
                UseCommandSideControl = true
            };

            // A single pick step that takes one face of either a Brep or a Mesh, so later code
            // reads only the first step and its first item.
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
                                                        {
                                                            new EntityByTypeSelection(new List<Type>{typeof(Brep), typeof(Mesh)},
                                                                                 SelectionModes.Pick,
                                                                                 selectionFilterType.Face,
                                                                                 Resources.Resources.sSelectTargetSurfOrMesh)
                                                        });

            // Finishing the sequence moves the command on to point selection, and starting a step
            // resets to surface selection.
            this.SelectionSequence.OnSequenceFinish += this.SelectionSequence_OnSequenceFinish;
            this.SelectionSequence.OnStepStart += this.SelectionSequence_OnStepStart;
        }

        /// <summary>
        /// Given a WorkPlane, accept rewrites that plane's frame; any other argument, or null,
        /// leads to a new plane being created.
        /// </summary>
        public WorkplaneOnMesh(object wp)
            :this()
        {
            m_InputPlane = wp as WorkPlane;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public CommandStates CommandState
        {
            get
            {
                return m_State;
            }
            private set
            {
                // StateChanged is raised only on a real change, so repeated assignments of the
                // same state don't refresh the side panel.
                if (value == m_State)
                {
                    return;
                }
                m_State = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private Point m_MouseHoverPointEntity;
        private List<Point> m_CurrentPoints;
        private Mesh m_TargetMesh;
        private Brep m_TargetBrep;
        private Transformation m_TargetTransform;
        private HighlightSet m_TargetSurfaceHighlight;
        private CommandStates m_State;
        private WorkPlane m_InputPlane;

        /// <summary>
        /// Reads the list OnStart creates, so it is valid only after the command has started.
        /// </summary>
        public int SelectedPointsCount
        {
            get { return m_CurrentPoints.Count; }
        }

        /// <summary>
        /// Notifies the UI side control that the command state has changed
        /// </summary>
        public event EventHandler StateChanged;

        public event EventHandler PointsChanged;
    
        /// <summary>
        /// Restarts the selection of the target surface
        /// </summary>
        public void StartSurfaceSelection()
        {
            // While already in surface selection, the sequence is not restarted, and any selection
            // in progress is kept.
            if (CommandState == CommandStates.SurfaceSelection)
            {
                return;
            }

            SelectionSequence.ResetToStep(0);
            SelectionSequence.Start();
        }

        private void SelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
            try
            {
                // Each new selection step drops the target surface and every picked point, since
                // they belong to the previous face.
                CommandState = CommandStates.SurfaceSelection;

                // clear the highlighted objects as we are starting a new selection

                ClearPoints();
                ClearTargetSurface();
               
            }
            catch { }
            // Kept in its own try block so the viewport still redraws when clearing fails.
            try
            {
                this.Viewport.Invalidate();
            }
            catch { }
        }

        // Restarts the point selection.
        public void StartPointSelection()
        {
            try
            {
                if (CommandState == CommandStates.PointSelection)
                {
                    return;
                }
                // Point picking needs exactly one target face; without it the state is left
                // unchanged.
                if (SelectionSequence.First().Selection.Count != 1)
                {
                    return;
                }

                ClearPoints();
                CommandState = CommandStates.PointSelection;
            }
            catch { }
        }
        
        // Reselects a point of the already selected points.
        public void ReselectPoint(int idx)
        {
            try
            {
                // Out-of-range indexes from the side panel are ignored.
                if (idx < 0 || idx >= m_CurrentPoints.Count)
                {
                    return;
                }

                Viewport.TempEntities.Remove(m_CurrentPoints[idx]);
                // The remaining points keep their order and the next click is appended at the end;
                // with [A,B,C], reselecting 1 leaves [A,C], and a click on D gives [A,C,D], which
                // then sets the frame's point order.
                m_CurrentPoints.RemoveAt(idx);

                PointsChanged?.Invoke(this, EventArgs.Empty);

                CommandState = CommandStates.PointSelection;
            }
            catch { }
        }
        
        public void FlipNormal()
        {
            try
            {
                if (!Viewport.ObjectManipulator.Visible)
                {
                    return;
                }
                // Turning the frame half a turn about its own X axis keeps X and the origin but
                // reverses Y and Z, so the plane normal points the other way.
                var tempFrame = new Frame(Viewport.ObjectManipulator.Transformation);
                tempFrame.RotateAroundX(Math.PI);

                // The manipulator is cancelled and re-enabled with the new transform, which is how
                // its frame is replaced.
                Viewport.ObjectManipulator.Cancel();
                Viewport.ObjectManipulator.Enable(tempFrame.GetTransform());

                Viewport.Invalidate();
            }
            catch { }
        }

        public void AlignWithGlobalX()
        {
            try
            {
                if (!Viewport.ObjectManipulator.Visible)
                {
                    return;
                }

                var tempFrame = new Frame(Viewport.ObjectManipulator.Transformation);

                // The dot product of two unit axes is the cosine of the angle between them; above
                // 0.999 the normal is within about 2.6 degrees of global X, and X cannot serve as
                // an in-plane axis.
                if (Math.Abs(tempFrame.Z * Vector3D.AxisX) > 0.999)
                {
                    //Impossible 
                    return;
                }

                // Keeps the origin and normal and takes the frame's X direction from global X.
                tempFrame = Frame.FromXZAxes(tempFrame.Root, Vector3D.AxisX, tempFrame.Z);

                Viewport.ObjectManipulator.Cancel();
                Viewport.ObjectManipulator.Enable(tempFrame.GetTransform());

                Viewport.Invalidate();
            }
            catch { }
        }

        public void HighlightPoint(int idx)
        {
            try
            {
                if (idx < 0 || idx >= m_CurrentPoints.Count)
                {
                    return;
                }
                // The hover marker is moved onto the stored point and the stored point is hidden,
                // so that point is shown in the hover colour instead.
                UpdateHoverPoint(m_CurrentPoints[idx].Position);
                m_CurrentPoints[idx].Visible = false;
                this.Viewport.Invalidate();
            }
            catch { }
        }

        public void ClearPointHighlight()
        {
            try
            {
                UpdateHoverPoint(null);
                // Undoes HighlightPoint for every point, because the highlighted index is not
                // stored.
                m_CurrentPoints.ForEach(p=>p.Visible=true);
                this.Viewport.Invalidate();
            }
            catch { }
        }

        private void NotifyPointsChanged()
        {
            this.PointsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ClearTargetSurface()
        {
            m_TargetBrep = null;
            m_TargetMesh = null;
            // Also drops all picked points, since they lie on the old surface.
            m_TargetSurfaceHighlight.Clear();
            ClearPoints();
        }

        /// <summary>
        /// Clears both the persistent and temporary points
        /// </summary>
        private void ClearPoints()
        {
            // Removes only the stored points from the viewport; the hover entity stays in
            // TempEntities and is just hidden, for reuse. PointsChanged is raised even when the
            // list was already empty.
            m_CurrentPoints.ForEach(p => Viewport.TempEntities.Remove(p));
            m_CurrentPoints.Clear();
            m_MouseHoverPointEntity.Visible = false;
            this.PointsChanged?.Invoke(this, EventArgs.Empty);
        }
        
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // State and target are reset first, so an empty selection leaves the command idle with
            // no target.
            CommandState = CommandStates.Idle; 
            this.ClearTargetSurface();

            if (this.SelectionSequence.First().Selection.Count == 0)
            {
                return;
            }

            var item = SelectionSequence.First().Selection[0];
            m_TargetSurfaceHighlight.Add(item, false, true);

            // Picked points are in the entity's own coordinates; this transform from the parent
            // chain maps them to world space in SetManipulator, and it is also passed to picking.
            m_TargetTransform = EntityUtil.GetTransformation(item.Parents);

            if (item.Item is Brep b)
            {
                m_TargetBrep = b;
            }
            else if (item.Item is Mesh m)
            {
                m_TargetMesh = m;
                // The octree is built once here, before any mouse-move picking runs against the
                // mesh.
                m.BuildOctree();
            }
            
            // Runs past its guards, because the state is Idle here and exactly one item is
            // selected.
            this.StartPointSelection();
        }
        
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto)
            {
                return;
            }

            //must be idle and 3 points must be selected
            if (!(CommandState == CommandStates.Idle && m_CurrentPoints.Count == 3))
            {
                veto = true;
                return;
            }

            // The frame comes from the manipulator rather than from the points, so flips, X
            // alignment and any manual move are kept.
            var plane = new Frame(Viewport.ObjectManipulator.Transformation);
            if(m_InputPlane == null)
            {
                var wp = new WorkPlane("Work plane", Document, plane)
                { CommandTypeName = typeof(WorkplaneOnMesh).FullName};
                Document.Features.Add(wp);
                Document.ActiveFeature = wp;
            }
            else
            {
                m_InputPlane.GlobalFrame = plane;

                Document.ActiveFeature = null;
                Document.ActiveFeature = m_InputPlane;
            }

            this.Cleanup();
        }
        
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
            {
                return;
            }

            this.Cleanup();
        }

        /// <summary>
        /// Called by OnAccept and OnCancel to remove highlighted lines, etc
        /// </summary>
        private void Cleanup()
        {
            // Clears every temporary entity, including the reusable hover point, so none remain
            // after the command ends.
            Viewport.TempEntities.Clear();
            m_TargetSurfaceHighlight.Clear();
            Viewport.ObjectManipulator.Cancel();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (args.Button != MouseButtons.Left)
            {
                return;
            }
            // Clicks count only in PointSelection, so once three points are set, more clicks add
            // nothing until a point is reselected.
            if (CommandState != CommandStates.PointSelection)
            {
                return;
            }

            // A click adds a point only where the last mouse move found a hit, and it adds exactly
            // the hovered position.
            if (m_MouseHoverPointEntity.Visible)
            {
                var newPoint = new Point(m_MouseHoverPointEntity.Position)
                {
                    Color = Viewport.Settings.SelectionSettings.SelectionColor,
                    ColorMethod = colorMethodType.byLayer,
                    LineWeight = (float)Viewport.Settings.SelectionSettings.PostSelectionWidth,
                    LineWeightMethod = colorMethodType.byLayer,
                };

                newPoint.Regen(0);

                this.m_CurrentPoints.Add(newPoint);
                Viewport.TempEntities.Add(newPoint);
                this.NotifyPointsChanged();

                // IsDegenerate is checked only on the third point, because one or two points
                // cannot fail to define a plane.
                if (m_CurrentPoints.Count == 3 && IsDegenerate(m_CurrentPoints.ConvertAll(cp => cp.Position)))
                {
                    // A point that coincides with or lines up with the others defines no plane;
                    // it is dropped and picking continues.
                    Viewport.TempEntities.Remove(newPoint);
                    m_CurrentPoints.Remove(newPoint);
                    this.NotifyPointsChanged();
                }
                else if (m_CurrentPoints.Count == 3)
                {
                    CommandState = CommandStates.Idle;
                    this.SetManipulator(this.m_CurrentPoints.ConvertAll(cp => cp.Position));
                }
            }
            // Hidden after every left click in point selection, so clicking again without moving
            // adds no duplicate point.
            m_MouseHoverPointEntity.Visible = false;
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            try
            {
                base.OnMouseMove(args);
                // Hidden first, so any miss, early return or exception leaves no stale hover
                // marker.
                this.m_MouseHoverPointEntity.Visible = false;

                if (CommandState != CommandStates.PointSelection)
                {
                    return;
                }

                Entity entity = null;
                // Only one of the two targets is set per selection, and the mesh is checked first.
                if (m_TargetMesh != null)
                {
                    entity = m_TargetMesh;
                }
                else if (m_TargetBrep != null)
                {
                    entity = m_TargetBrep;
                }

                if (entity == null)
                {
                    return;
                }

                var ray = base.Viewport.GetPickingRay(args.Location);

                HitPoint? hit;
                //Always snap to vertices 
                hit = PointOnSurfaceSelection.PickSnappedVertex(entity,
                    m_TargetTransform,
                    ray);

                // A miss gives null, which hides the hover point.
                UpdateHoverPoint(hit?.IntersectionPoint);
                

            }
            catch { }
        }

        private void UpdateHoverPoint(Point3D pos)
        {
            // Null hides the marker and leaves its last position unchanged.
            m_MouseHoverPointEntity.Visible = pos != null;
            //Update the existing hover point
            if (pos != null)
            {
                // A copy is stored, so later changes to the marker don't move the caller's point,
                // such as a stored point passed in by HighlightPoint.
                m_MouseHoverPointEntity.Position = pos.Copy();
                m_MouseHoverPointEntity.Regen(0);
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            m_TargetSurfaceHighlight = new HighlightSet(Viewport) 
                { Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1 };

            // Set to Idle before StartSurfaceSelection, which would otherwise return early if the
            // state were already SurfaceSelection.
            CommandState = CommandStates.Idle;

            m_CurrentPoints = new List<Point>();
            // The only hover entity. It is created once and added to TempEntities once, and later
            // code only moves it and toggles its visibility.
            this.m_MouseHoverPointEntity = new Point(0, 0, 0)
            {
                Color = Viewport.Settings.SelectionSettings.HighlightAddColor,
                ColorMethod = colorMethodType.byLayer,
                LineWeight = (float)Viewport.Settings.SelectionSettings.PostSelectionWidth,
                LineWeightMethod = colorMethodType.byLayer,
                Visible = false
            };
            m_MouseHoverPointEntity.Regen(0);
            Viewport.TempEntities.Add(this.m_MouseHoverPointEntity);

            StartSurfaceSelection();
        }

        /// <summary>
        /// Returns true if the candidate lies on screen within the picking
        /// tolerance of the mouse point
        /// </summary>
        protected bool SnapToHitPoint(Point3D candidate, Point3D mousePoint)
        {
            // Both points are projected to the screen and the depth is zeroed, so only the
            // on-screen pixel distance counts. A candidate 5 pixels from the mouse is accepted,
            // and one 8 or more pixels away is not.
            var screenCandidate = this.Viewport.WorldToScreen(candidate);
            var screenMouse = this.Viewport.WorldToScreen(mousePoint);

            //Ignore z-component
            screenCandidate.Z = 0;
            screenMouse.Z = 0;

            //threshold in pixels
            
            if (screenMouse.DistanceTo(screenCandidate) < s_PickingTolerancePixels)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        private static bool IsDegenerate(List<Point3D> pts)
        {
            // Both edges start at the first point. A zero-length edge means coincident points;
            // otherwise the normalised dot product is the cosine of the angle between them. For
            // a=(1,0,0) and b=(2,0.01,0), the cosine is about 0.99999, so the points count as
            // collinear.
            var a = new Vector3D(pts[0], pts[1]);
            var b = new Vector3D(pts[0], pts[2]);
            double la = a.Length, lb = b.Length;
            if (la == 0 || lb == 0)
            {
                return true;
            }
            // Takes the absolute value, so points on either side of the first point along the same
            // line are rejected too. A repeated second and third point gives equal edges and a
            // cosine of 1.
            return Math.Abs(a * b) / (la * lb) > 0.999;
        }

        private void SetManipulator(List<Point3D> hitPoints)
        {

            if(hitPoints == null || hitPoints.Count != 3)
            {
                return;
            }

            //Make copies of hit points
            var orderedPoints = new Point3D[hitPoints.Count];
            // The copies are moved to world space, so the points shown in TempEntities keep their
            // own coordinates.
            for (int i = 0; i < hitPoints.Count; i++)
            {
                orderedPoints[i] = hitPoints[i].Copy();
                orderedPoints[i].TransformBy(m_TargetTransform);
            }
            
            // Uses the points in list order, so reselecting a point can change the resulting
            // frame's orientation.
            var res = Frame.FromThreePoints(orderedPoints[0], orderedPoints[1], orderedPoints[2]);
            Viewport.ObjectManipulator.Enable(res.GetTransform());  
        }
    }
}
