/*
 * Checks a selected B-rep solid for open edges and faces that have no tessellation, then lets a
 * side control browse the results by highlighting edges and faces in the viewport. OnStart creates
 * a yellow highlight entity and starts a single-step body selection. When that step ends, the
 * selected body is resolved to a Brep and handed to a background BrepAnalysisWorkUnit. When the
 * work completes, its lists are copied into this command's public fields, ResultChanged is raised,
 * and the open edges are highlighted. The Select* methods each clear the same highlight before
 * adding new items, so only one result set shows at a time.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepAnalysisCommand : AGeometry3DCommand
    {
        /// <summary>
        /// These three fields start empty and are replaced by the work unit's lists on each
        /// completed run. The edge lists hold edges of m_Brep, so the Select* methods find them
        /// there with Array.IndexOf.
        /// </summary>
        public List<Brep.Edge> OpenEdges = new List<Brep.Edge>();
        public Dictionary<Brep.Edge, List<int>> EdgeToFacesMap = new Dictionary<Brep.Edge, List<int>>();
        public List<Brep.Face> NonTesselatedFaces = new List<Brep.Face>();

        private Brep m_Brep;
        private BodySelectionStep m_SelectionStepBrep;
        private HighlightEntity m_Highlight;
        /// <summary>
        /// Non-null only while an analysis is running. This reference keeps a second analysis from
        /// starting during that time.
        /// </summary>
        private BrepAnalysisWorkUnit m_WorkUnit;

     
        public BrepAnalysisCommand() : this(null) { }

        public BrepAnalysisCommand(object feature) : base(true, true, false, typeof(BrepAnalysisCommand).Name, typeof(BrepAnalysisCommand).FullName, typeof(BrepAnalysisCommand).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepAnalysisSC)
            };

            m_SelectionStepBrep = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBrep, 1, Resources.Resources.sSelectBrep);
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_SelectionStepBrep });

            SelectionSequence.OnStepStart += SelectionSequence_OnStepStart;
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        /// <summary>
        /// A new builder is created on each run and filled by the work unit, which writes
        /// Brep.IsValid output into it.
        /// </summary>
        public StringBuilder AnalysisResult { get; private set; }
        public event EventHandler ResultChanged;

        /// <summary>
        /// Clears any existing viewport selection before the body pick starts.
        /// </summary>
        private void SelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
            Viewport.SelectionMgr.ClearSelection();
            Viewport.Invalidate();
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // Document.Definition is cast to Model with "as", and the first selected body is
            // resolved to a Brep before the analysis starts.
            Model model = Document.Definition as Model;
            m_Brep = model.GetBrep(m_SelectionStepBrep.SelectedBodies.FirstOrDefault());
            AnalyzeBrep(m_Brep);
        }

        public Brep GetBrep() => m_Brep;

        private void AnalyzeBrep(Brep brep)
        {
            // While an earlier run is still active the request is dropped and not queued.
            if (m_WorkUnit != null)
            {
                return;
            }
            AnalysisResult = new StringBuilder();

            m_WorkUnit = new BrepAnalysisWorkUnit(Viewport, brep, AnalysisResult);
            m_WorkUnit.OnWorkEnded += (s, e) =>
            {
                // OnWorkEnded is the place where the guard is released, so a later selection can
                // start a new run.
                m_WorkUnit = null;
            };
            m_WorkUnit.OnWorkFailed += (s, e) =>
            {
                XtraMessageBox.Show("Brep analysis failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            m_WorkUnit.OnWorkCompleted += (s, e) =>
            {
                // The lists are copied before ResultChanged is raised, so listeners read the new
                // results. SelectOpenEdges then highlights them.
                OpenEdges = m_WorkUnit.OpenEdges;
                EdgeToFacesMap = m_WorkUnit.EdgeToFacesMap;
                NonTesselatedFaces = m_WorkUnit.NonTesselatedFaces;
                ResultChanged?.Invoke(this, EventArgs.Empty);
                SelectOpenEdges();
            };

            m_WorkUnit.StartAsync();
        }

        /// <summary>
        /// Highlights every edge found to be open. The second argument of Add is true only for the
        /// last edge, and errors are swallowed. The viewport is always invalidated in finally.
        /// </summary>
        public void SelectOpenEdges()
        {
            try
            {
                m_Highlight.Clear(true);

                if (m_Brep == null)
                {
                    return;
                }

                int i = -1;
                foreach (var edge in OpenEdges)
                {
                    i++;
                    var se = new SelectedEdge(null, m_Brep, Array.IndexOf(m_Brep.Edges, edge));
                    m_Highlight.Add(se, i == OpenEdges.Count - 1);
                }
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        public void SelectFaceEdges(Brep.Face face)
        {
            try
            {
                m_Highlight.Clear(true);

                if (m_Brep == null)
                {
                    return;
                }

                // n counts the segments of all loops in the face, so ++k == n is true only for the
                // face's last segment. For example, one loop of 4 segments and one of 3 give n =
                // 7.
                int n = face.Loops.Sum(l => l.Segments.Count());
                int k = 0;
                foreach (var loop in face.Loops)
                {
                    foreach (var segment in loop.Segments)
                    {
                        // Each segment's CurveIndex indexes into m_Brep.Edges.
                        var edge = m_Brep.Edges[segment.CurveIndex];
                        var se = new SelectedEdge(null, m_Brep, Array.IndexOf(m_Brep.Edges, edge));
                        m_Highlight.Add(se, ++k == n);
                    }
                }
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Despite its name, this returns the edge's position in m_Brep.Edges, or -1 if it is not
        /// found. If m_Brep is null, Array.IndexOf throws, the exception is caught and -1 is
        /// returned.
        /// </summary>
        public int GetFaceIndexForEdge(Brep.Edge edge)
        {
            try
            {
                return Array.IndexOf(m_Brep.Edges, edge);
            }
            catch { }
            return -1;
        }

        public void SelectEdge(Brep.Edge edge, bool zoomToEnity = false)
        {
            try
            {
                m_Highlight.Clear(true);

                if (m_Brep == null)
                {
                    return;
                }

                var se = new SelectedEdge(null, m_Brep, Array.IndexOf(m_Brep.Edges, edge));
                m_Highlight.Add(se, true);

                if (zoomToEnity)
                {
                    try
                    {
                        // The edge curve is added as a preview entity only for the ZoomFit call
                        // and removed right after. A failure while zooming leaves the highlight in
                        // place.
                        var iedgeEntity = se.GetCurve() as Entity;

                        AddPreviewEntity(iedgeEntity);
                        Viewport.ZoomFit([iedgeEntity]);
                        RemovePreviewEntity(iedgeEntity);
                    }
                    catch { }
                }
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        public void SelectFaces(HashSet<int> faces)
        {
            try
            {
                m_Highlight.Clear(true);

                if (m_Brep == null)
                {
                    return;
                }

                // Switches the viewport selection filter to faces before the face ids are
                // highlighted. As with the edges, the last id passes true.
                Viewport.SelectionFilterMode = selectionFilterType.Face;
                int i = -1;
                foreach (var faceId in faces)
                {
                    i++;
                    var se = new SelectedFace(null, m_Brep, faceId);
                    m_Highlight.Add(se, i == faces.Count - 1);
                }
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        public void SelectFace(int index, bool zoomToEnity = false)
        {
            try
            {
                m_Highlight.Clear(true);

                if (m_Brep == null)
                {
                    return;
                }

                var se = new SelectedFace(null, m_Brep, index);
                m_Highlight.Add(se, true);

                // Zooms by temporarily adding the face tessellation as a preview. Unlike
                // SelectEdge there is no inner try, so a missing tessellation is caught by the
                // outer catch after the highlight is added.
                if (zoomToEnity)
                {
                    var mesh = se.GetFace().Tessellation;
                    AddPreviewEntity(mesh);
                    Viewport.ZoomFit([mesh]);
                    RemovePreviewEntity(mesh);
                }
            }
            catch { }
            finally
            {
                Viewport.Invalidate();
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Setting this replaces the analysed body without running a new analysis.
        /// </summary>
        public Brep Brep
        {
            get
            {
                return m_Brep;
            }
            set
            {
                m_Brep = value;
            }
        }


        /// <summary>
        /// The highlight is disposed here and recreated in OnStart, so the Select* methods work
        /// only between start and accept or cancel.
        /// </summary>
        void Cleanup()
        {           
            ClearPreview();
            Viewport.TempEntities.Clear();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.Add;
            m_Highlight?.Dispose();
        }

        /// <summary>
        /// Point input is ignored, because the command works from body selection alone.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
          
        }

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }
    
        /// <summary>
        /// With no visible viewport the command cancels itself. Otherwise the highlight is added as
        /// a preview entity before selection starts, with faces drawn through other geometry.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }
            m_Highlight = new HighlightEntity(Viewport)
            {
                Color = System.Drawing.Color.Yellow,
                FacesBurnThrough = true
            };
            AddPreviewEntity(m_Highlight);

            SelectionSequence.Start();
        }
    }
}
