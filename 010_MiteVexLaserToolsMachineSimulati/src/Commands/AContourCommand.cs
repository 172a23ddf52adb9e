/*
 * Runs an interactive viewport command that builds or edits a ContourOperation. The user picks
 * part edges, face loops and alignment faces, then places start, end and extra points along the
 * current contour. OnStart resolves the project and CAM setup, calls the derived
 * InitializeOperation, creates highlight sets and arrow symbols, and builds the selection sequence
 * last. Accepted picks pass through Contour.BuildContours into m_NewContours, which the
 * sequence-finish handler adds to the operation. Point picking is a separate mode kept in
 * m_ContourPointSelection, with its own viewport mouse, key and overlay handlers. OnAccept and
 * OnCancel close the innermost active interaction and veto first, and only with none active commit
 * or discard the edit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Abstract base for contour commands. Derived classes supply InitializeOperation, which runs
    /// in OnStart once Project and Setup are known, and BuildRequiredOriginSymbols, whose symbols
    /// are registered with the viewport next to the arrows. They may also override
    /// ProcessNewContours.
    /// </summary>
    public abstract class AContourCommand : ACAMCommand, IContourCommand
    {
        /// <summary>
        /// Which contour point the mouse handlers are picking. None is set only after the
        /// point-picking key and overlay handlers have been removed.
        /// </summary>
        protected enum ContourPointSelectionModes
        {
            None,
            Start,
            End,
            Arbitrary
        }

        /// <summary>
        /// Flags that filter which edge curve kinds the face loop accept handler keeps; All skips
        /// the curve tests entirely.
        /// </summary>
        public SelectionElementTypes SelectionElements { get; set; } = SelectionElementTypes.All;

        /// <summary>
        /// Toolpath visibility captured in OnStart before it is switched off, and written back on
        /// both accept and cancel.
        /// </summary>
        protected bool m_JREVisible;
        /// <summary>
        /// Set when OnStart had to create a setup, so OnAccept adds that setup to the project; a
        /// cancelled command never adds it.
        /// </summary>
        protected bool m_NewSetup;
        /// <summary>
        /// When not null, OnAccept swaps this operation for ContourOp inside its parent's features
        /// instead of adding ContourOp to Setup.
        /// </summary>
        protected ContourOperation m_OldOp;

        /// <summary>
        /// The highlight sets are created in OnStart and are null before it, which is why the
        /// clearing code checks for null. This set shows contour edges in blue.
        /// </summary>
        protected HighlightSet m_ContourSelectionSet;
        protected HighlightSet m_ContourFaceSelectionSet;
        protected HighlightSet m_FaceSelectionSet;
        protected HighlightSet m_EdgeSelectionSet;

        /// <summary>
        /// The active sequence, rebuilt by InitializeSelection from the steps below according to
        /// SelectionMethod.
        /// </summary>
        protected SelectionSequence m_ContourSequence;
        protected ASelectionStep m_ContourEdgeStep;
        protected ASelectionStep m_ContourFaceStep;
        protected ASelectionStep m_FaceSelectionStep;
        protected FaceLoopSelectionStep m_FaceLoopSelectionStep;

        /// <summary>
        /// Body of the first edge or face picked for new contours. The expand functions refuse
        /// items on any other body, so one pick batch stays on one body. It is reset to null when a
        /// new add starts and after the sequence finishes.
        /// </summary>
        protected Brep m_NewContourBody;
        /// <summary>
        /// Edges converted from the last accepted edge or face loop selection.
        /// </summary>
        protected List<CAMGeometryEdge> m_NewContourEdges;
        /// <summary>
        /// Contours built from the last accepted selection, waiting for the sequence finish handler
        /// to add them to the operation.
        /// </summary>
        protected List<Contour> m_NewContours;

        /// <summary>
        /// The green start arrow also serves as the cursor marker in arbitrary point mode.
        /// </summary>
        protected ArrowSymbol m_ContourStartArrow;
        protected ArrowSymbol m_ContourEndArrow;

        /// <summary>
        /// Ball symbol registered with the other origin symbols; nothing else in this class moves
        /// it.
        /// </summary>
        protected OriginSymbol m_DebugSymbol;


        /// <summary>
        /// Every symbol this command has put into the viewport's OriginManager, so
        /// ClearContourStartEndPoints can remove them together.
        /// </summary>
        protected List<OriginSymbol> m_OriginSymbols;

        /// <summary>
        /// Gap tolerance used when chaining edges into contours and when collecting connected
        /// edges.
        /// </summary>
        protected static double s_DistanceTol = 0.01;
        /// <summary>
        /// Ten degrees in radians, about 0.1745, passed as the angle tolerance to
        /// BRepUtil.GetConnectedEdges.
        /// </summary>
        protected static double s_AngleTol = 10 * Math.PI / 180.0;
        protected AContourCommand.ContourPointSelectionModes m_ContourPointSelection;
        /// <summary>
        /// True while the alternate selection modifier key is held. It turns on snapping in
        /// GetLengthOnContour and the snap markers in the overlay.
        /// </summary>
        protected bool m_SnapContourPointSelection;
        
        /// <summary>
        /// Called from OnStart once Project and Setup are set, before the highlight sets and the
        /// selection sequence exist.
        /// </summary>
        protected abstract void InitializeOperation();

        /// <summary>
        /// Symbols returned here are registered with the viewport in OnStart; a null result adds
        /// none.
        /// </summary>
        protected abstract List<OriginSymbol> BuildRequiredOriginSymbols();

        /// <summary>
        /// Passes null as the edited object, so ContourOp stays null and OnStart treats the command
        /// as a new operation.
        /// </summary>
        public AContourCommand(string jobDispName, string jobFullName, string statusBarText)
          : this(null, jobDispName, jobFullName, statusBarText)
        {
        }

        /// <summary>
        /// Chooses the steps InitializeSelection puts into the sequence; ContourAndFace picks edges
        /// first, then alignment faces.
        /// </summary>
        protected ContourSelectionMethod m_SelectionMethod = ContourSelectionMethod.ContourAndFace;
        protected FaceLoopSelectionMode m_LoopSelectionMode = FaceLoopSelectionMode.BRepLoop;
        /// <summary>
        /// Length spacing of the snap points drawn and offered in arbitrary point mode. A value of
        /// 1 gives a point every unit of length along each segment.
        /// </summary>
        public double ContourPointRaster = 1;

        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="camObject">NULL for new operation, non-null for editing existing operation.</param>
        public AContourCommand(object camObject, string jobDispName, string jobFullName, string statusBarText)
          : base(jobDispName, jobFullName, string.Empty, statusBarText)
        {

            // The selection steps must exist before any InitializeSelection call uses them.
            Initialise();

            m_OriginSymbols = [];

            // Any object that is not a ContourOperation leaves ContourOp null, which OnStart then
            // treats as a new operation when choosing the setup.
            ContourOp = camObject as ContourOperation;



        }

        /// <summary>
        /// Initialise sets it to 10; this class only stores it.
        /// </summary>
        public double ConnectionMoveOffset { get; set; }

        public double GlobalContourOverlap
        {
            get
            {
                // Returns 0 before an operation exists; the setter has no such guard and needs
                // ContourOp to be set.
                if (ContourOp == null)
                    return 0;

                return ContourOp.GlobalContourOverlap;
            }
            set
            {
                ContourOp.GlobalContourOverlap = value;
            }
        }

        public Contour Contour { get; set; }
        /// <summary>
        /// The live list owned by the operation, so reading it needs ContourOp to be set.
        /// </summary>
        public List<Contour> Contours { get { return ContourOp.Contours; } }
        public double FilterRadius { get; set; }
        public FaceLoopSelectionMode LoopSelectionMode
        {
            get
            {
                return m_LoopSelectionMode;
            }
            set
            {
                m_LoopSelectionMode = value;
                // Rebuilds the sequence so the next pick uses the new loop mode. Before OnStart,
                // the Viewport check in InitializeSelection makes this a no-op.
                InitializeSelection();
            }
        }

        protected ContourOperation ContourOp { get; set; }

        public ContourSelectionMethod SelectionMethod
        {
            get
            {
                return m_SelectionMethod;
            }
            set
            {
                m_SelectionMethod = value;
                // Rebuilds the sequence with the steps of the new method. Before OnStart, the
                // Viewport check in InitializeSelection makes this a no-op.
                InitializeSelection();
            }
        }
        public CAMSetup Setup { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }
        public bool UseRadiusFilter { get; set; }

        public event EventHandler ContoursAdded;
        public event EventHandler ContoursRemoved;
        public event EventHandler SelectionSequenceChanged;
        public event EventHandler<ContourPointEventArgs> ContourPointAdded;

        public void CancelFaceSelection()
        {
            // Does nothing unless the face step is running, so it can be called at any time.
            if (m_FaceSelectionStep.State == InteractionStates.Active)
            {
                m_FaceSelectionStep.Cancel();
            }
        }


        /// <summary>
        /// Rebuilds m_ContourSequence for the current SelectionMethod and publishes it as the
        /// command's SelectionSequence. A running sequence is cancelled first so its handlers do
        /// not fire on a half-finished pick. Each call creates a new sequence object and subscribes
        /// the finish and cancel handlers on it. SelectionSequenceChanged lets listeners pick up
        /// the replacement.
        /// </summary>
        private void InitializeSelection()
        {
            if (Viewport == null)
            {
                return;
            }

            if (m_ContourSequence is not null && m_ContourSequence.State == InteractionStates.Active)
            {
                m_ContourSequence.Cancel();
            }

            if (SelectionMethod == ContourSelectionMethod.FaceLoops)
            {
                // The step keeps its own copy of the loop mode, so the mode is pushed to it on
                // every rebuild.
                m_FaceLoopSelectionStep.LoopSelectionMode = LoopSelectionMode;

                m_ContourSequence = new SelectionSequence([m_FaceLoopSelectionStep]);
            }
            else if (SelectionMethod == ContourSelectionMethod.ContourAndFace)
            {

                m_ContourSequence = new SelectionSequence([m_ContourEdgeStep, m_ContourFaceStep]);
            }

            m_ContourSequence.OnSequenceFinish += M_ContourSequence_OnSequenceFinish;
            m_ContourSequence.OnCancel += M_ContourSequence_OnCancel;

            m_ContourSequence.Viewport = Viewport;


            SelectionSequence = m_ContourSequence;

            SelectionSequenceChanged?.Invoke(this, EventArgs.Empty);

        }

        /// <summary>
        /// Removes the contour from the operation and drops the current Contour reference if it was
        /// that contour, so point picking and face editing cannot act on a removed contour.
        /// </summary>
        public void RemoveContour(Contour c)
        {
            ContourOp.RemoveContour(c);
            if (Contour == c)
                Contour = null;
            ContoursRemoved?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveContours(IEnumerable<Contour> contours)
        {
            foreach (Contour c in contours)
            {

                ContourOp.RemoveContour(c);
                if (Contour == c)
                    Contour = null;
            }

            // Raises ContoursRemoved only when the input had items; Count() enumerates the
            // sequence a second time.
            if (contours.Count() > 0)
                ContoursRemoved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Begins a fresh add. It cancels any running pick, clears highlights, discards unfinished
        /// new contours and the locked body, and restarts the sequence at its first step.
        /// </summary>
        public void StartAddContour()
        {
            if (m_ContourSequence.State == InteractionStates.Active)
            {
                m_ContourSequence.Cancel();
            }

            ClearHighlight();

            m_NewContours = [];

            m_ContourSequence.App = App;
            m_ContourSequence.Viewport = Viewport;

            m_NewContourBody = null;
            m_ContourSequence.ResetToStep(0, true);
        }

        /// <summary>
        /// Lets the user edit the alignment faces of the current Contour; the step's accept handler
        /// then replaces the contour's faces. Returns without action if no contour is current or
        /// the contour sequence is running.
        /// </summary>
        public void StartFaceSelection()
        {
            if (Contour == null)
                return;
            if (m_ContourSequence.State == InteractionStates.Active)
                return;

            ClearHighlight();


            m_FaceSelectionStep.Viewport = Viewport;

            // Cleared and seeded with the contour's faces so only this contour's existing faces
            // show as selected.
            m_FaceSelectionStep.Selection.Clear();
            m_FaceSelectionStep.Selection.AddRange(Contour.Faces);
            m_FaceSelectionStep.Start();


        }

        /// <summary>
        /// Creates every selection step and wires its handlers. The prompt text includes the
        /// translated name of the alternate modifier key, which is the key that turns on edge and
        /// face expansion.
        /// </summary>
        protected void Initialise()
        {
            var altSelectionModKey =
              Resources.SystemTranslation.GetTranslation(
                LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            var defaultMessage = StringUtil.TryFormat(Resources.Resources.sCAMLaserWeldSelectEdges, new object[] { altSelectionModKey });

            // Built with the LoopSelectionMode value at this moment; later changes reach it
            // through InitializeSelection.
            m_FaceLoopSelectionStep = new FaceLoopSelectionStep(LoopSelectionMode, defaultMessage, 0);

            m_FaceLoopSelectionStep.OnStart += M_FaceLoopSelectionStep_OnStart;
            m_FaceLoopSelectionStep.OnSelectionChanged += M_FaceLoopSelectionStep_OnSelectionChanged;
            m_FaceLoopSelectionStep.OnPreSelection += M_FaceLoopSelectionStep_OnPreSelection;
            m_FaceLoopSelectionStep.OnAccept += M_FaceLoopSelectionStep_OnAccept;


            // First step of the ContourAndFace sequence: edges on Part entities, expanded by
            // ExpandContourEdge when the modifier is held.
            m_ContourEdgeStep = new EntityByParentTypeSelection(
              typeof(Part),
              SelectionModes.SubEntity, SelectionFilterTypes.Edges,
              defaultMessage,
              0
              );

            m_ContourEdgeStep.OnStart += M_ContourEdgeStep_OnStart;
            m_ContourEdgeStep.OnSelectionChanged += M_ContourEdgeStep_OnSelectionChanged;
            m_ContourEdgeStep.OnAccept += M_ContourEdgeStep_OnAccept;
            m_ContourEdgeStep.ExpandSelectedItemFunc = ExpandContourEdge;


            // Second step: alignment faces, expanded by ExpandContourFace when the modifier is
            // held.
            m_ContourFaceStep = new EntityByParentTypeSelection(
              typeof(Part),
              SelectionModes.SubEntity, SelectionFilterTypes.Faces,
              Resources.Resources.sCAMSelectAlignmentFaces);

            m_ContourFaceStep.OnSelectionChanged += M_FaceStep_OnSelectionChanged;
            m_ContourFaceStep.ExpandSelectedItemFunc = ExpandContourFace;



            // Separate step used only by StartFaceSelection to edit an existing contour's faces,
            // outside the sequence.
            m_FaceSelectionStep = new EntityByParentTypeSelection(
              typeof(Part),
              SelectionModes.SubEntity, SelectionFilterTypes.Faces,
              Resources.Resources.sCAMSelectAlignmentFaces);


            m_FaceSelectionStep.OnStart += M_FaceSelectionStep_OnStart;
            m_FaceSelectionStep.OnStop += M_FaceSelectionStep_OnStop;
            m_FaceSelectionStep.OnCancel += M_FaceSelectionStep_OnCancel;
            m_FaceSelectionStep.OnAccept += M_FaceSelectionStep_OnAccept;


            // Default connection move offset for every contour command.
            ConnectionMoveOffset = 10;
        }

        /// <summary>
        /// Accept closes the innermost active interaction and vetoes so the command stays open, in
        /// this order: point picking, then the contour sequence, then face editing. Only when none
        /// of them is active does it commit the operation.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_ContourPointSelection != ContourPointSelectionModes.None)
            {
                StopContourPointSelection();
                veto = true;
            }
            else if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.Active)
            {
                // Errors from the step's Accept are swallowed so the command keeps running after a
                // failed pick.
                try { m_ContourSequence.CurrentStep.Accept(); }
                catch { }
                veto = true;
            }
            else if (m_FaceSelectionStep != null && m_FaceSelectionStep.State == InteractionStates.Active)
            {
                try { m_FaceSelectionStep.Accept(); }
                catch { }
                veto = true;
            }
            else
            {
                try
                {
                    // An operation with no contours is never committed; the veto keeps the command
                    // open.
                    if (ContourOp.Contours.Count == 0)
                    {
                        veto = true;
                        return;
                    }

                    ClearHighlight();
                    ClearContourStartEndPoints();
                    // A setup created in OnStart is added to the project only at this point.
                    if (m_NewSetup)
                    {
                        Project.CAMSetups.Add(Setup);
                    }
                    if (m_OldOp is not null)
                    {
                        // Editing path: the old operation is replaced in place within its parent's
                        // features.
                        m_OldOp.Parent.Features.Replace(m_OldOp, ContourOp);
                    }
                    else
                    {
                        // Guards against adding the same operation to the setup twice.
                        if (!Setup.Features.Contains(ContourOp))
                        {
                            Setup.Features.Add(ContourOp);
                        }
                    }

                    // Restores the toolpath visibility that OnStart saved and switched off.
                    Setup.Project.RenderManager.ShowToolpath = m_JREVisible;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Cancel follows the same order as accept and ends the innermost interaction first. Only
        /// then does it discard the edit, leaving the project's setups and features untouched.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            if (m_ContourPointSelection != ContourPointSelectionModes.None)
            {
                StopContourPointSelection();
                veto = true;
            }
            else if (m_ContourSequence is not null && m_ContourSequence.State == InteractionStates.Active)
            {
                m_ContourSequence.Cancel();
                veto = true;
            }
            else if (m_FaceSelectionStep is not null && m_FaceSelectionStep.State == InteractionStates.Active)
            {
                m_FaceSelectionStep.Cancel();
                veto = true;
            }
            else
            {
                try
                {
                    ClearHighlight();
                    ClearContourStartEndPoints();
                    // The null checks cover a cancel that arrives before OnStart assigned Setup.
                    if (Setup?.Project?.RenderManager != null)
                    {
                        Setup.Project.RenderManager.ShowToolpath = m_JREVisible;
                    }
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The order of steps matters. Project and Setup must exist before InitializeOperation, the
        /// highlight sets need Viewport, and InitializeSelection runs last because it publishes a
        /// sequence whose handlers use those sets.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            if (Project == null)
            {
                Project = LaserToolsApp.Instance.ActiveProject;
            }

            // Throws instead of starting when there is nothing to select on.
            if (Project == null || Project.Parts.Count == 0)
            {
                throw new Exception("No active project or no parts in project.");
            }

            // Saved here and restored by both OnAccept and OnCancel.
            m_JREVisible = Project.RenderManager.ShowToolpath;
            Project.RenderManager.ShowToolpath = false;

            // A new operation uses the project's active setup. An edited one uses its parent,
            // which is null if that parent is not a CAMSetup.
            Setup = ContourOp == null ? Project.ActiveCAMSetup : ContourOp.Parent as CAMSetup;
            if (Setup == null)
            {
                // Falls back to a new setup, flagged so OnAccept adds it to the project.
                Setup = new CAMSetup(Resources.Resources.sCAMSetup, Project);
                m_NewSetup = true;
            }

            InitializeOperation();

            // Blue marks the edges of built contours, light blue their faces, light goldenrod
            // selected faces, and orange, drawn wider at 8, individually highlighted edges.
            m_ContourSelectionSet = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.Blue,
                LineWidth = 5
            };

            m_ContourFaceSelectionSet = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.LightBlue,
                LineWidth = 5
            };

            m_FaceSelectionSet = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.LightGoldenrodYellow,
                LineWidth = 5
            };


            m_EdgeSelectionSet = new HighlightSet(Viewport)
            {
                Color = System.Drawing.Color.Orange,
                LineWidth = 8
            };


            var originSymbols = BuildRequiredOriginSymbols();

            if (originSymbols is not null)
                m_OriginSymbols.AddRange(originSymbols);


            // The green start arrow and red end arrow stay hidden until
            // UpdateContourStartEndPoints or a mouse-move preview places them.
            m_ContourStartArrow = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, System.Drawing.Color.LightGreen, Project.Viewport, false, "", 10)
            {
                Visible = false
            };

            m_ContourEndArrow = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, System.Drawing.Color.Red, Project.Viewport, true, "", 10)
            {
                Visible = false
            };


            m_DebugSymbol = new OriginSymbol(1, originSymbolStyleType.Ball, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Black, System.Drawing.Color.Green, System.Drawing.Color.Red, System.Drawing.Color.Blue, "Mouse", "", "", "", false, new devDept.Geometry.Transformation(1), false);
            m_OriginSymbols.Add(m_DebugSymbol);
            m_OriginSymbols.Add(m_ContourStartArrow);
            m_OriginSymbols.Add(m_ContourEndArrow);


            // All symbols are registered in one call. ClearContourStartEndPoints removes this same
            // list.
            Viewport.OriginManager.Add(m_OriginSymbols, true);

            (UIProvider as UserControlBaseUICommand).InitState();

            // Builds and publishes the selection sequence now that Viewport and the steps'
            // highlight sets exist.
            InitializeSelection();


        }

        /// <summary>
        /// Hook for derived commands to adjust or replace contours built from picked edges. Only
        /// the contour edge accept handler calls it; the face loop path does not.
        /// </summary>
        protected virtual List<Contour> ProcessNewContours(List<Contour> newContours)
        {
            return newContours;
        }
        /// <summary>
        /// Switches to start point picking. It first detaches the handlers of any other point mode,
        /// and does nothing if no contour is current or start picking is already on.
        /// </summary>
        public void StartContourStartSelection()
        {
            if (Contour is not null && m_ContourPointSelection != ContourPointSelectionModes.Start)
            {
                StopContourPointSelection();

                Viewport.MouseMoved += ContourStartSelection_MouseMoved;
                Viewport.MouseClicked += ContourStartSelection_MouseClicked;

                Viewport.KeyDown += ContourPointSelection_KeyDown;
                Viewport.KeyUp += ContourPointSelection_KeyUp;

                Viewport.DrawingOverlay += this.ContourPointSelection_DrawingOverlay;
                m_ContourPointSelection = ContourPointSelectionModes.Start;
            }
        }
        /// <summary>
        /// Unlike the start and end modes, this mode cancels a running contour sequence before
        /// attaching its handlers. It stays on after each click so several points can be added.
        /// </summary>
        public void StartArbitraryContourPointSelection()
        {
            if (Contour is not null)
            {
                if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.Active)
                {
                    m_ContourSequence.Cancel();
                }

                if (m_ContourPointSelection != ContourPointSelectionModes.Arbitrary)
                {
                    StopContourPointSelection();

                    Viewport.MouseMoved += ContourArbitrarySelection_MouseMoved;
                    Viewport.MouseClicked += ContourArbitrarySelection_MouseClicked;

                    Viewport.KeyDown += ContourPointSelection_KeyDown;
                    Viewport.KeyUp += ContourPointSelection_KeyUp;


                    Viewport.DrawingOverlay += this.ContourPointSelection_DrawingOverlay;
                    m_ContourPointSelection = ContourPointSelectionModes.Arbitrary;
                }
            }
        }


        /// <summary>
        /// Draws a green circle at each stored contour point of every contour, only in arbitrary
        /// mode. Each position is moved by its contour's source feature global transform before it
        /// is projected to the screen.
        /// </summary>
        protected void DrawContourPoints(DrawOverlayEventArgs e)
        {
            if (m_ContourPointSelection == ContourPointSelectionModes.Arbitrary)
            {
                foreach (Contour c in Contours)
                {
                    foreach (CAMContourPoint cp in c.ContourPoints)
                    {
                        if (cp != null)
                        {
                            var t = c.SourceFeature.GlobalTransform;
                            var p = cp.Position;
                            p.TransformBy(t);

                            OverlayUtil.SetLineThickness(e.Params.RenderContext, 4);
                            OverlayUtil.SetColor(e.Params.RenderContext, System.Drawing.Color.Green);

                            OverlayUtil.DrawSnapCircle(e.Params.RenderContext, 16, Viewport.WorldToScreen(p));
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Overlay for all point modes. Snap markers appear only while the modifier key is held:
        /// raster points in arbitrary mode, otherwise a cross at each edge's middle and a circle at
        /// its end, plus a cross at the start of an open contour. These match the lengths
        /// GetLengthOnContour can snap to.
        /// </summary>
        private void ContourPointSelection_DrawingOverlay(object sender, DrawOverlayEventArgs e)
        {
            DrawContourPoints(e);

            if (m_ContourPointSelection == ContourPointSelectionModes.None)
                return;

            if (!m_SnapContourPointSelection)
                return;

            if (Contour == null || Contour.Edges.Count == 0)
            {
                return;
            }

            Transformation t = Contour.SourceFeature.GlobalTransform;
            foreach (CAMGeometryEdge cge in Contour.Edges)
            {
                if (m_ContourPointSelection == ContourPointSelectionModes.Arbitrary)
                {
                    // Points are ContourPointRaster apart along each segment of the composite
                    // curve, built with tolerance 0.01.
                    var points = Contour.GetCompositeCurve(0.01).GetPointsByLengthPerSegment(ContourPointRaster);

                    foreach (var p in points)
                    {
                        p.TransformBy(t);
                        OverlayUtil.SetColor(e.Params.RenderContext, System.Drawing.Color.Gray);

                        OverlayUtil.DrawSnapCircle(e.Params.RenderContext, 8, Viewport.WorldToScreen(p));
                    }
                }
                else
                {
                    // A factor of 0.5 gives the length halfway along this edge; 1.0 below gives
                    // its end.
                    double length = Contour.GetLengthOnEdge(cge, 0.5);
                    Point3D midPoint = Contour.GetPointAtLength(length);
                    midPoint.TransformBy(t);
                    OverlayUtil.DrawCross(e.Params.RenderContext, 8, Viewport.WorldToScreen(midPoint));


                    length = Contour.GetLengthOnEdge(cge, 1.0);
                    midPoint = Contour.GetPointAtLength(length);
                    midPoint.TransformBy(t);
                    OverlayUtil.DrawSnapCircle(e.Params.RenderContext, 8, Viewport.WorldToScreen(midPoint));
                }

            }

            // On a closed loop, the first edge's start coincides with the last edge's end, which
            // is already drawn as a circle.
            if (!Contour.ClosedEdgeLoop)
            {
                double length = Contour.GetLengthOnEdge(Contour.Edges.First(), 0.0);
                Point3D midPoint = Contour.GetPointAtLength(length);
                midPoint.TransformBy(t);
                OverlayUtil.DrawCross(e.Params.RenderContext, 8, Viewport.WorldToScreen(midPoint));
            }
        }

        public void StartContourEndSelection()
        {
            if (Contour is not null && m_ContourPointSelection != ContourPointSelectionModes.End)
            {
                StopContourPointSelection();

                Viewport.MouseMoved += ContourEndSelection_MouseMoved;
                Viewport.MouseClicked += ContourEndSelection_MouseClicked;

                Viewport.KeyDown += ContourPointSelection_KeyDown;
                Viewport.KeyUp += ContourPointSelection_KeyUp;

                Viewport.DrawingOverlay += this.ContourPointSelection_DrawingOverlay;
                m_ContourPointSelection = ContourPointSelectionModes.End;
            }
        }

        /// <summary>
        /// Both key handlers only re-read the modifier state, so snapping follows the key even when
        /// the mouse does not move.
        /// </summary>
        private void ContourPointSelection_KeyUp(object sender, KeyEventArgs e)
        {
            m_SnapContourPointSelection = Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
        }

        private void ContourPointSelection_KeyDown(object sender, KeyEventArgs e)
        {
            m_SnapContourPointSelection = Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
        }
        /// <summary>
        /// Detaches the mouse handlers of the current point mode. With reset false, arbitrary mode
        /// keeps its mouse handlers, and in every mode the key and overlay handlers and the mode
        /// value stay, so arbitrary picking continues after a click. With reset true, all handlers
        /// are removed and the mode returns to None.
        /// </summary>
        public void StopContourPointSelection(bool reset = true)
        {
            switch (m_ContourPointSelection)
            {
                case ContourPointSelectionModes.Start:
                    {
                        Viewport.MouseMoved -= ContourStartSelection_MouseMoved;
                        Viewport.MouseClicked -= ContourStartSelection_MouseClicked;
                    }
                    break;
                case ContourPointSelectionModes.Arbitrary:
                    {
                        if (reset)
                        {
                            Viewport.MouseMoved -= ContourArbitrarySelection_MouseMoved;
                            Viewport.MouseClicked -= ContourArbitrarySelection_MouseClicked;
                        }
                    }
                    break;
                case ContourPointSelectionModes.End:
                    {
                        Viewport.MouseMoved -= ContourEndSelection_MouseMoved;
                        Viewport.MouseClicked -= ContourEndSelection_MouseClicked;
                    }
                    break;
            }

            if (reset)
            {
                Viewport.KeyDown -= ContourPointSelection_KeyDown;
                Viewport.KeyUp -= ContourPointSelection_KeyUp;

                Viewport.DrawingOverlay -= this.ContourPointSelection_DrawingOverlay;
                m_ContourPointSelection = ContourPointSelectionModes.None;
            }
        }





        /// <summary>
        /// Maps a screen position to a length along Contour, or NaN when there is no contour, no
        /// world point or closest length, or the result is out of range. With snapping on, the raw
        /// length moves to the nearest of the enclosing edge's start, middle and end, plus one
        /// extra candidate per mode. The start flag picks the range rule applied at the end.
        /// </summary>
        private double GetLengthOnContour(System.Drawing.Point mouseLoc, bool start)
        {
            if (Contour == null)
                return double.NaN;

            Point3D mPoint = Viewport.ScreenToWorld(mouseLoc);
            if (mPoint == null)
                return double.NaN;


            double length = Contour.GetLengthClosestTo(mPoint, double.NaN, 100.0);
            if (double.IsNaN(length))
                return length;
            if (m_SnapContourPointSelection)
            {
                if (!(Contour.GetEdgeDataAtLength(length, out CAMGeometryEdge edge, out double startLength, out double endLength)))
                    return double.NaN;

                // Example: an edge spans 20 to 40 and the raw length is 33. The distances to 20,
                // 30 and 40 are 13, 3 and 7, so the length snaps to the midpoint 30. Ties keep the
                // earlier candidate, since only a strictly smaller distance wins.
                double midLength = (startLength + endLength) / 2.0;

                double snapLength = startLength;
                double distance = Math.Abs(length - startLength);


                double d = Math.Abs(length - midLength);
                if (d < distance)
                {
                    distance = d;
                    snapLength = midLength;
                }

                d = Math.Abs(length - endLength);
                if (d < distance)
                {
                    distance = d;
                    snapLength = endLength;
                }

                if (start)
                {
                    // For a start pick, the current end is also a candidate, moved back by one
                    // total length when it lies beyond the contour. Example: total 100 and end 130
                    // give the candidate 30.
                    double newStartLength = Contour.EndPointLength;
                    if (newStartLength > Contour.TotalLength)
                        newStartLength -= Contour.TotalLength;

                    d = Math.Abs(length - newStartLength);

                    if (d < distance)
                    {
                        distance = d;
                        snapLength = newStartLength;
                    }
                }
                else if (m_ContourPointSelection == ContourPointSelectionModes.Arbitrary)
                {
                    // In arbitrary mode the raster point nearest the cursor decides the snap. Each
                    // point is moved by the first edge's parent transform, then mapped back to a
                    // contour length.
                    var points = Contour.GetCompositeCurve(0.01).GetPointsByLengthPerSegment(ContourPointRaster);

                    Transformation t = EntityUtil.GetTransformation(Contour.Edges.First().Parents);
                    double dis = points.First().DistanceTo(mPoint);
                    foreach (var p in points)
                    {
                        p.TransformBy(t);
                        if (p.DistanceTo(mPoint) < dis)
                        {
                            dis = p.DistanceTo(mPoint);
                            snapLength = Contour.GetLengthClosestTo(p, double.NaN, 100.0);
                        }
                    }
                }
                else
                {
                    // For an end pick, the current start is a candidate. Snapping to it puts the
                    // end one full length past the start, so start 10 with total 100 gives 110.
                    double newEndLength = Contour.StartPointLength;
                    d = Math.Abs(length - newEndLength);

                    if (d < distance)
                    {
                        distance = d;
                        snapLength = Contour.StartPointLength + Contour.TotalLength;
                    }
                }

                length = snapLength;
            }

            // Range rules: a start must not pass the end, and an end or arbitrary point must not
            // precede the start. With an infinite MaxPointLength the length shifts by one total
            // length instead of being rejected; total 100, start 70 and an end picked at 20 give
            // 120. With a finite MaxPointLength such a pick returns NaN.
            if (start)
            {
                if (length > Contour.EndPointLength)
                {
                    if (!double.IsInfinity(Contour.MaxPointLength))
                        length = double.NaN;
                    else
                        length -= Contour.TotalLength;
                }

            }
            else
            {
                if (length < Contour.StartPointLength)
                {
                    if (!double.IsInfinity(Contour.MaxPointLength))
                        length = double.NaN;
                    else
                        length += Contour.TotalLength;
                }
            }

            return length;

        }
        /// <summary>
        /// Sets the end point from the click, with no mouse button check, unlike the start handler.
        /// Point picking ends after the arrows are refreshed.
        /// </summary>
        private void ContourEndSelection_MouseClicked(object sender, MouseEventArgs e)
        {
            double length = GetLengthOnContour(e.Location, false);
            if (double.IsNaN(length))
                return;

            Contour.EndPointLength = length;

            // An end at or within 0.0001 of the start becomes start plus total length, so a pick
            // on the start means one full lap.
            if (Contour.EndPointLength <= Contour.StartPointLength + 0.0001)
            {
                Contour.EndPointLength = Contour.StartPointLength + Contour.TotalLength;
            }

            UpdateContourStartEndPoints();
            StopContourPointSelection();
        }
        /// <summary>
        /// Preview only: moves the red arrow to the candidate end, oriented along the contour
        /// tangent there, or hides it when the cursor maps to no valid length.
        /// </summary>
        private void ContourEndSelection_MouseMoved(object sender, MouseEventArgs e)
        {
            // The modifier state is read on every move, so snapping is current even without key
            // events reaching the viewport.
            m_SnapContourPointSelection = Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            double length = GetLengthOnContour(e.Location, false);
            if (double.IsNaN(length))
            {
                m_ContourEndArrow.Visible = false;
                return;
            }


            // Point and tangent are in the contour's space and are moved into world space by the
            // source feature's global transform.
            Contour.GetPointAndTangentAtLength(length, out Point3D pos, out Vector3D tangent);
            pos.TransformBy(Contour.SourceFeature.GlobalTransform);
            tangent.TransformBy(Contour.SourceFeature.GlobalTransform);
            m_ContourEndArrow.Transformation = new Frame(pos, tangent).GetTransform();
            m_ContourEndArrow.Visible = true;


        }
        /// <summary>
        /// Sets the start point on a left click only.
        /// </summary>
        private void ContourStartSelection_MouseClicked(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            double length = GetLengthOnContour(e.Location, true);
            if (double.IsNaN(length))
                return;

            // Lengths below zero are wrapped into the contour by whole total lengths; -30 with
            // total 100 becomes 70.
            while (length < 0)
            {
                length += Contour.TotalLength;
            }



            // For a contour whose end lies on its start, or a complete one, moving the start shifts the end by the same
            // amount, so the span between them is kept. Example: start 10, end 60, new start 30
            // gives an end of 80. In other states only the start moves.
            if (Contour.State == ContourState.Overlap || Contour.State == ContourState.Complete)
            {
                double oldTotalLength = Contour.EndPointLength - Contour.StartPointLength;

                Contour.StartPointLength = length;
                Contour.EndPointLength = length + oldTotalLength;
            }
            else
                Contour.StartPointLength = length;


            // Keeps the end strictly after the start; a collapsed span becomes one full lap.
            if (Contour.EndPointLength <= Contour.StartPointLength + 0.0001)
            {
                Contour.EndPointLength = Contour.StartPointLength + Contour.TotalLength;
            }

            StopContourPointSelection();
            UpdateContourStartEndPoints();
        }
        /// <summary>
        /// Preview of the new start with the green arrow. Unlike the end preview, it sets the
        /// arrow's Frame rather than its Transformation.
        /// </summary>
        private void ContourStartSelection_MouseMoved(object sender, MouseEventArgs e)
        {
            m_SnapContourPointSelection = Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

            double length = GetLengthOnContour(e.Location, true);
            if (double.IsNaN(length))
            {
                m_ContourStartArrow.Visible = false;
                return;
            }



            Contour.GetPointAndTangentAtLength(length, out Point3D pos, out Vector3D tangent);
            pos.TransformBy(Contour.SourceFeature.GlobalTransform);
            tangent.TransformBy(Contour.SourceFeature.GlobalTransform);
            m_ContourStartArrow.Frame = new Frame(pos, tangent);
            m_ContourStartArrow.Visible = true;


        }

        /// <summary>
        /// Adds a point on a left click while keeping arbitrary mode on through
        /// StopContourPointSelection(false). The point is created and stored only when a
        /// ContourPointAdded listener exists, so without a listener clicks add nothing.
        /// </summary>
        private void ContourArbitrarySelection_MouseClicked(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            double length = GetLengthOnContour(e.Location, false);
            if (double.IsNaN(length))
                return;

            StopContourPointSelection(false);

            if (ContourPointAdded != null)
            {
                var cp = new CAMContourPoint(Contour, length);
                Contour.ContourPoints.Add(cp);
                ContourPointAdded.Invoke(this, new ContourPointEventArgs(cp));
            }


        }
        /// <summary>
        /// Reuses the green start arrow as the cursor marker for the point about to be added.
        /// </summary>
        private void ContourArbitrarySelection_MouseMoved(object sender, MouseEventArgs e)
        {
            m_SnapContourPointSelection = Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

            double length = GetLengthOnContour(e.Location, false);
            if (double.IsNaN(length))
            {
                m_ContourStartArrow.Visible = false;
                return;
            }



            Contour.GetPointAndTangentAtLength(length, out Point3D pos, out Vector3D tangent);
            pos.TransformBy(Contour.SourceFeature.GlobalTransform);
            tangent.TransformBy(Contour.SourceFeature.GlobalTransform);
            m_ContourStartArrow.Frame = new Frame(pos, tangent);
            m_ContourStartArrow.Visible = true;


        }

        /// <summary>
        /// Places the start and end arrows at the contour's start and end lengths. Each arrow
        /// points along the normalized tangent and is moved into world space by the global frame of
        /// the feature that owns the first edge. With no current contour both arrows are hidden.
        /// Any exception is swallowed and the arrows keep their last state; the regen is still
        /// posted in finally.
        /// </summary>
        public void UpdateContourStartEndPoints(bool autoRegen = true)
        {
            try
            {
                Point3D startPos = null;
                Point3D endPos = null;
                Vector3D startVec = null;
                Vector3D endVec = null;
                if (Contour is not null)
                {
                    CAMGeometryEdge edge = Contour.Edges.First();
                    var t = Document.GetFeatureForParentStack(edge.Parents).GlobalFrame.GetTransform();

                    Contour.GetPointAndTangentAtLength(Contour.StartPointLength, out startPos, out startVec);
                    startVec.Normalize();
                    startPos.TransformBy(t);
                    startVec.TransformBy(t);

                    Contour.GetPointAndTangentAtLength(Contour.EndPointLength, out endPos, out endVec);
                    endVec.Normalize();
                    endPos.TransformBy(t);
                    endVec.TransformBy(t);

                    m_ContourStartArrow.Transformation = new Frame(startPos, startVec).GetTransform();
                    m_ContourStartArrow.Visible = true;

                    m_ContourEndArrow.Transformation = new Frame(endPos, endVec).GetTransform();
                    // The end arrow is hidden for a closed loop, where the end lies on the
                    // start.
                    m_ContourEndArrow.Visible = Contour.State != ContourState.Overlap || !Contour.ClosedEdgeLoop;
                }
                else
                {
                    m_ContourStartArrow.Visible = false;
                    m_ContourEndArrow.Visible = false;
                }


            }
            catch
            {

            }
            finally
            {
                if (autoRegen)
                {
                    // Queued through the UI context rather than run inline, so the entity regen
                    // and invalidate happen after the current handler returns.
                    App.UIContext.Post((object d) =>
                    {
                        Viewport.RootBlock.Entities.Regen(null);
                        Viewport.Invalidate();

                    }, null);
                }
            }


        }
        /// <summary>
        /// Unregisters every symbol this command added, including the arrows and the derived
        /// class's symbols, and empties the list. The arrow fields still exist afterwards but are
        /// no longer registered. With compile false, the compile is left to the caller.
        /// </summary>
        public void ClearContourStartEndPoints(bool compile = true)
        {
            Viewport.OriginManager.Remove(m_OriginSymbols, compile);
            m_OriginSymbols.Clear();

            if (compile)
                Viewport.OriginManager.Compile();
        }


        /// <summary>
        /// Highlight to camedgeselection.
        /// </summary>
        public void HighlightCAMEdge(CAMGeometryEdge cge)
        {
            // Adds one edge to the orange set; the set is null before OnStart.
            m_EdgeSelectionSet.Add(new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex), false, true);
        }


        /// <summary>
        /// Paints each contour's edges blue, except edges in selectedEdges, which go to the orange
        /// set so an edge never gets both colours. Contour faces go light blue and selectedFaces
        /// goldenrod. This class itself always passes empty selected lists.
        /// </summary>
        public void HighlightContours(IEnumerable<Contour> contours, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> selectedFaces)
        {
            foreach (Contour contour in contours)
            {

                var filteredEdges = contour.Edges.OfType<CAMGeometryEdge>().Where(cge => !selectedEdges.Contains(cge));
                m_ContourSelectionSet.Add(filteredEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, false);

                m_ContourFaceSelectionSet.Add(contour.Faces, false, false);

            }

            m_EdgeSelectionSet.Add(selectedEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, false);
            m_FaceSelectionSet.Add(selectedFaces, false, false);
        }
        /// <summary>
        /// Null-conditional because a cancel can arrive before OnStart created the sets.
        /// </summary>
        public void ClearHighlight()
        {
            m_ContourSelectionSet?.Clear(true);
            m_ContourFaceSelectionSet?.Clear(true);
            m_EdgeSelectionSet?.Clear(true);
            m_FaceSelectionSet?.Clear(true);
        }

        /// <summary>
        /// Replaces the current contour's faces with the step's final selection and raises
        /// ContoursAdded to announce the change.
        /// </summary>
        private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
        {
            if (Contour is not null)
            {
                Contour.Faces.Clear();
                Contour.Faces.AddRange(m_FaceSelectionStep.Selection.OfType<SelectedFace>());
                ContoursAdded?.Invoke(this, EventArgs.Empty);
            }
        }
        private void M_FaceSelectionStep_OnCancel(object sender, EventArgs e)
        {

        }

        private void M_FaceSelectionStep_OnStop(object sender, EventArgs e)
        {

        }

        private void M_FaceSelectionStep_OnStart(object sender, EventArgs e)
        {
            if (Contour is null)
                return;
        }


        /// <summary>
        /// Handle contour selection completed.
        /// </summary>
        protected void M_ContourSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // Moves the contours built during the sequence into the operation. The operation takes
            // its Part from the first new contour's first edge only if it has none yet. Later
            // batches on other parts leave it unchanged. The body lock is reset so the next add
            // may start on any body.
            m_ContourSelectionSet.Clear(true);
            m_FaceSelectionSet.Clear(true);

            // Guards a sequence that finished before StartAddContour created the list.
            if (m_NewContours == null)
                m_NewContours = new List<Contour>();

            if (m_NewContours.Count > 0)
            {
                for (int i = 0; i < m_NewContours.Count; i++)
                {
                    ContourOp.AddContour(m_NewContours[i]);
                }

                Part part = Document.GetFeatureForParentStack(m_NewContours[0].Edges[0].Parents) as Part;


                if (ContourOp.Part == null)
                    ContourOp.Part = part;

                ContoursAdded?.Invoke(this, EventArgs.Empty);
            }

            m_NewContourBody = null;
        }

        /// <summary>
        /// Clears the blue edge and goldenrod face highlights of the abandoned pick.
        /// </summary>
        protected void M_ContourSequence_OnCancel(object sender, SelectionStepEventArgs e)
        {
            m_ContourSelectionSet?.Clear(true);
            m_FaceSelectionSet?.Clear(true);
        }

        /// <summary>
        /// Keeps the new contours' face lists in step with the alignment face selection. Removed
        /// faces are matched by Item, Index and ShellIndex rather than by reference. Added faces go
        /// only to contours whose source feature is the face's Part, and duplicates are skipped.
        /// </summary>
        protected void M_FaceStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var faces = e.RemovedItems.OfType<SelectedFace>();
            foreach (Contour c in m_NewContours)
            {
                foreach (var it in faces)
                {
                    c.Faces.RemoveAll(cf => cf.Item == it.Item && cf.Index == it.Index && cf.ShellIndex == it.ShellIndex);
                }

            }
            faces = e.AddedItems.OfType<SelectedFace>();
            foreach (Contour c in m_NewContours)
            {
                foreach (var it in faces)
                {

                    Part p = Document.GetFeatureForParentStack(it.Parents) as Part;
                    if (p is not null && p == c.SourceFeature && !c.Faces.Any(cf => cf.Item == it.Item && cf.Index == it.Index && cf.ShellIndex == it.ShellIndex))
                        c.Faces.Add(it);

                }

            }
        }

        /// <summary>
        /// Expansion for the face step. It acts only with the modifier held, after at least one
        /// edge is picked, and for faces on the locked body; otherwise it returns null. It returns
        /// the faces BRepUtil.GetContourFaces finds from the picked face and the indices of the
        /// picked edges.
        /// </summary>
        private List<SelectedItem> ExpandContourFace(SelectedItem item)
        {
            if (item is not SelectedFace sf)
                return null;

            if (m_ContourEdgeStep.Selection.Count == 0)
                return null;


            if (!Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
                return null;

            if (item.Item is not Brep brep)
                return null;

            if (m_NewContourBody is not null && brep != m_NewContourBody)
                return null;

            var selectedContourFaces = BRepUtil.GetContourFaces(sf, m_ContourEdgeStep.Selection.Select(si => ((SelectedEdge)si).Index).ToHashSet()).ToList();

            return selectedContourFaces.Select(f => (SelectedItem)f).ToList();

        }


        /// <summary>
        /// Clears leftover highlights when edge picking begins.
        /// </summary>
        protected void M_ContourEdgeStep_OnStart(object sender, EventArgs e)
        {
            if (m_ContourSelectionSet is not null)
                m_ContourSelectionSet.Clear(true);
            if (m_FaceSelectionSet is not null)
                m_FaceSelectionSet.Clear(true);
        }

        /// <summary>
        /// Locks m_NewContourBody to the body of the first edge added in this pick. Later additions
        /// do not change it until it is reset.
        /// </summary>
        protected void M_ContourEdgeStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems is null || e.AddedItems.Count == 0)
                return;

            if (e.AddedItems[0].Item is not Brep body)
                return;

            if (e.AddedItems[0] is not SelectedEdge)
                return;


            if (m_NewContourBody is null)
            {
                m_NewContourBody = body;
            }
        }
        /// <summary>
        /// Turns the picked edges into CAMGeometryEdges bound to their owning Part, which is null
        /// when the parent stack does not resolve to a Part. It chains them into contours with
        /// s_DistanceTol, passes them through ProcessNewContours and highlights them. The contours
        /// reach the operation only when the sequence finishes.
        /// </summary>
        protected void M_ContourEdgeStep_OnAccept(object sender, EventArgs e)
        {
            m_NewContourEdges = [];
            foreach (SelectedEdge it in m_ContourEdgeStep.Selection)
            {
                Part camObject = Document.GetFeatureForParentStack(it.Parents) as Part;
                CAMGeometryEdge cge = new CAMGeometryEdge(it, camObject, false);
                m_NewContourEdges.Add(cge);
            }

            var newContours = Contour.BuildContours(Project, m_NewContourBody, m_NewContourEdges, s_DistanceTol);
            m_NewContours = ProcessNewContours(newContours);


            HighlightContours(m_NewContours, [], []);

        }



        /// <summary>
        /// Expansion for the edge step. With the modifier held, a picked edge on the locked body
        /// grows into the strip of connected edges found within s_DistanceTol and s_AngleTol. In
        /// every other case it returns null.
        /// </summary>
        private List<SelectedItem> ExpandContourEdge(SelectedItem item)
        {
            if (item is not SelectedEdge seItem)
                return null;

            if (!Form.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
                return null;

            if (item.Item is not Brep body)
                return null;

            if (m_NewContourBody is not null && body != m_NewContourBody)
                return null;


            Stopwatch stopWatch = new();
            stopWatch.Start();
            var strip = BRepUtil.GetConnectedEdges(seItem, s_DistanceTol, s_AngleTol, new List<int>(), null);

            stopWatch.Stop();

            return strip.AsSelectedEdges().ConvertAll<SelectedItem>((e) => e);



        }

        protected void M_FaceLoopSelectionStep_OnStart(object sender, EventArgs e)
        {
        }

        private void M_FaceLoopSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Locks the contour body to the first added item's body and makes sure the edge list
        /// exists. Contours are built only on accept.
        /// </summary>
        protected void M_FaceLoopSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (e.AddedItems is null || e.AddedItems.Count == 0)
                return;

            if (e.AddedItems[0].Item is not Brep body)
                return;

            if (m_NewContourBody is null)
            {
                m_NewContourBody = body;
            }

            var faces = e.AddedItems.OfType<SelectedFace>();
            var edges = e.AddedItems.OfType<SelectedEdge>();
            if (faces.Count() == 0 && edges.Count() == 0)
                return;

            if (m_NewContourEdges == null)
            {
                m_NewContourEdges = [];
            }

        }



        /// <summary>
        /// Builds contours from the face loop step's edges. Edges are filtered by
        /// SelectionElements, chained with s_DistanceTol, optionally reduced by FilterByMaxRadius,
        /// and then given the picked faces that belong to their part. Unlike the edge step,
        /// ProcessNewContours is not applied, and the viewport is regenerated directly.
        /// </summary>
        protected void M_FaceLoopSelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_NewContourEdges = new List<CAMGeometryEdge>();

            var faces = m_FaceLoopSelectionStep.Selection.OfType<SelectedFace>();
            var edges = m_FaceLoopSelectionStep.Selection.OfType<SelectedEdge>();

            // An empty selection returns before m_NewContours is replaced, so contours from an
            // earlier accept remain.
            if (faces.Count() == 0 && edges.Count() == 0)
                return;



            foreach (SelectedEdge it in edges)
            {


                Part camObject = Document.GetFeatureForParentStack(it.Parents) as Part;

                CAMGeometryEdge cge = new CAMGeometryEdge(it, camObject, false);
                if (SelectionElements == SelectionElementTypes.All)
                {
                    m_NewContourEdges.Add(cge);
                }
                else
                {
                    // Edges straight within tolerance 0.01 count as Linear.
                    if (cge.Edge.Curve.IsLinear(0.01, out var _))
                    {
                        if ((SelectionElements & SelectionElementTypes.Linear) == SelectionElementTypes.Linear)
                            m_NewContourEdges.Add(cge);
                    }
                    else
                    {
                        // Arcs and circles are kept under the Arcs flag; without it they fall
                        // through to the Curves test. Example: with Linear plus Curves set, an arc
                        // is not linear and Arcs is not set, so the Curves test adds it.
                        if (cge.Edge.Curve is Arc || cge.Edge.Curve is Circle)
                        {
                            if ((SelectionElements & SelectionElementTypes.Arcs) == SelectionElementTypes.Arcs)
                            {
                                m_NewContourEdges.Add(cge);
                                continue;
                            }
                        }
                        if ((SelectionElements & SelectionElementTypes.Curves) == SelectionElementTypes.Curves)
                        {
                            m_NewContourEdges.Add(cge);
                        }
                    }
                }

            }


            var newContours = Contour.BuildContours(Project, m_NewContourBody, m_NewContourEdges, s_DistanceTol);
            // Applied only when UseRadiusFilter is on, with FilterRadius as the limit and 0.001 as
            // the tolerance.
            if (UseRadiusFilter)
                newContours = Contour.FilterByMaxRadius(newContours, FilterRadius, 0.001);



            m_NewContours = newContours;

            foreach (Contour c in m_NewContours)
            {
                foreach (var it in faces)
                {

                    Part p = Document.GetFeatureForParentStack(it.Parents) as Part;
                    // A face is attached only to contours on the same Part, and never twice.
                    if (p is not null && p == c.SourceFeature && !c.Faces.Any(cf => cf.Item == it.Item && cf.Index == it.Index && cf.ShellIndex == it.ShellIndex))
                        c.Faces.Add(it);

                }

            }


            HighlightContours(m_NewContours, [], []);


            Viewport.Entities.Regen(null);
            Viewport.Invalidate();
        }
    }
}
