/*
 * Moves a connected strip of Brep edges, together with its vertices, edge curves and enclosed face
 * surfaces, by a fixed translation. A two-step selection sequence runs first. In the edge step,
 * hovering expands the hovered edge into its whole connected strip through
 * BRepUtil.GetAllConnectedEdges and highlights it in yellow. Picking an edge stores that strip in
 * m_EdgesToMove. The orientation-edge step has empty handlers. Accept first finishes the running
 * step; once the sequence is done, accept applies the move. The highlight sets are created in
 * OnStart and are shared by all the handlers, so they must exist before the sequence starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using Serilog;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    /// <summary>
    /// Command to move a connected edge loop of a brep.
    /// </summary>
    public class MoveEdgeLoop : AGeometry3DCommand
    {
        /// <summary>
        /// Distance tolerance passed to GetAllConnectedEdges when the strip is grown from a single
        /// edge.
        /// </summary>
        private static readonly double s_DistanceTol = 0.1;
        /// <summary>
        /// The three highlight sets are null until OnStart creates them; faces are light blue,
        /// picked edges orange and hover previews yellow.
        /// </summary>
        private HighlightSet m_FaceSelectionSet = null;
        private HighlightSet m_EdgeSelectionSet = null;
        private HighlightSet m_HighlightSet = null;

        private SelectionSequence m_EdgeSequence;
        private AnyEntitySelection m_EnclosingEdgesStep;
        private AnyEntitySelection m_OrientationEdgeStep;
        /// <summary>
        /// Brep of the first picked edge; while it is set, hovering over other bodies highlights
        /// nothing. The edge step's start resets it.
        /// </summary>
        private Brep m_NewContourBody;
        /// <summary>
        /// Strip from the latest hover, recomputed on every pre-selection event.
        /// </summary>
        private EdgeStrip m_EdgesToMovePreselection;
        /// <summary>
        /// Strip from the latest pick; OnAccept moves this one.
        /// </summary>
        private EdgeStrip m_EdgesToMove;        

        public MoveEdgeLoop() :
            base(true, true, false, "Move Edgeloop", typeof(MoveEdgeLoop).FullName, string.Empty, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(MiteVex.LaserTools.AppCore.UserControls.SideControls.UserControlSideBasicCommand),
                UseCommandSideControl = true,
            };
            // First step: its start and stop attach and detach the hover handler, and its
            // selection change stores the strip.
            m_EnclosingEdgesStep = new AnyEntitySelection(Core.SelectionModes.Default, selectionFilterType.Edge, "Select edges to move");
            m_EnclosingEdgesStep.OnStart += M_EnclosingEdgesStep_OnStart;
            m_EnclosingEdgesStep.OnSelectionChanged += M_EnclosingEdgesStep_OnSelectionChanged;
            m_EnclosingEdgesStep.OnValidateSelection += M_EnclosingEdgesStep_OnValidateSelection;
            m_EnclosingEdgesStep.OnStop += M_EnclosingEdgesStep_OnStop;

            m_OrientationEdgeStep = new AnyEntitySelection(Core.SelectionModes.Default, selectionFilterType.Edge, "Select orientation edge");
            m_OrientationEdgeStep.OnStart += M_OrientationEdgeStep_OnStart;
            m_OrientationEdgeStep.OnSelectionChanged += M_OrientationEdgeStep_OnSelectionChanged;
            m_OrientationEdgeStep.OnValidateSelection += M_OrientationEdgeStep_OnValidateSelection;
            m_OrientationEdgeStep.OnStop += M_OrientationEdgeStep_OnStop;

            // The step order matters: edges to move first, then the orientation edge. When the
            // whole sequence finishes, the orange and light-blue highlights are cleared.
            m_EdgeSequence = new SelectionSequence(new List<ASelectionStep>() { m_EnclosingEdgesStep, m_OrientationEdgeStep });
            m_EdgeSequence.OnSequenceFinish += M_ContourSequence_OnSequenceFinish;

        }

        /// <summary>
        /// Contour.
        /// </summary>
        public Contour Contour { get; set; }

        /// <summary>
        /// Contour operation.
        /// </summary>
        public ContourOperation Operation { get; set; }

        /// <summary>
        /// User interface provider for command.
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }


        /// <summary>
        /// Adds a point to the command.
        /// This method is used for example when the user picks a point in the viewport.
        /// </summary>
        /// <param name="x">X coordinate of the point.</param>
        /// <param name="y">Y coordinate of the point.</param>
        /// <param name="z">Z coordinate of the point.</param>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Run the edge selection Sequence.
        /// </summary>
        public void StartAddEdges()
        {
            // A sequence still running is cancelled so that the restart below begins cleanly at
            // step 0.
            SelectionSequence = m_EdgeSequence;
            if (m_EdgeSequence.State == Core.InteractionStates.DuringCommand)
                m_EdgeSequence.Cancel();

            m_EdgeSequence.Viewport = Viewport;
            m_EdgeSequence.ResetToStep(0, true);
            m_EdgeSequence.Start();
        }

        private void M_ContourSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            m_EdgeSelectionSet.Clear(true);
            m_FaceSelectionSet.Clear(true);
        }

        private void M_OrientationEdgeStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        private void M_OrientationEdgeStep_OnStart(object sender, EventArgs e)
        {
        }

        private void M_OrientationEdgeStep_OnStop(object sender, EventArgs e)
        {
        }

        private void M_OrientationEdgeStep_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
        }

        /// <summary>
        /// Translates the strip in place on its own Brep. The vertex indices already moved are
        /// tracked so that a vertex shared by two edges is moved only once. For a strip A-B, B-C,
        /// vertex B is moved with the first edge and skipped with the second. The edge curves, then
        /// the surfaces of the faces the strip encloses, are transformed, and the body is rebuilt.
        /// </summary>
        protected void MoveEdgeloop(Core.Util.EdgeStrip stripToMove, Translation trans)
        {
            try
            {
                // Highlights that refer to the old edge positions are removed before the geometry
                // changes.
                ClearHighlight();
                ClearSelectionHighlight();

                var edgeVtxPts = new List<int>();
                foreach (Brep.Edge edge in stripToMove.Edges)
                {
                    if ( !edgeVtxPts.Contains(edge.StartPointIndex) )
                    {
                        stripToMove.Body.Vertices[edge.StartPointIndex].TransformBy(trans);
                        edgeVtxPts.Add(edge.StartPointIndex);
                    }

                    if (!edgeVtxPts.Contains(edge.EndPointIndex))
                    {
                        stripToMove.Body.Vertices[edge.EndPointIndex].TransformBy(trans);
                        edgeVtxPts.Add(edge.EndPointIndex);
                    }

                    ((Entity)edge.Curve).TransformBy(trans);
                    ((Entity)edge.Curve).RegenMode = regenType.CompileOnly;
                  
                    ((Entity)edge.Curve).Regen(0.001);
                }

                // Faces enclosed by the strip are moved with it; without this their surfaces would
                // no longer meet the moved edges.
                foreach (Brep.Face f in stripToMove.GetEnclosedFaces())
                {
                    f.Surface.TransformBy(trans);
                }

                // Rebuilds the body with tolerance 0.1 after its vertices, curves and surfaces
                // were changed directly.
                stripToMove.Body.Rebuild(0.1, false);

                stripToMove.Body.RegenMode = regenType.CompileOnly;
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
            catch (Exception e)
            {
                // Any failure is wrapped, with the original exception kept as the inner exception.
                throw new Exception("Could not move EdgeLoop.", e);
            }
        }

        /// <summary>
        /// Accepts the command.
        /// </summary>
        /// <param name="veto">Can be set to true to interrupt the process.</param>
        protected override void OnAccept(ref bool veto)
        {
            try
            {
                // While selection is still running, accept only completes the current step, and
                // veto keeps the command open; the move happens on a later accept.
                if (m_EdgeSequence != null && m_EdgeSequence.State == Core.InteractionStates.DuringCommand)
                {
                    m_EdgeSequence.CurrentStep.Accept();
                    veto = true;
                }
                else
                {
                    // Fixed offset of 33 units along X, so a strip vertex at (10, 0, 5) ends at
                    // (43, 0, 5). With no pick made, m_EdgesToMove is null, the access inside
                    // MoveEdgeloop throws and the error is wrapped by both catch blocks.
                    var trans = new Translation(33, 0, 0);

                    // This relies on m_EdgesToMove, which is assigned when the edges are selected.
                    MoveEdgeloop(m_EdgesToMove, trans);
                }
            }
            catch (Exception e)
            {
                throw new Exception("Could not Finish MoveEdgeLoop Command properly.", e);
            }
        }

        /// <summary>
        /// Cancels the command.
        /// </summary>
        /// <param name="veto">Can be set to true to interrupt the process.</param>
        protected override void OnCancel(ref bool veto)
        {
            // The first cancel during selection only stops the sequence and vetoes; a cancel after
            // that clears the highlights and lets the command end.
            if (m_EdgeSequence != null && m_EdgeSequence.State == Core.InteractionStates.DuringCommand)
            {
                m_EdgeSequence.Cancel();
                veto = true;
            }
            else
            {
                ClearHighlight();
                ClearSelectionHighlight();
            }
        }

        /// <summary>
        /// Starts the command.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            Contour = null;

            // These sets must exist before StartAddEdges, because the edge step's start handler
            // clears them at once.
            m_FaceSelectionSet = new HighlightSet(Viewport)
            {
                Color = Color.LightBlue,
                LineWidth = 5.0f
            };

            m_EdgeSelectionSet = new HighlightSet(Viewport)
            {
                Color = Color.Orange,
                LineWidth = 8.0f
            };

            m_HighlightSet = new HighlightSet(Viewport)
            {
                Color = Color.Yellow,
                LineWidth = 5.0f
            };

            StartAddEdges();
        }

        private void M_EnclosingEdgesStep_OnStart(object sender, EventArgs e)
        {
            // Each start of the edge step drops the earlier highlights and the remembered body, so
            // any Brep may be picked again.
            m_EdgeSelectionSet.Clear(true);
            m_FaceSelectionSet.Clear(true);
            m_NewContourBody = null;

            // The handler is detached before it is attached, so each start leaves exactly one;
            // the step's stop handler detaches it again.
            Viewport.SelectionMgr.PreSelection -= Edges_PreSelection;
            Viewport.SelectionMgr.PreSelection += Edges_PreSelection;
        }

        private void M_EnclosingEdgesStep_OnValidateSelection(object sender, SelectionValidationArgs e)
        {
            // not in use
        }

        private void M_EnclosingEdgesStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Empty additions, non-Brep items and non-edge items return early and leave the
            // previously stored strip unchanged.
            if (e.AddedItems == null || e.AddedItems.Count == 0)
                return;        

            var body = e.AddedItems[0].Item as Brep;
            if (body == null)
                return;

            // If it's not an edge, Quit!
            if (!(e.AddedItems[0] is SelectedEdge))
                return;

            // Remember the body the edges are selected on.
            if (m_NewContourBody == null)
                m_NewContourBody = body;

            // Each new pick replaces the stored strip, so only the last picked edge decides what
            // moves.
            m_EdgesToMove = BRepUtil.GetAllConnectedEdges((SelectedEdge)e.AddedItems[0], s_DistanceTol, new List<int>());
        }

        private void M_EnclosingEdgesStep_OnStop(object sender, EventArgs e)
        {
            // Detaching stops the strip computation on hover once the edge step has ended.
            Viewport.SelectionMgr.PreSelection -= Edges_PreSelection;
        }

        /// <summary>
        /// Turns a hover over one edge into a hover over its whole connected strip. The hovered
        /// item in e.AddedItems is replaced by one SelectedEdge per strip edge, with the same
        /// parents and Brep. The strip computation is timed and logged at debug level.
        /// </summary>
        private void Edges_PreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Clear preview selection higlight entities
            ClearSelectionHighlight();

            if (e.AddedItems == null || e.AddedItems.Count == 0)
                return;


            var body = e.AddedItems[0].Item as Brep;
            if (body == null)
                return;

            // If the selection is not vailid, cancel.
            if (m_NewContourBody != null && body != m_NewContourBody)
                return;

            var edge = e.AddedItems[0] as SelectedEdge;
            if (edge == null)
                return;

            var sw = new Stopwatch();
            sw.Start();
            m_EdgesToMovePreselection = BRepUtil.GetAllConnectedEdges(edge, s_DistanceTol, new List<int>());
            sw.Stop();
            Log.Debug("Edge strip took {0:F3} ms", sw.Elapsed.TotalMilliseconds);

            // Replaces the single hovered edge with every edge index of the strip, so the
            // selection manager receives the whole loop.
            e.AddedItems.Clear();
            foreach (var ei in m_EdgesToMovePreselection.EdgeIndices)
            {
                e.AddedItems.Add(new SelectedEdge(edge.Parents, edge.Item, ei));
            }

            // The expanded edges go into the yellow hover set, which the next pre-selection event
            // clears first.
            SelectionHighlight(e.AddedItems.OfType<SelectedEdge>());
        }

        public void HighlightEdgeToModify(CAMGeometryEdge cge)
        {
            // Highlight Edge
            m_EdgeSelectionSet.Add(new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex));
        }

        /// <summary>
        /// Adds the contour's edges that are not in selectedEdges, then the selected ones, all to
        /// the orange edge set; the membership check uses CAMGeometryEdge equality.
        /// </summary>
        public void HighlightContour(Contour c, IEnumerable<CAMGeometryEdge> selectedEdges)
        {
            var toBeHighlightedEdges = c.Edges.OfType<CAMGeometryEdge>().Where(cge => !selectedEdges.Contains(cge));

            m_EdgeSelectionSet.Add(toBeHighlightedEdges.Select(
                cge =>
                new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)));

            m_EdgeSelectionSet.Add(selectedEdges.Select(
                cge =>
                new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)));
        }

        /// <summary>
        /// Calls HighlightContour for each contour with the same selectedEdges list.
        /// </summary>
        public void HighlightContours(IEnumerable<Contour> contours, IEnumerable<CAMGeometryEdge> selectedEdges)
        {
            foreach (var c in contours)
            {
                HighlightContour(c, selectedEdges);
            }
        }

        public void ClearHighlight()
        {
            // Clear edge highlight
            m_EdgeSelectionSet.Clear(true);

            m_EdgeSelectionSet.Clear(true);
        }

        /// <summary>
        /// Clears only the yellow hover set; the orange and light-blue sets are untouched.
        /// </summary>
        protected void ClearSelectionHighlight()
        {
            m_HighlightSet.Clear(true);
        }

        /// <summary>
        /// Instead of using a highlight set, this shows the strip as a preview entity: a composite
        /// curve moved by t.
        /// </summary>
        protected void SelectionHighlight(EdgeStrip strip, Transformation t)
        {
            var curve = BuildPreviewCurve(strip.Edges, Color.Yellow, 5f);
            curve.TransformBy(t);
            AddPreviewEntity(curve);
        }

        protected void SelectionHighlight(IEnumerable<SelectedEdge> edges)
        {
            m_HighlightSet.Add(edges);
        }        

        protected void SelectionHighlight(IEnumerable<SelectedFace> faces)
        {
            m_HighlightSet.Add(faces);
        }

        /// <summary>
        /// Collects the individual curves of every edge into one composite curve. SortAndOrient
        /// then chains them end to end within 0.1, so a closed loop displays as one continuous
        /// curve.
        /// </summary>
        private CompositeCurve BuildPreviewCurve(IEnumerable<Brep.Edge> edges, Color color, float lineWeight)
        {
            var outComposite = new CompositeCurve();
            foreach (var edge in edges)
            {
                outComposite.CurveList.AddRange(edge.Curve.GetIndividualCurves());
            }

            outComposite.SortAndOrient(0.1);

            outComposite.LineWeight = lineWeight;
            outComposite.LineWeightMethod = colorMethodType.byLayer;
            outComposite.Color = color;
            outComposite.ColorMethod = colorMethodType.byLayer;
            outComposite.RegenMode = regenType.CompileOnly;

            return outComposite;
        }
    }
}
