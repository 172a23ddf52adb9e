/*
 * Draws the active toolpath move as a thick colored polyline in the viewport overlay. Setting
 * ActiveMove computes the move's points in local coordinates and a second array transformed by the
 * parent's global transform, and the overlay handler draws that second array. While a move is
 * active, its ParentFrameChanged event rebuilds the transformed points, so the highlight follows a
 * moved parent.
 */
using System;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core;
using System.Drawing;
using MiteVex.LaserTools.Core.Collections;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.CAM.Simulation {
    public class MoveHighlight {
        private ACAMMove m_ActiveMove;
        /// <summary>
        /// Move points in the parent's local coordinates.
        /// </summary>
        private Point3D[] m_MoveCurveVerts;
        /// <summary>
        /// Copies of the local points in global coordinates; null means nothing is drawn.
        /// </summary>
        private Point3D[] m_RenderVerts;
        private HighlightSet m_HighlightSet;

        public MoveHighlight(DocumentModel viewport) {
            m_HighlightSet = new HighlightSet(viewport);
            // Color and line weight are stored in the HighlightSet, so they are set only after it
            // is created.
            Color = Color.Red;
            HighlightLineWeight = 5;
            Viewport = viewport;
            Viewport.DrawingOverlay += new EventHandler<DrawOverlayEventArgs>(Viewport_DrawingOverlay);
        }


        public ACAMMove ActiveMove {
            get { return m_ActiveMove; }
            set {
                if (m_ActiveMove != value) {
                    SetActiveMove(value);
                }
            }
        }

        private void SetActiveMove(ACAMMove m) {
            // Compared before m_ActiveMove is replaced; when called from the setter this is always
            // true.
            var refreshPoints = (m_ActiveMove != m);

            // The old move is detached before the switch, so it no longer triggers rebuilds.
            UnregisterMoveEvents();
            m_ActiveMove = m;
            if (m == null) {
                m_MoveCurveVerts = null;
                m_RenderVerts = null;
            }
            else if (refreshPoints) {
                // Traori linear moves use only their start and end points; other moves are
                // tessellated with a tolerance of 0.01.
                if (m is LinearMove lm && lm.Traori) {
                    m_MoveCurveVerts = new Point3D[] { lm.LocalStart, lm.LocalEnd };
                } else {
                    var ctb = m.MoveCurve.ComputeTessellation(0.01);
                    if (m.Parent != null) {
                        m_MoveCurveVerts = new Point3D[ctb.Length];
                        for (int i = 0; i < ctb.Length; i++) {
                            m_MoveCurveVerts[i] = ctb[i].Copy();
                        }
                    }
                    else {
                        m_MoveCurveVerts = ctb;
                    }
                }

                // Applies Parent.GlobalTransform only when Parent is set, since the branch above
                // allows Parent to be null.
                m_RenderVerts = new Point3D[m_MoveCurveVerts.Length];
                var parent = m_ActiveMove.Parent;
                for (int i = 0; i < m_MoveCurveVerts.Length; i++) {
                    m_RenderVerts[i] = m_MoveCurveVerts[i].Copy();
                    if (parent != null) {
                        m_RenderVerts[i].TransformBy(parent.GlobalTransform);
                    }
                }
            }
            RegisterMoveEvents();
        }

        public DocumentModel Viewport { get; private set; }

        private void UnregisterMoveEvents()
        {
            if (m_ActiveMove == null) return;
            // A new delegate for the same method and target still removes the earlier
            // subscription.
            m_ActiveMove.ParentFrameChanged -= new EventHandler(M_ActiveMove_ParentFrameChanged);
        }
        
        private void RegisterMoveEvents()
        {
            if (m_ActiveMove == null) return;
            m_ActiveMove.ParentFrameChanged += new EventHandler(M_ActiveMove_ParentFrameChanged);
        }

        /// <summary>
        /// This update the highlight lines if the tool path is moved. i.e.
        /// when someone moves the workpiece.
        /// </summary>
        private void M_ActiveMove_ParentFrameChanged(object sender, EventArgs e)
        {
            // Rebuilds from the untransformed points each time, so repeated frame changes do not
            // compound.
            var glbXform = m_ActiveMove.Parent.GlobalTransform;
            for (int i = 0; i < m_MoveCurveVerts.Length; i++)
            {
                m_RenderVerts[i] = m_MoveCurveVerts[i].Copy();
                m_RenderVerts[i].TransformBy(glbXform);
            }
        }

        private void Viewport_DrawingOverlay(object sender, DrawOverlayEventArgs e) {
            if (m_RenderVerts != null) {
                // The weight is truncated to a whole number before drawing; for example, 5.7 draws
                // as 5.
                OverlayUtil.DrawLines(Viewport, m_RenderVerts, Color, (float)(int)HighlightLineWeight, false, false);
            }
        }

        public Color Color {
            get {
                // Value unwraps the HighlightSet setting, which the constructor assigns.
                return m_HighlightSet.Color.Value;
            }
            set {
                m_HighlightSet.Color = value;
            }
        }

        public float HighlightLineWeight {
            get {
                return m_HighlightSet.LineWidth.Value;
            }
            set {
                m_HighlightSet.LineWidth = value;
            }
        }
    }
}
