/*
 * Builds a plane frame from whatever vertices, edges, faces and Point entities the user picks,
 * refitting it on every selection change. Each pick becomes points moved by that pick's own
 * transform; three points give a frame directly and more go to a best-fit plane. The PlaneFrame
 * setter ignores frames the comparer treats as equal and otherwise marks a change, and
 * PlaneFrameChanged is raised either right after the selection change or on accept, depending on
 * EventFiringMode.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Actions
{
    /// <summary>
    /// Enables automatic workplane creation and optimization using best fit algorithms
    /// </summary>
    public class PlaneByGeometryAction : ActionBase
    {
        /// <summary>
        /// Chooses when PlaneFrameChanged is raised: once on accept if the frame changed during the
        /// action, or after each selection change that changed it.
        /// </summary>
        public enum EventFiringModes
        {
            OnAccept,
            OnSelectionChanged
        }
        private ASelectionStep m_SelectionStep;
        public PlaneByGeometryAction(DocumentModel viewport) : base(viewport)
        {
            m_SelectionStep = new AnyEntitySelection(SelectionModes.ByPick, SelectionFilterTypes.Vertex|SelectionFilterTypes.Edge|SelectionFilterTypes.Face,"Pick geometry",0);
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;

            // The comparer takes 0.001 and 0.1 degree converted to radians, about 0.00175.
            m_FrameComparer = new FrameComparer(0.001, 0.1 * Math.PI / 180.0);
        }
        public List<AFeature> ValidParentFeatures
        {
            get
            {
                return m_SelectionStep.ValidParents;
            }
        }

        public EventFiringModes EventFiringMode { get; set; }

        public event EventHandler PlaneFrameChanged;

        private Frame m_PlaneFrame;
        public Frame PlaneFrame
        {
            get { return m_PlaneFrame; }
            set
            {
                // Setting the same instance, or null over null, does nothing; two non-null frames
                // the comparer calls equal also count as no change. Any other value is stored and
                // sets m_FrameChanged, including a switch to or from null.
                if (ReferenceEquals(m_PlaneFrame, value))
                    return;

                if (m_PlaneFrame != null && value != null && m_FrameComparer.Equals(m_PlaneFrame, value))
                    return;

                m_PlaneFrame = value;
                m_FrameChanged = true;
            }
        }

        public bool Active
        {
            get { return m_SelectionStep.State == InteractionStates.InProgress; }
        }

        protected override void OnAccept()
        {
            m_SelectionStep.Accept();

            // In OnAccept mode the flag is not reset here; OnStart resets it for the next run.
            if (m_FrameChanged && EventFiringMode == EventFiringModes.OnAccept)
            {
                if (PlaneFrameChanged != null)
                    PlaneFrameChanged(this, EventArgs.Empty);
            }
                
            
        }

        private bool m_FrameChanged = false;

        protected override void OnCancel()
        {
            m_SelectionStep.Cancel();
        }

        protected override void OnStart()
        {
            // The selection step gets the viewport and loses earlier picks before it starts, and
            // the change flag is reset for the new run.
            m_SelectionStep.Viewport = Viewport;
            m_SelectionStep.Clear();
            m_SelectionStep.Start();
            m_FrameChanged = false;
        }

        private void M_SelectionStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {            
            TryCreateFrame();

            // In OnSelectionChanged mode the flag is cleared after firing, so each change is
            // reported once.
            if (m_FrameChanged && EventFiringMode == EventFiringModes.OnSelectionChanged)
            {
                if (PlaneFrameChanged != null)
                    PlaneFrameChanged(this, EventArgs.Empty);
                m_FrameChanged = false;
            }
            
        }

        private Frame ComputeFrame()
        {
            List<Point3D> points = new List<Point3D>();
            foreach (var item in m_SelectionStep.Selection)
            {
                // Each pick's own transform is applied to its points so that points from different
                // picks are combined in one space.
                var tranf = item.GetTransform();

                var v = item as devDept.Eyeshot.SelectedVertex;
                if (v != null)
                {
                    // Vertex points are taken from the Brep vertex list and transformed like
                    // the other picks.
                    Point3D vp = ((Brep)v.Item).Vertices[v.Index].Copy();
                    vp.TransformBy(tranf);
                    points.Add(vp);
                }
                else
                {
                    var e = item as devDept.Eyeshot.SelectedEdge;
                    if (e != null)
                    {
                        var curve = e.GetCurve(true) as Entity;
                        curve.TransformBy(tranf);
                        // An edge contributes all its tessellation points, computed with 0.1.
                        points.AddRange(((ICurve)curve).ComputeTessellation(0.1));
                    }
                    else
                    {
                        var f = item as devDept.Eyeshot.SelectedFace;
                        if (f != null)
                        {
                            var brepFace = f.GetFace();
                            // PointArray holds coordinates in x, y, z order, hence the step of
                            // three.
                            for (int i = 0; i < brepFace.Tessellation.PointArray.Length; i+=3)
                            {
                                Point3D p = new Point3D(brepFace.Tessellation.PointArray[i],
                                                        brepFace.Tessellation.PointArray[i+1],
                                                        brepFace.Tessellation.PointArray[i+2]);
                                p.TransformBy(tranf);
                                points.Add(p);
                            }                           
                        }
                        else
                        {
                            
                            if(item.Item is devDept.Eyeshot.Entities.Point)
                            {
                                Point3D p = ((devDept.Eyeshot.Entities.Point)item.Item).StartPoint.Copy();
                                p.TransformBy(tranf);
                                points.Add(p);
                            }
                        }
                    }
                }
            }

            // Fewer than three points give a null frame.
            if (points.Count < 3)
                return null;
            else if (points.Count == 3)
            {
                // X runs from the first point to the second and Y toward the third with its X part
                // removed; for (0,0,0), (3,0,0), (0,3,0) the origin becomes (1,1,0).
                var x = new Vector3D(points[0], points[1]);
                x.Normalize();
                var y = new Vector3D(points[0], points[2]);
                y -= x * Vector3D.Dot(x, y);
                y.Normalize();

                

                // With exactly three points the origin is their centroid; above three a best-fit
                // plane is used.
                return new Frame((points[0] * (1.0 / 3.0)) + (points[1] * (1.0 / 3.0)) + (points[2] * (1.0 / 3.0)), x, y);
            }
            else
                return new Frame(PlaneUtil.BuildBestFitPlane(points));
        }

          private FrameComparer m_FrameComparer;
        
        /// <summary>
        /// Clears the viewport's temporary entities and recomputes the frame through the PlaneFrame
        /// setter, so an unchanged frame does not raise a change.
        /// </summary>
        private void TryCreateFrame()
        {

            Viewport.TempEntities.Clear();
            PlaneFrame=ComputeFrame();
        }
    }
}
