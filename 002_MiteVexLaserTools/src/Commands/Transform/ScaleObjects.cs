/*
 * Scales selected curves, meshes, breps and surfaces about a center point, with separate factors
 * for X, Y and Z. On start, a one-step selection sequence gathers entities into SelectedEntities
 * and raises SelectionChanged. A separate vertex pick, started by StartScaleCenterSelection once
 * that sequence has stopped, sets ScaleCenter and raises ScaleCenterChanged. Accepting runs Scale
 * with the public factor and KeepOriginals settings, but if a selection step is still pending,
 * accepting finishes that step instead. A left click or AddPoint on the active draft records a
 * first point, which then replaces ScaleCenter as the center of scaling.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls;
using MiteVex.LaserTools.UserControls.SideControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Transform
{
    public class ScaleObjects : AGeometry2DCommand
    {
        private bool m_ClearSelectionOnStartup;
        /// <summary>
        /// Holds the first clicked draft point. Once set, later clicks leave it unchanged until
        /// OnCancel clears it.
        /// </summary>
        private Point2D m_PointA;
        /// <summary>
        /// Holds the draft point under the mouse. It is null when there is no active draft.
        /// </summary>
        private Point2D m_MouseMovePoint;
        private System.Drawing.Point m_MouseLocation;
        private AnyEntitySelection m_RefPointSelectionStep;
        private Point3D m_ScaleCenter;

        public ScaleObjects() :
            base(true, true, false, typeof(ScaleObjects).Name, typeof(ScaleObjects).FullName, typeof(ScaleObjects).Name, string.Empty)
        {
            UIProvider = new UserControlCreateGeometry2DCommand
            {
                Command = this,                
                SideControlType = typeof(SCScale),                
                UseCommandSideControl = true
            };

            // A single step that picks whole entities, one at a time.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Entity, Resources.Resources.sSelectObjects, 0, null)
            });

            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;

            SelectedEntities = new List<Entity>();

            // This vertex-pick step is kept outside SelectionSequence and started only on demand
            // by StartScaleCenterSelection.
            m_RefPointSelectionStep = new AnyEntitySelection(SelectionModes.Single, devDept.Eyeshot.selectionFilterType.Vertex, Resources.Resources.sSelectRootPoint, 1, null);
            m_RefPointSelectionStep.SelectionFilterType = SelectionFilterTypes.PointMeshall;
            m_ScaleCenter = new Point3D();

            // When the vertex pick stops, its result becomes the scale center.
            m_RefPointSelectionStep.OnStop += M_RefPointSelectionStep_OnStop;
        }

        public bool IsDirty { get; set; }

        public bool KeepOriginals { get; set; }

        /// <summary>
        /// The setter ignores null and ignores any move of 0.0001 or less, so ScaleCenterChanged
        /// fires only for a real change. For example, a move from (0,0,0) to (0,0,0.00005) is
        /// ignored, while a move to (0,0,0.001) is stored and raises the event.
        /// </summary>
        public Point3D ScaleCenter 
        {
            get
            {
                return m_ScaleCenter;
            }
            set 
            {
                if(value != null)
                {
                    if (m_ScaleCenter.DistanceTo(value) > 0.0001)
                    {
                        m_ScaleCenter = value;
                        ScaleCenterChanged?.Invoke(this, EventArgs.Empty);
                    }
                }                
            }
        }        

        /// <summary>
        /// No default is set for any factor, so a factor left unset is 0.0.
        /// </summary>
        public double ScaleFactorX { get; set; }

        public double ScaleFactorY { get; set; }

        public double ScaleFactorZ { get; set; }

        public List<Entity> SelectedEntities { get; set; }

        public event EventHandler ScaleCenterChanged;

        public event EventHandler SelectionChanged;

        public override CommandUIControl UIProvider 
        { 
            get; 
            protected set; 
        }

        /// <summary>
        /// Typed coordinates are handled like a click at that draft point.
        /// </summary>
        public override void AddPoint(double x, double y)
        {
            m_MouseMovePoint = new Point2D(x, y);
            HandleMouseClick();

            Viewport.Invalidate();
        }

        public void Scale(Point3D scalePoint, bool keep, double fx, double fy, double fz)
        {
            // While the selection sequence is still interactive and has a current step, this call
            // only accepts that step and returns without scaling anything.
            if (SelectionSequence.State == InteractionStates.Interactive)
            {
                if (SelectionSequence.CurrentStep != null)
                {
                    SelectionSequence.CurrentStep.Accept();
                    return;
                }
            }

            foreach (Entity entity in SelectedEntities)
            {
                Entity workEntity;
                // With keep set, a clone is added to the viewport and the clone is scaled, leaving
                // the original unchanged. Otherwise the entity itself is scaled in place.
                if (keep)
                {
                    workEntity = (Entity)entity.Clone();                    
                    Viewport.Entities.Add(workEntity);
                }
                else
                {
                    workEntity = entity;                    
                }               
                                
                // With an active draft and a clicked point, the center is the clicked draft point
                // mapped to global coordinates, and scalePoint is ignored. Otherwise scalePoint
                // is used.
                if (Document.ActiveDraft != null && m_PointA != null)
                {
                    workEntity.Scale(Document.ActiveDraft.ToGlobalPoint(m_PointA), fx, fy, fz);
                }
                else
                {
                    workEntity.Scale(scalePoint, fx, fy, fz);
                }
            }

            Viewport.RootBlock.Entities.Regen();
            Viewport.Invalidate();
        }        

        /// <summary>
        /// Returns at once unless the entity selection sequence is Stopped. Reset clears any
        /// earlier pick before the step starts again.
        /// </summary>
        public void StartScaleCenterSelection()
        {
            if(SelectionSequence.State != InteractionStates.Stopped)
            {
                return;
            }

            m_RefPointSelectionStep.Reset();
            m_RefPointSelectionStep.Start();
        }        

        public override void UpdatePreviewCoordinates(double x, double y)
        {
            
        }

        /// <summary>
        /// Only the first point is captured. Later calls do nothing while m_PointA is set, and a
        /// null mouse point (no draft) is ignored.
        /// </summary>
        private void HandleMouseClick()
        {
            Point2D mousePos = m_MouseMovePoint;
            if (mousePos == null)
            {
                return;
            }

            if (m_PointA == null)
            {
                m_PointA = mousePos;   
                return;
            }            
        }

        /// <summary>
        /// Only the first selected item is used. A SelectedVertex gives its vertex, a Point entity
        /// gives its position, and any other kind leaves the center unchanged.
        /// </summary>
        private void M_RefPointSelectionStep_OnStop(object sender, EventArgs e)
        {
            if(m_RefPointSelectionStep.Selection.Count == 0)
            {
                return;
            }

            var si = m_RefPointSelectionStep.Selection[0];            
            if (si is SelectedVertex vertex)                
            {                
                ScaleCenter = vertex.GetVertex();
            }
            else if (si.Item is devDept.Eyeshot.Entities.Point p)
            {
                ScaleCenter = p.Position;                
            }            
        }

        /// <summary>
        /// Only step 0 is handled. Curves, meshes, breps and surfaces are appended to
        /// SelectedEntities, which is not cleared here. SelectionChanged fires whenever the step's
        /// selection is non-empty, even if no item matched.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.Step.Selection.Count == 0)
            {
                return;
            }

            if (SelectionSequence.CurrentStepIndex == 0)
            {
                foreach(var si in e.Step.Selection)
                {                    
                    if(si.Item is ICurve || si.Item is Mesh || si.Item is Brep || si.Item is Surface)
                    {
                        var entity = (Entity)si.Item;
                        SelectedEntities.Add(entity);
                    }
                }
                
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Scales with the current public settings, so the UI must set the factors and center
        /// before accepting.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            Scale(ScaleCenter, KeepOriginals, ScaleFactorX, ScaleFactorY, ScaleFactorZ);
        }

        /// <summary>
        /// Besides cancelling the sequence and showing the cursor, this clears both stored points,
        /// so the next run starts without a first point.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            if (!m_ClearSelectionOnStartup)
            {
                Viewport.Entities.ClearSelection();
            }

            SelectionSequence.Cancel();

            Viewport.CursorVisible = true;

            m_ClearSelectionOnStartup = false;
            m_MouseMovePoint = null;
            m_PointA = null;
        }

        /// <summary>
        /// Draws a size-5 mark at the first clicked point, mapped to global coordinates. It does so
        /// only when a mouse point, a first point and an active draft all exist.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if(m_MouseMovePoint == null)
            {
                return;
            }

            if (m_PointA != null && Document.ActiveDraft != null)
            {
                var pointsD = new List<Point2D>()
                {
                    m_PointA,
                    m_MouseMovePoint
                };
                var points = pointsD.Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).ToArray();
                var points2d = points.Select(p3d => Viewport.WorldToScreen(p3d)).ToList();

                base.DrawPositionMark(e.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointA), 5);
            }                                                                                                                        
        }

        /// <summary>
        /// Only the left button records a point.
        /// </summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            HandleMouseClick();
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            m_MouseLocation = e.Location;            
            // With no active draft there is no mouse move point.
            m_MouseMovePoint = Document.ActiveDraft?.GetMouseMovePoint(Viewport, e.Location, true);
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels and nothing else is set up.
            if (Viewport == null || Viewport.Visible != true)
            {
                Cancel(false);
                return;
            }

            // The vertex step needs the viewport assigned before StartScaleCenterSelection can
            // start it.
            m_RefPointSelectionStep.Viewport = Viewport;
            SelectionSequence.Start();
        }
    }
}
