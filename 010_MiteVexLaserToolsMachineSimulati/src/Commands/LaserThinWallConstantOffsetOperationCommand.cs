/*
 * Runs an interactive command that creates or edits a thin-wall constant offset laser operation.
 * OnStart picks or creates a CAM setup, then either builds a fresh operation from defaults or
 * takes a working copy of an existing one. Contours are defined by a two-step selection sequence:
 * first edges, which can grow into connected strips while the alternate selection modifier key is
 * held, then faces. Finishing the sequence adds the built contours to the operation. A separate
 * one-step sequence walks a list of edges so the user can pick an alignment face for each.
 * Highlight sets and viewport arrow symbols show contours, faces and direction. m_NewContours
 * decides whether face picks edit Contour or the new contours. Accepting the command puts the
 * operation into the setup and starts building its moves.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    #region

    using devDept.Eyeshot;
    using devDept.Eyeshot.Control;
    using devDept.Eyeshot.Entities;
    using devDept.Eyeshot.Translators;
    using devDept.Geometry;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.CAM;
    using MiteVex.LaserTools.CAM.Attributes;
    using MiteVex.LaserTools.CAM.Features;
    using MiteVex.LaserTools.CAM.Geometry;
    using MiteVex.LaserTools.CAM.Operations;
    using MiteVex.LaserTools.CAM.Operations.ConstantOffsets;
    using MiteVex.LaserTools.CAM.Toolpath;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Collections;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.Features;
    using MiteVex.LaserTools.Core.Geometry;
    using MiteVex.LaserTools.Core.Selection;
    using MiteVex.LaserTools.Core.Symbols;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using MiteVex.LaserTools.Core.Util;
    using MiteVex.LaserTools.MachineSimulation.UserControls;
    using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
    using MiteVex.LaserTools.Resources;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    #endregion

    public class LaserThinWallConstantOffsetOperationCommand : ACommand
    {
        #region Fields

        /// <summary>
        /// Distance tolerance used both to grow hover edge strips and to chain picked edges into
        /// contours in M_EdgeStep_OnStop.
        /// </summary>
        private static readonly double s_DistanceTol = 0.3;
        /// <summary>
        /// Angle tolerance, passed only to BRepUtil.GetConnectedEdges when the hover strip is
        /// grown.
        /// </summary>
        private static readonly double s_AngleTol = 0.2617993877991494;

        /// <summary>
        /// The operation being edited. When it is set, OnAccept swaps it in its parent's features
        /// for the working copy in Operation. It stays null for a brand-new operation.
        /// </summary>
        private ThinWallConstantOffsetOperation m_OldOp;

        /// <summary>
        /// True only when OnStart had to create a setup because the project had none; OnAccept then
        /// adds that setup to the project.
        /// </summary>
        private bool m_NewSetup;
        private bool m_JREVisible;

        private Project m_Project;
        private Contour m_Contour;
        /// <summary>
        /// The four highlight sets are created in OnStart, so ClearHighlight and the Highlight
        /// methods must not run before it.
        /// </summary>
        private HighlightSet m_ContourSelectionSet;
        private HighlightSet m_ContourFacesSet;
        private HighlightSet m_FaceSelectionSet;
        private HighlightSet m_EdgeHighlightSet;

        /// <summary>
        /// The same object as the base SelectionSequence (assigned in Initialize), holding the edge
        /// step followed by the face step.
        /// </summary>
        private SelectionSequence m_ContourSequence;
        private SelectionSequence m_AssignFacesSequence;

        private ContourSelectionStep m_ContourTestStep;
        private EntityByParentTypeSelection m_ContourEdgeStep;
        private EntityByParentTypeSelection m_ContourFaceStep;

        /// <summary>
        /// This property holds information if a new brep has been picked
        /// </summary>
        private Brep m_NewContourBody;

        /// <summary>
        /// This property holds the new Contour edges
        /// </summary>
        private List<CAMGeometryEdge> m_NewContourEdges;
        /// <summary>
        /// Null means face picks edit Contour. A list means face picks go to each of these new
        /// contours. StartAddContour sets it to an empty list and M_EdgeStep_OnStop replaces it
        /// with the built contours.
        /// </summary>
        private List<Contour> m_NewContours;

        /// <summary>
        /// Index into m_AssignFaceEdges of the edge that is waiting for its alignment face; -1
        /// before the first edge is shown.
        /// </summary>
        private int m_AssignFaceEdgeIdx = -1;
        private List<CAMGeometryEdge> m_AssignFaceEdges;

        /// <summary>
        /// Arrow symbols this command pushed into the active viewport's OriginSymbols, kept so they
        /// can be removed again without touching other symbols.
        /// </summary>
        protected List<ArrowSymbol> m_ArrowSymbols = new();

        private List<Entity> m_ContourStartEndPoints;

        /// <summary>
        /// The strip found by the last edge hover with the modifier key held; reset when the edge
        /// step stops.
        /// </summary>
        private EdgeStrip m_HoverStrip;

        #endregion

        #region

        /// <summary>
        /// Only the UI and the selection sequences are built here; Setup and Operation are resolved
        /// later in OnStart.
        /// </summary>
        public LaserThinWallConstantOffsetOperationCommand() : base(
            true,
            true,
            false,
            nameof(LaserThinWallConstantOffsetOperationCommand),
            typeof(LaserThinWallConstantOffsetOperationCommand).FullName,
            nameof(LaserThinWallConstantOffsetOperationCommand),
            Resources.sCAMLaserThinWallConstantOffsetOperation)
        {
            Initialize();
        }

        /// <summary>
        /// If camObject is not a ThinWallConstantOffsetOperation, Operation and Setup both end up
        /// null, and OnStart falls back to creating a new operation.
        /// </summary>
        public LaserThinWallConstantOffsetOperationCommand(object camObject)
            : base(
                true,
                true,
                false,
                nameof(LaserThinWallConstantOffsetOperationCommand),
                typeof(LaserThinWallConstantOffsetOperationCommand).FullName,
                nameof(LaserThinWallConstantOffsetOperationCommand),
                Resources.sCAMLaserThinWallConstantOffsetOperation)
        {
            Initialize();
            Operation = camObject as ThinWallConstantOffsetOperation;
            Setup = Operation?.Parent as CAMSetup;
        }

        /// <summary>
        /// Raised from M_ContourSequence_OnSequenceFinish, after the new contours have been added
        /// to Operation.
        /// </summary>
        public event EventHandler ContoursAdded;

        /// <summary>
        /// RemoveContour raises this on every call, while RemoveContours raises it only when it was
        /// given at least one contour.
        /// </summary>
        public event EventHandler ContoursRemoved;

        #endregion

        #region Properties

        public static LicenseModules LicenseModules => LicenseModules.Core;

        /// <summary>
        /// Set to 10 in Initialize, so the value is in place before any caller reads it.
        /// </summary>
        public double ConnectionMoveOffset { get; set; }

        public double ConnectionFeed { get; set; } = 3000;

        public double ContourFeed { get; set; } = 250;

        public double LeadInFeed { get; set; } = 150;

        public double LeadOutFeed { get; set; } = 150;

        public Contour Contour
        {
            get => m_Contour;
            // Every assignment redraws the start/end arrows; assigning null removes the tracked
            // arrows from the symbol list without building new ones.
            set
            {
                m_Contour = value;
                UpdateContourStartEndPoints();
            }
        }

        public ThinWallConstantOffsetOperation Operation { get; set; }

        public CAMSetup Setup { get; set; }

        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        /// <summary>
        /// Works on a copy of the active viewport's symbol array. It drops the symbols this command
        /// tracks and, by default, every ArrowSymbol, then writes the array back. Failures are
        /// swallowed. The finally block always regenerates and invalidates the viewport.
        /// </summary>
        public void ClearArrowSymbols(bool clearAllArrowSymbols = true)
        {
            try
            {
                // If OnStart has not set m_Project, the null access here is absorbed by the catch
                // below.
                var vpSymbols = m_Project.Viewport.ActiveViewport.OriginSymbols.ToList();

                // Remove the old contour start end point
                foreach (var item in m_ArrowSymbols)
                {
                    _ = vpSymbols.Remove(item);
                }

                // Passing false removes only this command's own arrows and leaves any other
                // ArrowSymbol in the viewport.
                if (clearAllArrowSymbols)
                {
                    // Holdover from when start and end point arrow symbols were the only ones on the list.
                    // May double for now
                    foreach (var item in vpSymbols.Where(aSym => aSym is ArrowSymbol).ToList())
                    {
                        _ = vpSymbols.Remove(item);
                    }
                }

                // Refresh start and end point arrows
                m_ArrowSymbols.Clear();

                base.Viewport.ActiveViewport.OriginSymbols = vpSymbols.ToArray();
                base.Viewport.CompileUserInterfaceElements();

                // With no contour there is nothing more to do; only the finally block runs.
                if (Contour == null)
                {
                    return;
                }
            }
            catch
            {
                // We are not able to set the symbols in some situations
            }
            finally
            {
                base.Viewport.RootBlock.Entities.Regen();
                base.Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Depends on OnStart having created the highlight sets. Preview entities are removed
        /// before the list is emptied, so they also leave the viewport.
        /// </summary>
        public void ClearHighlight()
        {
            m_ContourSelectionSet.Clear();
            m_ContourFacesSet.Clear();
            m_EdgeHighlightSet.Clear();
            m_FaceSelectionSet.Clear();

            RemovePreviewEntities(m_ContourStartEndPoints);
            ClearArrowSymbols();

            m_ContourStartEndPoints.Clear();
        }

        /// <summary>
        /// This function highlights a CAMGeometryEdge
        /// </summary>
        /// <param name="cge"></param>
        public void HighlightCAMEdge(CAMGeometryEdge cge)
        {
            // Goes into the orange, width-8 set, which marks the edge currently waiting for an
            // alignment face.
            m_EdgeHighlightSet.Add(new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex));
        }

        /// <summary>
        /// This function highlights the contour c
        /// </summary>
        /// <param name="c"></param>
        public void HighlightContour(Contour c, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> faces)
        {
            // Edges given in selectedEdges are skipped here because HighlightContours draws them
            // in the orange set, so no edge is drawn in both colors.
            var remainingEdges = c.Edges.OfType<CAMGeometryEdge>().Where(cge => !selectedEdges.Contains(cge));

            m_ContourSelectionSet.Add(remainingEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)));

            // Contour faces use the lime set, while the faces argument is drawn by
            // HighlightContours in the light-yellow set.
            m_ContourFacesSet.Add(c.Faces);
        }

        /// <summary>
        /// This function highlights the contours c
        /// </summary>
        /// <param name="c"></param>
        public void HighlightContours(IEnumerable<Contour> contours, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> faces)
        {
            foreach (var c in contours)
            {
                HighlightContour(c, selectedEdges, faces);
            }
            // Selected edges are added once for all contours, after the per-contour blue and lime
            // highlighting.
            m_EdgeHighlightSet.Add(selectedEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)));
            m_FaceSelectionSet.Add(faces);
        }

        public void RemoveContour(Contour c)
        {
            Operation.RemoveContour(c);
            ContoursRemoved?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveContours(IEnumerable<Contour> contours)
        {
            foreach (var c in contours)
            {
                Operation.RemoveContour(c);
            }

            // Count() enumerates contours a second time; the event fires only when there was at
            // least one contour to remove.
            if (contours.Count() > 0)
            {
                ContoursRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This function starts the addition of a contour
        /// </summary>
        public void StartAddContour()
        {
            // A non-null, empty list switches face handling to new-contour mode even before any
            // edges are picked.
            m_NewContours = new List<Contour>();
            if (m_ContourSequence.State == InteractionStates.ACTIVE)
            {
                m_ContourSequence.Cancel();
            }

            m_ContourSequence.App = App;
            m_ContourSequence.Viewport = Viewport;
            // The sequence is rewound to the edge step and rebound to the current App and
            // Viewport, so a run cancelled above starts clean.
            m_ContourSequence.ResetToStep(0);
        }

        /// <summary>
        /// An empty edge list starts nothing. Otherwise NextAssignFaceEdge moves the index from -1
        /// to 0 and highlights the first edge before the sequence starts.
        /// </summary>
        public void StartAssignFaces(IEnumerable<CAMGeometryEdge> edges)
        {
            if (m_AssignFacesSequence.State == InteractionStates.ACTIVE)
            {
                m_AssignFacesSequence.Cancel();
            }

            // A snapshot of the input, so later changes to the caller's enumerable do not change
            // which edges are walked.
            m_AssignFaceEdges = edges.ToList();
            if (m_AssignFaceEdges.Count > 0)
            {
                m_AssignFaceEdgeIdx = -1;
                NextAssignFaceEdge();
                m_AssignFacesSequence.App = App;
                m_AssignFacesSequence.Viewport = Viewport;
                m_AssignFacesSequence.ResetToStep(0);
                m_AssignFacesSequence.Start();
            }
        }

        /// <summary>
        /// This functions regenerates the contour start and end entities
        /// </summary>
        public void UpdateContourStartEndPoints()
        {
            // Rebuilds the arrow symbols: old tracked arrows are dropped from a copy of the
            // viewport symbols, then start and end arrows are built in global coordinates. Side
            // arrows are added depending on the sorting modes. Any exception, for example from a
            // contour with no edges, is swallowed.
            try
            {
                var vpSymbols = m_Project.Viewport.ActiveViewport.OriginSymbols.ToList();

                // Remove the old contour start end point
                foreach (var item in m_ArrowSymbols)
                {
                    _ = vpSymbols.Remove(item);
                }

                // This list is only emptied here; ClearHighlight removes its entries from the
                // viewport.
                m_ContourStartEndPoints.Clear();

                m_ArrowSymbols.Clear();


                if (Contour == null)
                {
                    return;
                }

                var size = Contour.TotalLength * 0.1;
                // Recalculate all the contour faces
                Contour.Faces.Where(face =>
                {
                    var brep = face.Item as Brep;
                    return brep != null && brep.Faces[face.Index].Parametric == null; // Check if the brep is not parametric. If the brep is not parametric, then the face is surface/mesh
                }).Select(sf => sf.Item as Brep).Distinct().ToList().ForEach(si =>
                {
                    // Distinct makes a brep that carries several non-parametric contour faces
                    // rebuild only once.
                    si.Rebuild(0);
                });

                // Contour queries return local coordinates; the transform of the feature that owns
                // the first edge's parent stack maps them to global space.
                Contour.GetPointAndTangentAtLength(Contour.StartPointLength, out Point3D point, out Vector3D vector);
                Contour.GetNormalAtLength(Contour.StartPointLength, out Vector3D normal, out Vector3D tangent);
                var transform = Document.GetFeatureForParentStack(Contour.Edges.First().Parents).GlobalFrame.GetTransform();

                point.TransformBy(transform);
                vector.TransformBy(transform);
                normal.TransformBy(transform);
                tangent.TransformBy(transform);

                // Example: normal (0,0,1) and tangent (1,0,0) give a cross product of (0,1,0) for
                // the outside arrow, and the inverted copy (0,-1,0) points into the part.
                var reverseNormal = Vector3D.Cross(normal, tangent); // outside of part
                var normalVector = reverseNormal.InvertedCopy(); // into part

                // Inside (left) arrows are drawn only when the sorting mode does not carry the
                // DiscardLeft flag; FromStartCurve points into the part, ToStartCurve flips it and sets
                // the reversed-style flag.
                if ((Operation.OverallSortingMode & ToolPathSortingMode.DiscardLeft) != ToolPathSortingMode.DiscardLeft)
                {
                    if (Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, normalVector, Color.Yellow, Viewport, false, ""));
                    }
                    else if (Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, normalVector.InvertedCopy(), Color.Yellow, Viewport, true, ""));
                    }

                }

                // Outside (right) arrows follow the same rule with the DiscardRight flag and
                // RightSortingMode; any other sorting mode draws no arrow.
                if ((Operation.OverallSortingMode & ToolPathSortingMode.DiscardRight) != ToolPathSortingMode.DiscardRight)
                {
                    if (Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, reverseNormal, Color.Blue, Viewport, false, ""));
                    }
                    else if (Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, reverseNormal.InvertedCopy(), Color.Blue, Viewport, true, ""));
                    }
                }

                // The start arrow is light green and follows the contour tangent at the start
                // point.
                var startarrow = EntityUtil.BuildArrowSymbol(point, vector, Color.LightGreen, Viewport, false, "");
                m_ArrowSymbols.Add(startarrow);

                // The same point and vector variables are reused for the end, with the same
                // transform applied.
                Contour.GetPointAndTangentAtLength(Contour.EndPointLength, out point, out vector);
                Contour.GetNormalAtLength(Contour.EndPointLength, out Vector3D normal2, out Vector3D tangent2);
                vector.Normalize();
                point.TransformBy(transform);
                vector.TransformBy(transform);
                normal2.TransformBy(transform);
                tangent2.TransformBy(transform);
                var reverseNormal2 = Vector3D.Cross(normal2, tangent2); // outside of part
                var normalVector2 = reverseNormal2.InvertedCopy(); // into part

                // The end point repeats the start point's side-arrow rules, using the normal and
                // tangent sampled at EndPointLength.
                if ((Operation.OverallSortingMode & ToolPathSortingMode.DiscardLeft) != ToolPathSortingMode.DiscardLeft)
                {
                    if (Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, normalVector2, Color.Yellow, Viewport, false, ""));
                    }
                    else if (Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, normalVector2.InvertedCopy(), Color.Yellow, Viewport, true, ""));
                    }
                }
                if ((Operation.OverallSortingMode & ToolPathSortingMode.DiscardRight) != ToolPathSortingMode.DiscardRight)
                {
                    if (Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, reverseNormal2, Color.Blue, Viewport, false, ""));
                    }
                    else if (Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                    {
                        m_ArrowSymbols.Add(EntityUtil.BuildArrowSymbol(point, reverseNormal2.InvertedCopy(), Color.Blue, Viewport, true, ""));
                    }
                }

                // The end arrow is red and built with the flag set to true, unlike the start
                // arrow.
                var endarrow = EntityUtil.BuildArrowSymbol(point, vector, Color.Red, Viewport, true, "");
                m_ArrowSymbols.Add(endarrow);

                // The arrows are appended after the old tracked ones were removed, so repeated
                // calls replace the arrows instead of stacking them.
                m_ArrowSymbols.ForEach(sym => vpSymbols.Add(sym));

                base.Viewport.ActiveViewport.OriginSymbols = vpSymbols.ToArray();
                base.Viewport.CompileUserInterfaceElements();
            }
            catch
            {
                // We are not able to add the start and end point arrows in same situations
            }
            finally
            {
                base.Viewport.RootBlock.Entities.Regen();
                base.Viewport.Invalidate();
            }
        }

        private void Initialize()
        {
            // The side control shows the thin-wall constant offset settings for this command and
            // is bound to it through Command.
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideLaserThinWallConstantOffset),
                UseCommandSideControl = true
            };

            // Test selection sequence
            m_ContourTestStep = new ContourSelectionStep(SelectionModes.ENTITY, Resources.sCAMContourSelection, 0, Resources.sCAMContourSelectionStep);
            // Only this test step gets tangential contour mode; the sequences below use the edge
            // and face steps.
            m_ContourTestStep.ContourMode = ContourSelectionMode.Tangential;

            // Select contour edge step
            m_ContourEdgeStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.ENTITY, SelectionFilterTypes.EDGES, Resources.sCAMLaserWeldSelectEdges);
            // Edge step: start installs the hover strip filter, selection change fixes the contour
            // body and job frame, and stop converts the picks into contours.
            m_ContourEdgeStep.OnStart += this.M_EdgeStep_OnStart;
            m_ContourEdgeStep.OnSelectionChanged += this.M_EdgeStep_OnSelectionChanged;
            m_ContourEdgeStep.OnStop += this.M_EdgeStep_OnStop;

            // Select contour face
            m_ContourFaceStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.ENTITYINFACE, SelectionFilterTypes.FACES, Resources.sCAMSelectWeldFaces);
            // Face step handlers. The same step object is reused by the assign-faces sequence, so
            // these handlers fire in both sequences.
            m_ContourFaceStep.OnStart += this.M_FaceStep_OnStart;
            m_ContourFaceStep.OnSelectionChanged += this.M_FaceStep_OnSelectionChanged;
            m_ContourFaceStep.OnAccept += this.M_ContourFaceStep_OnAccept;
            m_ContourFaceStep.OnStop += this.M_FaceStep_OnStop;

            // Face sequence
            m_AssignFacesSequence = new SelectionSequence(new List<ASelectionStep>() { m_ContourFaceStep });
            // This sequence holds only the face step. Its step start and finish events add and
            // remove the alignment face filter, so the filter is active only while a face is being
            // assigned.
            m_AssignFacesSequence.OnSelectionChanged += this.M_AssignFacesSequence_OnSelectionChanged;
            m_AssignFacesSequence.OnStepStart += this.M_AssignFacesSequence_OnStepStart;
            m_AssignFacesSequence.OnStepFinish += this.M_AssignFacesSequence_OnStepFinish;
            m_AssignFacesSequence.OnCancel += this.M_AssignFacesSequence_OnCancel;


            m_ContourStartEndPoints = new List<Entity>();

            // Default connection move offset; OnStart does not change it.
            ConnectionMoveOffset = 10;

            // Initialize the sequence of steps to define the Contour
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_ContourEdgeStep, m_ContourFaceStep });

            m_ContourSequence = this.SelectionSequence;

            // Contours are added to the operation only when the whole edge-then-face sequence
            // finishes.
            m_ContourSequence.OnSequenceFinish += this.M_ContourSequence_OnSequenceFinish;

        }
        #region Event Handlers

        /// <summary>
        /// Only SelectedFace items count. Each face is added unless a face with the same Item and
        /// Index is already there, so accepting twice adds nothing twice. With m_NewContours null
        /// this needs Contour to be set.
        /// </summary>
        private void M_ContourFaceStep_OnAccept(object sender, EventArgs e)
        {
            var selectedFaces = m_ContourFaceStep.Selection.Where(it => it is SelectedFace).Select(it => it as SelectedFace).ToList();
            if (m_NewContours == null)
            {
                // Make sure we only add new faces
                foreach (var it in selectedFaces)
                {
                    if (!Contour.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                    {
                        Contour.Faces.Add(it);
                    }
                }
            }
            else
            {
                foreach (var c in m_NewContours)
                {
                    // Make sure we only add new faces
                    foreach (var it in selectedFaces)
                    {
                        if (!c.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                        {
                            c.Faces.Add(it);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While a sequence is active, Accept only confirms its current step and vetoes closing the
        /// command. The contour sequence is checked before the assign-faces sequence. Step failures
        /// are only logged.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.ACTIVE)
            {
                try
                {
                    m_ContourSequence.CurrentStep.Accept();
                }
                catch (Exception e)
                {
                    Log.Debug("Could not accept selection step.\r\n" + e.Message + "\r\n\r\n" + e.StackTrace);
                }

                veto = true;
                return;
            }
            else if (m_AssignFacesSequence != null && m_AssignFacesSequence.State == InteractionStates.ACTIVE)
            {
                try
                {
                    m_AssignFacesSequence.CurrentStep.Accept();
                }
                catch (Exception e)
                {
                    Log.Debug("Could not accept selection step.\r\n" + e.Message + "\r\n\r\n" + e.StackTrace);
                }
                veto = true;
                return;
            }

            // Highlights and arrows are cleared before the operation is placed, so nothing of this
            // command stays on screen.
            ClearHighlight();
            try
            {
                if (m_NewSetup)
                {
                    m_Project.CAMSetups.Add(Setup);
                }

                if (m_OldOp != null)
                {
                    // When editing, the copy takes the original's place in its parent's feature
                    // list, rather than being added next to it.
                    m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
                }
                else if (!Setup.Features.Contains(Operation))
                {
                    // The Contains check keeps a re-accepted operation from being listed twice in
                    // the setup.
                    Setup.Features.Add(Operation);
                }

                try
                {
                    var s = System.Diagnostics.Stopwatch.StartNew();
                    // StartAsync is not awaited. The stopwatch therefore measures only the
                    // synchronous start, and an exception raised after that point does not reach
                    // this catch.
                    new ConstantOffsetWorkUnit(Operation).StartAsync();
                    s.Stop();
                    Log.Debug("The whole shabang took, overall {0:F2}ms", s.Elapsed.TotalMilliseconds);
                    s.Restart();

                }
                catch (Exception ex)
                {
                    Log.Debug(ex, "Could not build constant offset operation moves!");
                }

            }
            catch
            {
                throw;
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel during contour picking or face assignment only cancels that sequence and
            // keeps the command open.
            if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.ACTIVE)
            {
                m_ContourSequence.Cancel();
                veto = true;
                return;
            }
            else if (m_AssignFacesSequence != null && m_AssignFacesSequence.State == InteractionStates.ACTIVE)
            {
                m_AssignFacesSequence.Cancel();
                veto = true;
                return;
            }
            // With no sequence active, the cancel goes ahead; the edited original stays untouched
            // because only the copy was changed.
            ClearHighlight();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // With no active project the command returns early. The highlight sets are then never
            // created, and no sequence starts.
            m_Project = LaserToolsApp.Instance.ActiveProject;

            if (m_Project == null)
            {
                return;
            }

            // Initialize setup and operation
            if (Setup == null)
            {
                // Create setup
                Setup = m_Project.CAMSetups.FirstOrDefault();
                // Only when the project has no setups is a new one made; it is added to the
                // project in OnAccept, not here.
                if (Setup == null)
                {
                    Setup = new CAMSetup(Resources.sCAMSetup, m_Project);
                    m_NewSetup = true;
                }

                // A freshly resolved setup always gets a new operation, even if one was passed to
                // the constructor.
                Operation = null;
            }
            else if (Operation != null && Operation.Parent != Setup)
            {
                // An operation whose parent is not the given setup is dropped and replaced with a
                // new one.
                Operation = null;
            }

            if (Operation == null)
            {
                Operation = new ThinWallConstantOffsetOperation(Resources.sCAMLaserThinWallConstantOffsetOperation, m_Project);
                Operation.CommandTypeName = typeof(LaserThinWallConstantOffsetOperationCommand).FullName;

                try
                {
                    // If reading the defaults file fails, the operation keeps the values from its
                    // constructor.
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch { }
            }
            else
            {
                m_OldOp = Operation;
                // All edits go to this copy, and the original is only replaced in OnAccept.
                Operation = new ThinWallConstantOffsetOperation(m_OldOp);
                Operation.CommandTypeName = typeof(LaserThinWallConstantOffsetOperationCommand).FullName;
            }

            // Colors: contour edges blue, contour faces lime, picked faces light yellow, the
            // active edge orange and thicker.
            m_ContourSelectionSet = new HighlightSet(Viewport) { Color = Color.Blue, LineWidth = 5 };
            m_ContourFacesSet = new HighlightSet(Viewport) { Color = Color.Lime, LineWidth = 5 };
            m_FaceSelectionSet = new HighlightSet(Viewport) { Color = Color.LightGoldenrodYellow, LineWidth = 5 };
            m_EdgeHighlightSet = new HighlightSet(Viewport) { Color = Color.Orange, LineWidth = 8 };

            SelectionSequence.Viewport = Viewport;

            // Picking starts automatically only for an operation without contours; an operation
            // being edited opens with no sequence running.
            if (Operation.Contours == null || Operation.Contours.Count == 0)
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Example with three edges: StartAssignFaces shows index 0, then each valid face pick
        /// moves to 1 and then 2. A pick on the last edge finds index 2 equal to Count-1 and
        /// accepts the step, which ends the sequence.
        /// </summary>
        private void NextAssignFaceEdge()
        {
            if (m_AssignFaceEdgeIdx == m_AssignFaceEdges.Count - 1)
            {
                ClearHighlight();
                UpdateContourStartEndPoints();
                m_AssignFacesSequence.CurrentStep.Accept();
            }
            else
            {
                m_AssignFaceEdgeIdx++;
                ClearHighlight();
                UpdateContourStartEndPoints();
                HighlightCAMEdge(m_AssignFaceEdges[m_AssignFaceEdgeIdx]);
            }
        }

        private void M_AssignFacesSequence_OnCancel(object sender, SelectionStepEventArgs e)
        {
            // Cancel and finish both remove the filter, so it never outlives the assign-faces
            // step.
            this.Viewport.SelectionMgr.PreSelection -= this.AssignFaceEdge_PreSelection;
        }

        private void M_AssignFacesSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            this.Viewport.SelectionMgr.PreSelection -= this.AssignFaceEdge_PreSelection;
        }

        private void M_AssignFacesSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
            this.Viewport.SelectionMgr.PreSelection += this.AssignFaceEdge_PreSelection;
        }

        /// <summary>
        /// Filters what can be pre-selected while an alignment face is being picked for the current
        /// edge.
        /// </summary>
        private void AssignFaceEdge_PreSelection(object sender, SelectionChangedEventArgs e)
        {
            var cge = m_AssignFaceEdges[m_AssignFaceEdgeIdx];
            // The loop runs backwards so RemoveAt does not shift items that have not been checked
            // yet.
            for (var i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var isFace = true;
                // This object is not a Face
                if (!(e.AddedItems[i] is SelectedFace face))
                {
                    isFace = false;
                }
                else
                {
                    var brep = face.Item as Brep;
                    // Faces on any body other than the current edge's body are rejected.
                    if (brep != cge.Body)
                    {
                        isFace = false;
                    }
                    else if (cge != null && cge.Faces != null)
                    {
                        // If the edge lists its candidate faces, only those are allowed.
                        isFace = cge.Faces.Contains(brep.Faces[face.Index]);
                    }
                    else if (Contour.Faces.Contains(face))
                    {
                        // If the edge has no face list, faces that are already contour faces are
                        // rejected.
                        isFace = false;
                    }
                }

                if (!isFace)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Only the first added item is used. A valid face becomes the current edge's alignment
        /// face, and the selection is cleared so the next edge starts empty.
        /// </summary>
        private void M_AssignFacesSequence_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 0)
            {
                return;
            }

            // This object is not a Face
            if (e.AddedItems[0] is not SelectedFace face)
            {
                return;
            }

            // This face is not a valid face to use
            var cge = m_AssignFaceEdges[m_AssignFaceEdgeIdx];
            // A face outside the edge's candidate list is ignored, and the same edge stays
            // current.
            if (cge.Faces != null && !cge.Faces.Contains(cge.Body.Faces[face.Index]))
            {
                return;
            }

            // Set the alignment face for the cge
            cge.AlignmentFace = cge.Body.Faces[face.Index];

            // Clear the selection
            Viewport.SelectionMgr.ClearSelection();

            // Go on to the next face
            NextAssignFaceEdge();
        }

        private void M_ContourSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // m_NewContours is set only in StartAddContour and M_EdgeStep_OnStop, so it may be
            // null here.
            if (m_NewContours != null && m_NewContours.Count > 0)
            {
                // It is necessary to add the new contour after so that the highlighting of the contour is completed
                for (var i = 0; i < m_NewContours.Count; i++)
                {
                    // Contours are added in the order BuildContours produced them.
                    Operation.AddContour(m_NewContours[i]);
                }

                // The part comes from the first edge of the first new contour and is used only if
                // the operation has no part yet.
                var part = Document.GetFeatureForParentStack(m_NewContours[0].Edges[0].Parents) as Part;
                if (Operation.Part == null)
                {
                    Operation.Part = part;
                }

                ContoursAdded?.Invoke(this, EventArgs.Empty);
            }

            // Only the blue and light-yellow sets are cleared; lime faces and orange edges stay
            // until ClearHighlight.
            m_ContourSelectionSet.Clear();
            m_FaceSelectionSet.Clear();
        }

        private void M_FaceStep_OnStart(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection += this.Faces_PreSelection;
        }

        /// <summary>
        /// Turns picks into faces. A picked block reference becomes every face of every brep in its
        /// block definition, so a definition with breps of 6 and 4 faces gives 10 entries. The
        /// faces are then added to or removed from the targets, and the event's lists are rewritten
        /// to those faces.
        /// </summary>
        private void M_FaceStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var added = new List<SelectedFace>();
            var removed = new List<SelectedFace>();
            foreach (var item in e.AddedItems)
            {
                if (item is SelectedFace sf)
                {
                    added.Add(sf);
                }
                else if (item.Item is BlockReference br)
                {
                    // The reference is pushed on top of its parents so each face's parent stack
                    // reaches into the block's contents.
                    var stack = new Stack<BlockReference>(item.Parents);
                    stack.Push(br);

                    var breps = Viewport.Blocks[br.BlockName].Entities.Where(ent => ent is Brep).ToList().ConvertAll(ent => ent as Brep);
                    foreach (var brep in breps)
                    {
                        for (var i = 0; i < brep.Faces.Length; i++)
                        {
                            added.Add(new SelectedFace(stack, brep, i));
                        }
                    }
                }
            }
            foreach (var item in e.RemovedItems)
            {
                if (item is SelectedFace sf)
                {
                    removed.Add(sf);
                }
                else if (item.Item is BlockReference br)
                {
                    var stack = new Stack<BlockReference>(item.Parents);
                    stack.Push(br);

                    var breps = Viewport.Blocks[br.BlockName].Entities.Where(ent => ent is Brep).ToList().ConvertAll(ent => ent as Brep);
                    foreach (var brep in breps)
                    {
                        for (var i = 0; i < brep.Faces.Length; i++)
                        {
                            removed.Add(new SelectedFace(stack, brep, i));
                        }
                    }
                }
            }

            // Update faces
            if (m_NewContours == null)
            {
                // Make sure we only add new faces
                foreach (var it in added)
                {
                    if (!Contour.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                    {
                        Contour.Faces.Add(it);
                    }
                }

                foreach (var it in removed)
                {
                    // Removal matches by Item and Index, so every copy of that face is removed,
                    // not just one.
                    _ = Contour.Faces.RemoveAll(sf => sf.Item == it.Item && sf.Index == it.Index);
                }
            }
            else
            {
                foreach (var c in m_NewContours)
                {
                    // Make sure we only add new faces
                    foreach (var it in added)
                    {
                        if (!c.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                        {
                            c.Faces.Add(it);
                        }
                    }

                    foreach (var it in removed)
                    {
                        _ = c.Faces.RemoveAll(sf => sf.Item == it.Item && sf.Index == it.Index);
                    }
                }
            }


            // The event lists are replaced, so later handlers see the expanded faces instead of
            // the raw block references.
            e.AddedItems.Clear();
            e.AddedItems.AddRange(added);

            e.RemovedItems.Clear();
            e.RemovedItems.AddRange(removed);

            // Any change to the face set marks the operation geometry for regeneration.
            Operation.GeometryIsDirty = true;
        }

        private void M_FaceStep_OnStop(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= this.Faces_PreSelection;
        }

        private void Faces_PreSelection(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Blue and light-yellow highlights from a previous pick are cleared before a new edge pick
        /// starts.
        /// </summary>
        private void M_EdgeStep_OnStart(object sender, EventArgs e)
        {
            m_ContourSelectionSet.Clear();
            m_FaceSelectionSet.Clear();

            Viewport.SelectionMgr.PreSelection += this.Edges_PreSelection;
        }

        /// <summary>
        /// Only the first added item is looked at. The geometry is marked dirty before the type
        /// checks, so a non-brep pick also sets it.
        /// </summary>
        private void M_EdgeStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // If no item has been added
            if (e.AddedItems == null || e.AddedItems.Count == 0)
            {
                return;
            }

            // We mark the contour as requiring regen
            Operation.GeometryIsDirty = true;

            // Only accept entities (brep)
            if (e.AddedItems[0].Item is not Brep brep)
            {
                return;
            }


            // This object is not an edge
            if (e.AddedItems[0] is not SelectedEdge added)
            {
                return;
            }

            // The first brep edge picked fixes the contour body, and nothing in this class resets
            // it. The job's global frame is built from that edge's parent transforms.
            if (m_NewContourBody == null)
            {
                m_NewContourBody = brep;

                // Create the global CAM place for this base body
                Setup.Job.GlobalFrame = new Core.Geometry.Frame(EntityUtil.GetTransformation(added.Parents));
            }
        }

        /// <summary>
        /// Each picked edge becomes a CAMGeometryEdge tied to the Part owning its parent stack. The
        /// edges are chained into contours on the fixed body, which replaces m_NewContours, and all
        /// contour edges are drawn blue.
        /// </summary>
        private void M_EdgeStep_OnStop(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= this.Edges_PreSelection;

            m_NewContourEdges = new List<CAMGeometryEdge>();
            if (m_ContourEdgeStep.Selection.Any(sel => sel is SelectedEdge))
            {
                foreach (SelectedEdge selectedEdge in m_ContourEdgeStep.Selection)
                {
                    var f = Document.GetFeatureForParentStack(selectedEdge.Parents) as Part;

                    var newcge = new CAMGeometryEdge(selectedEdge, f);

                    m_NewContourEdges.Add(newcge);
                }

                m_NewContours = Contour.BuildContours(m_Project, m_NewContourBody, m_NewContourEdges, s_DistanceTol);
                HighlightContours(m_NewContours, Enumerable.Empty<CAMGeometryEdge>(), Enumerable.Empty<SelectedFace>());

            }

            // Clearing the hover strip keeps a stale strip from carrying over to the next edge
            // step.
            m_HoverStrip = null;
        }

        /// <summary>
        /// Without the modifier key held, hovering behaves normally. With it held, a hovered edge
        /// on the contour body is replaced by every edge of its connected strip.
        /// </summary>
        private void Edges_PreSelection(object sender, SelectionChangedEventArgs e)
        {
            if (!System.Windows.Forms.Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
            {
                // Skip hovering over edges if modifier key is not pressed
                return;
            }

            m_HoverStrip = null;

            if (e.AddedItems == null || e.AddedItems.Count == 0)
            {
                return;
            }

            if (e.AddedItems[0].Item is not Brep brep)
            {
                return;
            }

            // Once a body is fixed, hovering edges of other bodies does nothing.
            if (m_NewContourBody != null && brep != m_NewContourBody)
            {
                return;
            }

            if (e.AddedItems[0] is not SelectedEdge selectedEdge)
            {
                return;
            }
            var s = new System.Diagnostics.Stopwatch();
            s.Start();

            // Grows the strip from the hovered edge using both tolerances, with no edges excluded.
            m_HoverStrip = BRepUtil.GetConnectedEdges(selectedEdge, s_DistanceTol, s_AngleTol, new List<int>(), null);

            e.AddedItems.Clear();
            foreach (var idx in m_HoverStrip.EdgeIndices)
            {
                // something weird where it tries to add two entries with the same idx.
                if (!e.AddedItems.Any(elt => (elt as SelectedEdge).Index == idx))
                {
                    // Example: strip indices 5, 6, 6, 7 give three entries, 5, 6 and 7, all
                    // sharing the hovered edge's parents and body.
                    e.AddedItems.Add(new SelectedEdge(selectedEdge.Parents, selectedEdge.Item, idx));
                }
            }

            s.Stop();
            Log.Debug("Edge strip took {0:F3} ms", s.Elapsed.TotalMilliseconds);
        } 
        #endregion

    }
}
