/*
 * Wraps a Brep as a workplane that can show its current height as text and keeps polyline outlines
 * of its face loops. Setting CurrentPlane refreshes the text, which only happens when Interactive
 * is true, and then rebuilds the outlines. The text is turned into line paths once and cached
 * until it is replaced. GetData and SetData move the text, paths, outlines and plane to and from
 * WorkplaneEntitySurrogate.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Entities {
    public class WorkplaneEntity : Brep {
        private DocumentModel m_Viewport;
        private Text m_Text;
        private LinearPath[] m_TextPaths;
        private LinearPath[] m_Outlines;
        private Plane m_CurrentPlane;


        /// <summary>
        /// Copies another Brep and needs a viewport, which UpdatePaths later uses to turn the text
        /// into paths; outlines are built from the copied faces right away.
        /// </summary>
        public WorkplaneEntity(Brep another, DocumentModel viewport) : base(another, false) { 
            if (viewport == null) throw new ArgumentNullException(nameof(viewport));

            m_Text = null;
            m_Viewport = viewport;
            BuildOutlines();
        }


        /// <summary>
        /// Restores state from a surrogate instead of rebuilding outlines; the viewport is stored
        /// without a null check.
        /// </summary>
        public WorkplaneEntity(DocumentModel viewport, WorkplaneEntitySurrogate wpes) : base(wpes) {
            SetData(wpes);
            m_Viewport = viewport;
        }


        /// <summary>
        /// Setting the plane updates the text before rebuilding the outlines.
        /// </summary>
        public Plane CurrentPlane {
            get { return m_CurrentPlane; }
            set {
                m_CurrentPlane = value;
                UpdateCoordinateText();
                BuildOutlines();
            }
        }

        public bool Interactive { get; set; }


        /// <summary>
        /// Each face loop becomes one LinearPath by chaining its edges tessellated at 0.01; the
        /// last point is dropped before each new edge so that shared corners appear once, so edges
        /// of 3 and 4 points give 6.
        /// </summary>
        public void BuildOutlines() {
            List<LinearPath> outlines = new List<LinearPath>();
            foreach (Brep.Face f in Faces) {
                foreach (Brep.Loop l in f.Loops) {
                    List<Point3D> points = new List<Point3D>();
                    foreach (Brep.OrientedEdge oe in l.Segments) {
                        if (points.Count > 0)
                            points.RemoveAt(points.Count - 1);
                        Point3D[] newPoints = Edges[oe.CurveIndex].Curve.ComputeTessellation(0.01);
                        // Edges used against their own direction are added in reverse so the path
                        // follows the loop.
                        if (!oe.Sense) {
                            for (int i = newPoints.Length - 1; i >= 0; i--)
                                points.Add(newPoints[i]);
                        } else points.AddRange(newPoints);
                    }
                    outlines.Add(new LinearPath(points));
                }
            }
            m_Outlines = outlines.ToArray();
            RegenMode = devDept.Eyeshot.Entities.regenType.RegenAndCompile;
        }


        public override EntitySurrogate ConvertToSurrogate() {
            WorkplaneEntitySurrogate surrogate = new WorkplaneEntitySurrogate(this);
            GetData(surrogate);
            return surrogate;
        }


        public void UpdateCoordinateText() {
            if (!Interactive) return;

            // The label sits at the box's max corner and shows the plane origin's Z with three
            // decimals, so 12.5 gives "12.500"; clearing the paths makes UpdatePaths convert the
            // new text.
            if (CurrentPlane != null) {
                m_Text = new Text(BoxMax, CurrentPlane.Origin.Z.ToString("F3"), 5);
                m_TextPaths = null;
                UpdatePaths();
                RegenMode = devDept.Eyeshot.Entities.regenType.RegenAndCompile;
                return;
            } 
            m_Text = null;
        }


        internal void GetData(WorkplaneEntitySurrogate wpes) {
            wpes.Text = m_Text;
            wpes.TextPaths = m_TextPaths;
            wpes.Outlines = m_Outlines;
            wpes.Plane = m_CurrentPlane;
        }


        internal void SetData(WorkplaneEntitySurrogate wpes) {
            m_Text = wpes.Text;
            m_TextPaths = wpes.TextPaths;
            m_Outlines = wpes.Outlines;
            m_CurrentPlane = wpes.Plane;
        }


        private void UpdatePaths() {
            if (!Interactive) return;
            if (m_Text == null) return;
            // Paths are cached and built only once for each text.
            if (m_TextPaths != null) return;

            m_TextPaths = m_Text.ConvertToLinearPaths(0.02, m_Viewport);
        }


        /// <summary>
        /// Text paths are drawn as line strips before the Brep itself.
        /// </summary>
        protected override void Draw(DrawParams data) {
            if (m_TextPaths != null)
                foreach (LinearPath lp in m_TextPaths)
                    data.RenderContext.DrawLineStrip(lp.Vertices);
            base.Draw(data);
        }
    }
}
