/*
 * Runs an interactive viewport command that lets the user pick toolpath moves and replace them.
 * There are three modes: moving one end of a single move (ModifyPosition), a two-arc path through
 * a dragged midpoint (ReplaceWithArcs), or a chain of straight moves through user-placed control
 * points (ReplaceWithLinearSteps). Setting Mode picks the first Step; OnMouseMove snaps the move
 * under the cursor to its start, middle or end, and OnMouseClick turns that into StartMove,
 * EndMove and, for single positions, the neighbouring moves. StartDrawReplacement then seeds
 * ControlFrames, kept relative to StartMove.GlobalFrame, and the object manipulator edits the
 * selected frame while UpdatePreview redraws the path and index-tagged markers. On accept,
 * ReplaceMoves builds new moves from clones of the picked moves, puts them in place of StartMove,
 * detaches the replaced range and refreshes the simulation; the manipulator cloned in OnStart is
 * restored on accept and cancel.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.AppCore;

using MiteVex.LaserTools.Resources;

using MiteVex.LaserTools.MachineSimulation.UserControls;

using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

using Point = devDept.Eyeshot.Entities.Point;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// All selection and editing state lives in fields, so order matters: StartMove, then EndMove,
    /// then StartDrawReplacement, because later steps read frames that earlier ones set.
    /// </summary>
    public class DrawToolpathReplacementCommand : AGeometry3DCommand
    {

        #region Fields

        /// <summary>
        /// The current command step.
        /// </summary>
        private DrawToolpathReplacementModifierStep m_Step;

        /// <summary>
        /// Backing field for 'Mode'
        /// </summary>
        private ToolpathModifierMode m_Mode;

        /// <summary>
        /// Move under the cursor during a selection step, set by OnMouseMove and cleared after each
        /// handled click; null when nothing is picked.
        /// </summary>
        private ACAMMove m_HoverMove;
        private ACAMMove m_StartMove;
        private ACAMMove m_EndMove;
        /// <summary>
        /// Neighbours of the picked move in the job's move list, found only during single-position
        /// selection; the one on the picked side is folded into the replacement path and the
        /// removal list.
        /// </summary>
        private ACAMMove m_PrevMove;
        private ACAMMove m_NextMove;
        /// <summary>
        /// Hover position along the move, snapped by OnMouseMove to 0, 0.5 or 1, or NaN when the
        /// pick gives no parameter; below 0.5 means the start end was picked, and the builders keep
        /// reading it after the click.
        /// </summary>
        private double m_HoverMoveProgress;
        private double m_StartMoveProgress;
        private double m_EndMoveProgress;

        /// <summary>
        /// Current manipulator frame in global coordinates.
        /// </summary>
        private Frame m_CurrentFrame;

        /// <summary>
        /// Index into ControlFrames that the manipulator is attached to; -1 means none, and
        /// SetCurrentPoint hides the manipulator for any index outside the list.
        /// </summary>
        private int m_CurrentPointIndex = -1;

        /// <summary>
        /// Index of the control-point marker under the cursor while drawing, read from the marker's
        /// EntityData; -1 when no marker is hovered.
        /// </summary>
        private int m_HoverPointIndex = -1;

        /// <summary>
        /// Colour and weight passed to every UpdatePreview call made by this class.
        /// </summary>
        private Color m_PreviewColor = Color.Red;
        private float m_PreviewWeight = 2f;

        /// <summary>
        /// Pending insertion found by OnMouseMove: the ControlFrames index a click would insert at
        /// and the global frame it would insert there; -1 and null when there is none.
        /// </summary>
        private int m_InsertIdx = -1;
        private Frame m_InsertFrame;

        /// <summary>
        /// Yellow highlight entities in TempEntities for the hovered marker and the insertion spot,
        /// kept so each can be removed before a new one is added.
        /// </summary>
        private Point m_HoverPoint;
        private Point m_InsertPoint;

        /// <summary>
        /// Copy of the viewport's manipulator taken in OnStart and put back on accept and cancel,
        /// so the handle setup done here does not stay on the viewport afterwards.
        /// </summary>
        private ObjectManipulator m_InitialManipulator;
        /// <summary>
        /// True from a manipulator drag step until the next manipulator mouse-up; OnMouseMove and
        /// OnMouseClick read it to leave picking alone during a drag.
        /// </summary>
        private bool m_ManipulatorDragging;

        #endregion Fields

        /// <summary>
        /// Checks that the project has a CAM definition holding a job, since every later pick and
        /// range search reads that job's moves; a failed check throws before the UI provider is
        /// created.
        /// </summary>
        public DrawToolpathReplacementCommand(Project project)
            : base(true, true, false, typeof(DrawToolpathReplacementCommand).Name,
                    typeof(DrawToolpathReplacementCommand).FullName, typeof(DrawToolpathReplacementCommand).Name,
                    string.Empty)
        {
            try
            {

                //Check our input.
                if (project == null)
                {

                    throw new ArgumentNullException("project");

                }

                if (project.CAMDefinition == null)
                {

                    throw new ArgumentException(Resources.Resources.sCAMErrorNoCAMDefinitionInProject);

                }

                Project = project;

                // Only the first job found is used; neighbour lookups and the removal range later
                // search this job's moves.
                Job = Project.CAMDefinition.GetFirstElement<JobBase>(true);

                if (Job == null)
                {

                    throw new Exception(Resources.Resources.sCAMErrorCAMDefinitionMustContainJob);

                }

                m_StartMove = null;
                m_EndMove = null;
                StartFrame = null;
                EndFrame = null;
                m_StartMove = null;
                m_EndMove = null;

                AutoUpdateMachine = true;
                AutoUpdateMachineOnDrag = true;
                ControlFrames = new List<Frame>();
                UIProvider = new UserControlDrawToolpathReplacementModifierUIProvider
                {
                    Command = this,
                    SideControlType = typeof(SCDrawToolpathReplacementModifier),
                    UseCommandSideControl = true
                };

                // Setting Mode also sets the opening step, here single-position selection.
                this.Mode = ToolpathModifierMode.ModifyPosition;
            }

            catch (Exception ex)
            {

                throw;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public JobBase Job { get; }

        public Project Project { get; }

        public bool AutoUpdateMachine { get; set; }

        public bool AutoUpdateMachineOnDrag { get; set; }

        public int CurrentPointIndex
        {
            get
            {
                return m_CurrentPointIndex;
            }
        }

        public ACAMMove StartMove
        {

            get { return m_StartMove; }

            set
            {

                m_StartMove = value;

                if (value == null)
                {
                    this.StartFrame = null;
                }
                else
                {

                    // StartFrame is the move's global start frame, re-expressed relative to the
                    // part attach point when the machine has one; it is not in
                    // StartMove.GlobalFrame's space like ControlFrames.
                    this.StartFrame = value.GlobalStartFrame;

                    if (Project.Machine.PartAttachPoint != null)
                    {

                        this.StartFrame = Project.Machine.PartAttachPoint.GlobalFrame.ToLocalFrame(this.StartFrame);
                    }
                }

                StartMoveChanged?.Invoke(this, new ReplacementControlPointEventArgs(value));
            }
        }

        public Frame StartFrame { get; private set; }

        public ACAMMove EndMove
        {

            get { return m_EndMove; }

            set
            {

                m_EndMove = value;

                if (value == null)
                {
                    EndFrame = null;
                }
                else
                {

                    // EndFrame is built the same way from the move's global end frame.
                    this.EndFrame = value.GlobalEndFrame;

                    if (Project.Machine.PartAttachPoint != null)
                    {

                        this.EndFrame = Project.Machine.PartAttachPoint.GlobalFrame.ToLocalFrame(this.EndFrame);
                    }
                }

                // Places the manipulator frame at the picked end: progress 1.0 gives the end side,
                // 0 or 0.5 the start side, and NaN also lands on the start side because the
                // comparison is false. EndFrame must be set before this point because
                // BuildArcManipulatorFrame reads both StartFrame and EndFrame.
                if (Math.Abs(m_HoverMoveProgress) > 0.5)
                {

                    if (Mode != ToolpathModifierMode.ReplaceWithArcs)
                    {
                        m_CurrentFrame = EndFrame;

                    }

                    else
                    {

                        m_CurrentFrame = BuildArcManipulatorFrame(EndFrame.Root);

                    }

                }

                else
                {

                    if (Mode != ToolpathModifierMode.ReplaceWithArcs)
                    {
                        m_CurrentFrame = StartFrame;

                    }

                    else
                    {

                        m_CurrentFrame = BuildArcManipulatorFrame(StartFrame.Root);

                    }
                }

                EndMoveChanged?.Invoke(this, new ReplacementControlPointEventArgs(value));
            }
        }

        public Frame EndFrame { get; private set; }

        public List<Frame> ControlFrames { get; }

        /// <summary>
        /// Gets or sets the movement replacement Mode.
        /// </summary>
        public ToolpathModifierMode Mode
        {

            get { return m_Mode; }

            set
            {

                // Changing the mode restarts selection: single-position mode waits for an end
                // pick, the other modes for a start move.
                m_Mode = value;

                if (m_Mode == ToolpathModifierMode.ModifyPosition)
                {

                    this.Step = DrawToolpathReplacementModifierStep.SelectSinglePosition;

                } else
                {

                    this.Step = DrawToolpathReplacementModifierStep.SelectStart;
                }

            }
        }

        internal DrawToolpathReplacementModifierStep Step
        {
            get { return m_Step; }
            private set
            {
                // The early exit keeps StepChanged and the status text from firing when the step
                // is set to its current value.
                if (m_Step == value)
                {
                    return;
                }
                m_Step = value;

                switch (value)
                {

                    case DrawToolpathReplacementModifierStep.SelectStart:

                        StatusBarText = "Select start of segment to replace";
                        break;

                    case DrawToolpathReplacementModifierStep.SelectEnd:

                        StatusBarText = "Select end of segment to replace";
                        break;

                    case DrawToolpathReplacementModifierStep.SelectSinglePosition:

                        StatusBarText = "Select position to move";
                        break;

                    case DrawToolpathReplacementModifierStep.DrawReplacement:

                        StatusBarText = "Pick replacement position";
                        break;

                    case DrawToolpathReplacementModifierStep.None:

                        StatusBarText = "";
                        break;
                }

                StepChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// ControlPointAdded carries the added frame; ControlPointRemoved carries the removed local
        /// frame, or a null move when StartDrawReplacement clears the whole list.
        /// </summary>
        public event EventHandler<ReplacementControlPointEventArgs> ControlPointAdded;

        public event EventHandler<ReplacementControlPointEventArgs> ControlPointRemoved;

        public event EventHandler ControlPointChanged;

        public event EventHandler<ReplacementControlPointEventArgs> StartMoveChanged;

        public event EventHandler<ReplacementControlPointEventArgs> EndMoveChanged;

        public event EventHandler<ReplacementControlPointEventArgs> HoverMoveChanged;

        public event EventHandler StepChanged;

        //This is here just to make the compiler happy that AGeometry3DCommand is properly implemented.

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        /// <summary>
        /// Selects a control point and moves the manipulator onto it. Setting the same index again
        /// does nothing, so callers that must force a refresh reset m_CurrentPointIndex to -1
        /// first.
        /// </summary>
        public void SetCurrentPoint(int idx)
        {
            if (m_CurrentPointIndex == idx)
            {

                return;
            }

            m_HoverPointIndex = -1;
            m_CurrentPointIndex = idx;
            // The manipulator is cancelled and then either re-enabled at the new point's transform
            // or hidden when the index is out of range.
            Viewport.ObjectManipulator.Cancel();

            if (m_CurrentPointIndex >= 0 && m_CurrentPointIndex < ControlFrames.Count)
            {

                Viewport.ObjectManipulator.Visible = true;
                // ControlFrames are stored relative to StartMove.GlobalFrame, so the frame is
                // taken back to global before it drives the manipulator.
                m_CurrentFrame = StartMove.GlobalFrame.ToGlobalFrame(ControlFrames[m_CurrentPointIndex]);
                Viewport.ObjectManipulator.Enable(m_CurrentFrame.GetTransform(), false);

            }

            else
            {

                Viewport.ObjectManipulator.Visible = false;

            }

            ControlPointChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Appends the manipulator's current global frame as a new control point, stored relative
        /// to StartMove.GlobalFrame, then redraws; the event carries the global frame, not the
        /// stored local one.
        /// </summary>
        public void AddCurrentPosition()
        {
            try
            {

                Frame tempFrame = StartMove.GlobalFrame.ToLocalFrame(m_CurrentFrame);
                this.ControlFrames.Add(tempFrame);

                this.UpdatePreview(m_PreviewColor, m_PreviewWeight);

                ControlPointAdded?.Invoke(this, new ReplacementControlPointEventArgs(m_CurrentFrame));

            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotAddPosition, ex);
            }

        }

        /// <summary>
        /// Keeps the same point selected after a removal where possible. With frames A, B, C and C
        /// selected at index 2, removing index 0 selects index 1, still C; removing index 2 asks
        /// for index 2, now out of range, which hides the manipulator.
        /// </summary>
        public void RemoveControlPoint(int idx)
        {
            try
            {

                Frame tempFrame = this.ControlFrames[idx];
                this.ControlFrames.RemoveAt(idx);

                this.UpdatePreview(m_PreviewColor, m_PreviewWeight);

                //Invoke the event.

                ControlPointRemoved?.Invoke(this, new ReplacementControlPointEventArgs(tempFrame));

                int cPointIndex = m_CurrentPointIndex;
                // Resetting to -1 stops SetCurrentPoint from returning early when the new index
                // equals the old one.
                m_CurrentPointIndex = -1;

                if (idx < cPointIndex)
                {

                    SetCurrentPoint(cPointIndex - 1);

                }

                else
                {

                    SetCurrentPoint(cPointIndex);
                }
            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotRemovePosition, ex);
            }
        }

        /// <summary>
        /// Seeds ControlFrames for the mode and attaches the manipulator to the last one.
        /// ModifyPosition starts from the picked end of StartMove, ReplaceWithArcs from a frame
        /// halfway between StartMove's start and EndMove's end. ReplaceWithLinearSteps starts from
        /// an empty list, which leaves the manipulator hidden until a point is inserted.
        /// </summary>
        public void StartDrawReplacement()
        {
            try
            {

                this.Step = DrawToolpathReplacementModifierStep.DrawReplacement;
                this.ControlFrames.Clear();
                // A null move in the event signals that the whole list was cleared.
                this.ControlPointRemoved?.Invoke(this, new ReplacementControlPointEventArgs((ACAMMove)null));

                if (m_Mode == ToolpathModifierMode.ModifyPosition)
                {

                    // In single-position mode the only control point begins at the picked end of
                    // StartMove.
                    this.ControlFrames.Add((m_HoverMoveProgress < 0.5 ? this.StartMove.LocalStartFrame : this.StartMove.LocalEndFrame).Copy());
                    this.ControlPointAdded?.Invoke(this, new ReplacementControlPointEventArgs(this.ControlFrames[0]));

                } else if (m_Mode == ToolpathModifierMode.ReplaceWithArcs)
                {

                    Frame localStart = StartMove.LocalStartFrame;
                    // EndMove's end is converted into StartMove's frame so both ends of the
                    // interpolation share one coordinate space.
                    Frame localEnd = StartMove.GlobalFrame.ToLocalFrame(EndMove.GlobalEndFrame);

                    //Build initial midpoint position.
                    Frame localMid = LerpFrame(localStart, localEnd, 0.5);

                    //Done.
                    this.ControlFrames.Add(localMid);
                    this.ControlPointAdded?.Invoke(this, new ReplacementControlPointEventArgs(this.ControlFrames[0]));
                }

                // EnableTransformModifier does nothing while m_CurrentFrame is null, so a pick
                // must have set it before this call.
                EnableTransformModifier();

                // Forces SetCurrentPoint to run even if the last index equals the previous
                // selection; with an empty list it receives -1 and hides the manipulator.
                this.m_CurrentPointIndex = -1;
                SetCurrentPoint(this.ControlFrames.Count - 1);

                this.UpdatePreview(this.m_PreviewColor, this.m_PreviewWeight);
            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotStartdrawingReplacementMoves, ex);

            }
        }

        public void StartSetSelectPosition()
        {
            // Re-entering single-position selection is allowed only in ModifyPosition mode; in the
            // other modes the call is ignored.
            if (m_Mode == ToolpathModifierMode.ModifyPosition)
            {

                this.Step = DrawToolpathReplacementModifierStep.SelectSinglePosition;

            }
        }

        public void StartSetEndMove()
        {

            this.Step = DrawToolpathReplacementModifierStep.SelectEnd;
        }

        public void StartSetStartMove()
        {

            this.Step = DrawToolpathReplacementModifierStep.SelectStart;

        }

        #region Command Overrides
        protected override void OnStart()
        {
            base.OnStart();

            //Remember the current manipulator.

            m_InitialManipulator = (ObjectManipulator)Viewport.ObjectManipulator.Clone();

        }

        /// <summary>
        /// Replaces the moves only when the base class lets the accept through. Cleanup runs first,
        /// so temporary highlights and manipulator handlers are gone before the toolpath changes.
        /// The initial manipulator is restored on both success and failure.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            try
            {

                base.OnAccept(ref veto);

                if (veto == false)
                {

                    Cleanup();

                    // This runs only when the base did not veto the accept. Any failure in it is
                    // logged and passed on.
                    this.ReplaceMoves();
                }
            }

            catch (Exception ex)
            {
                Log.Error("Error in DrawToolpathReplacementCommand OnAccept.{0}{1}{0}{2}", Environment.NewLine, ex.Message, ex.StackTrace);
                Viewport.ObjectManipulator = m_InitialManipulator;
                throw;
            }

            Viewport.ObjectManipulator = m_InitialManipulator;
        }

        protected override void OnCancel(ref bool veto)
        {
            // Unlike accept, the manipulator is restored even when the base vetoes the cancel.
            base.OnCancel(ref veto);

            if (veto == false)
            {

                Cleanup();
            }

            Viewport.ObjectManipulator = m_InitialManipulator;
        }

        /// <summary>
        /// Clears temporary entities, hides the manipulator and unhooks the drag handlers. Errors
        /// are logged at debug level and swallowed, so accept and cancel can carry on.
        /// </summary>
        private void Cleanup()
        {
            try
            {

                Viewport.TempEntities.Clear();
                Viewport.ObjectManipulator.Visible = false;
                Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
            }

            catch (Exception ex)
            {

                Log.Debug("Could not clean up DrawToolpathReplacement command.{0}{1}{0}{2}", System.Environment.NewLine, ex.Message, ex.StackTrace);

            }
        }

        /// <summary>
        /// Enables the modifier for currently selected position.
        /// </summary>
        private void EnableTransformModifier()
        {

            if (m_CurrentFrame == null)
            {

                return;
            }

            try
            {

                // Shows translation along all three axes and rotation about X and Y only. Scaling
                // and rotation about Z stay hidden, so a control frame can be moved and tilted but
                // not scaled.
                Viewport.ObjectManipulator.Ball.Visible = true;
                Viewport.ObjectManipulator.TranslateX.Visible = true;
                Viewport.ObjectManipulator.TranslateY.Visible = true;
                Viewport.ObjectManipulator.TranslateZ.Visible = true;

                Viewport.ObjectManipulator.TranslateX.Selectable = true;
                Viewport.ObjectManipulator.TranslateY.Selectable = true;
                Viewport.ObjectManipulator.TranslateZ.Selectable = true;

                Viewport.ObjectManipulator.ScaleX.Visible = false;
                Viewport.ObjectManipulator.ScaleY.Visible = false;
                Viewport.ObjectManipulator.ScaleZ.Visible = false;

                Viewport.ObjectManipulator.RotateX.Visible = true;
                Viewport.ObjectManipulator.RotateY.Visible = true;
                Viewport.ObjectManipulator.RotateZ.Visible = false;

                // Called after the handle changes so the viewport rebuilds its interface elements
                // with them.
                Viewport.CompileUserInterfaceElements();

                // The handlers hooked here are unhooked in Cleanup.
                Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
                Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorEnableModifier, ex);

            }
        }

        /// <summary>
        /// Runs for each drag step: reads the manipulator's transformation as the new global frame,
        /// stores it relative to StartMove.GlobalFrame in the selected slot and redraws the preview
        /// live.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {

            try
            {

                m_ManipulatorDragging = true;

                // With no selected point, the drag still counts as dragging but changes nothing.
                if (m_CurrentPointIndex < 0)
                {

                    return;
                }

                m_CurrentFrame = new Frame(Viewport.ObjectManipulator.Transformation);
                ControlFrames[m_CurrentPointIndex] = StartMove.GlobalFrame.ToLocalFrame(m_CurrentFrame);
                this.UpdatePreview(this.m_PreviewColor, m_PreviewWeight);

            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorEnableModifier, ex);

            }
        }


        /// <summary>
        /// Commits the last dragged frame and raises ControlPointChanged once per drag rather than
        /// on every drag step; a mouse-up without a preceding drag does nothing here.
        /// </summary>
        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {

            bool wasDragging = m_ManipulatorDragging;
            m_ManipulatorDragging = false;

            if (wasDragging && m_CurrentPointIndex >= 0)
            {

                ControlFrames[m_CurrentPointIndex] = StartMove.GlobalFrame.ToLocalFrame(m_CurrentFrame);
                ControlPointChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Marks the hovered pick spot with a circle of radius 1.5 drawn with 32 segments, lying in
        /// the plane normal to the frame's Z axis at the snapped progress. Errors are swallowed, so
        /// a failed overlay cannot abort the command.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {

            base.OnDrawOverlay(args);

            try
            {
                if (m_HoverMove != null)
                {
                    Frame frame = m_HoverMove.GetGlobalTargetFrame(m_HoverMoveProgress);
                    Circle circ = new Circle(new Plane(frame.Root, frame.Z), 1.5);
                    OverlayUtil.DrawCircle(Viewport, circ, 32);
                }
            }

            catch
            {

                //Just so we don't goof up the command.
            }
        }

        /// <summary>
        /// Turns the current hover into selection state. SelectStart stores StartMove and moves on
        /// to SelectEnd; SelectEnd stores EndMove and ends selection. SelectSinglePosition stores
        /// one move as both start and end, plus its neighbours. DrawReplacement selects a hovered
        /// marker or inserts a frame at the pending insertion spot.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            try
            {

                base.OnMouseClick(args);

                //If we're not in an interactive point selection move, just exit.

                if (Step != DrawToolpathReplacementModifierStep.SelectStart &&
                        Step != DrawToolpathReplacementModifierStep.SelectEnd &&
                        Step != DrawToolpathReplacementModifierStep.SelectSinglePosition &&
                        Step != DrawToolpathReplacementModifierStep.DrawReplacement)
                {

                    return;
                }

                //We currently support selecting arc moves, so as soon as we've selected
                //a hover move, update the machine.

                if (m_HoverMove != null)
                {

                    // Raised before the step checks, so listeners hear of any clicked hover move,
                    // even one a later check rejects.
                    HoverMoveChanged?.Invoke(this, new ReplacementControlPointEventArgs(m_HoverMove, m_CurrentFrame));
                }

                if (Step == DrawToolpathReplacementModifierStep.SelectStart)
                {

                    if (m_HoverMove == null)
                    {
                        return;
                    }

                    m_CurrentFrame = StartFrame;
                    m_StartMoveProgress = m_HoverMoveProgress;
                    // Setting StartMove also sets StartFrame and raises StartMoveChanged; the
                    // early return keeps the same click from being read as the end pick.
                    StartMove = m_HoverMove;

                    StartSetEndMove();
                    return;

                } else if (Step == DrawToolpathReplacementModifierStep.SelectEnd)
                {

                    if (m_HoverMove == null)
                    {

                        return;
                    }

                    // Step becomes None before EndMove is set, so none of the later blocks in this
                    // method act on this click; EndMove's setter also replaces m_CurrentFrame with
                    // a frame at the picked end.
                    this.Step = DrawToolpathReplacementModifierStep.None;
                    m_CurrentFrame = EndFrame;
                    m_EndMoveProgress = m_HoverMoveProgress;
                    EndMove = m_HoverMove;
                }

                if (Step == DrawToolpathReplacementModifierStep.SelectSinglePosition)
                {

                    if (m_HoverMove == null)
                    {

                        return;
                    }

                    // Only the ends of a move can be modified, so progress 0.5 (the middle) is
                    // refused; in ModifyPosition mode OnMouseMove has already turned 0.5 into 1.0.
                    if (m_HoverMoveProgress > 0.0 && m_HoverMoveProgress < 1.0)
                    {

                        return;
                    }

                    m_StartMoveProgress = m_HoverMoveProgress;
                    m_EndMoveProgress = m_HoverMoveProgress;
                    StartMove = m_HoverMove;
                    EndMove = m_HoverMove;

                    m_PrevMove = null;
                    m_NextMove = null;

                    // Neighbours are looked up in the job's move list; the first move in it has no
                    // previous move and the last has no next move.
                    List<ACAMMove> allMoves = Job.GetElements<ACAMMove>(true, false);

                    int idx = allMoves.IndexOf(StartMove);

                    if (idx > 0)
                    {


                        m_PrevMove = allMoves.ElementAt(idx - 1);
                    }

                    idx = allMoves.IndexOf(EndMove);

                    if (idx < allMoves.Count - 1)
                    {

                        m_NextMove = allMoves.ElementAt(idx + 1);
                    }

                    this.Step = DrawToolpathReplacementModifierStep.None;
                }


                //If we are drawing the replacement.
                if (this.Step == DrawToolpathReplacementModifierStep.DrawReplacement && !m_ManipulatorDragging)
                {
                    // A hovered marker takes priority over a pending insertion, and clicks during
                    // a manipulator drag are ignored.
                    if (m_HoverPointIndex >= 0)
                    {
                        SetCurrentPoint(m_HoverPointIndex);
                        this.UpdatePreview(this.m_PreviewColor, this.m_PreviewWeight);
                    }
                    else if (m_InsertIdx >= 0 && m_InsertFrame != null)
                    {
                        // Cleared so SetCurrentPoint does not skip when the inserted index equals
                        // the old selection; m_InsertFrame is global and is stored relative to
                        // StartMove.GlobalFrame.
                        m_CurrentPointIndex = -1;
                        ControlFrames.Insert(m_InsertIdx, StartMove.GlobalFrame.ToLocalFrame(m_InsertFrame));
                        SetCurrentPoint(m_InsertIdx);
                        this.UpdatePreview(this.m_PreviewColor, this.m_PreviewWeight);
                    }
                }

                // Cleared after every handled click, so the next click needs a fresh hover from
                // OnMouseMove.
                m_HoverMove = null;
            }

            catch (Exception ex)
            {

                throw new Exception("Error while handling OnMouseClick.", ex);

            }
        }

        /// <summary>
        /// Blends two frames at fraction lerpF: the origin linearly, the X and Z axes by spherical
        /// interpolation, then a frame is built from those two axes. At 0.5 the origin is the
        /// midpoint of the two roots.
        /// </summary>
        private Frame LerpFrame(Frame frameA, Frame frameB, double lerpF)
        {

            Point3D root = frameA.Root.Lerp(frameB.Root, lerpF);
            Vector3D xAxis = frameA.X.Slerp(frameB.X, lerpF);
            Vector3D zAxis = frameA.Z.Slerp(frameB.Z, lerpF);

            return Frame.FromXZAxes(root, xAxis, zAxis);
        }

        /// <summary>
        /// In selection steps, picks the move under the cursor. In linear-step drawing, it tracks
        /// either an insertion spot on the preview path (alternate selection key held) or the
        /// control-point marker under the cursor.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {

            try
            {

                base.OnMouseMove(args);

                if (Step == DrawToolpathReplacementModifierStep.SelectStart ||
                    Step == DrawToolpathReplacementModifierStep.SelectEnd ||
                    this.Step == DrawToolpathReplacementModifierStep.SelectSinglePosition)
                {

                    Line pickingRay = Viewport.GetPickingRay(args.Location);
                    Vector3D dir = new Vector3D(pickingRay.Direction.X, pickingRay.Direction.Y, pickingRay.Direction.Z);
                    dir.Normalize();

                    // 1.0 is the pick tolerance passed to PickMove; u is the position along the
                    // picked move.
                    m_HoverMove = this.Project.RenderManager.PickMove(pickingRay.StartPoint, dir, 1.0, out _, out double u);

                    m_HoverMoveProgress = u;

                    if (!double.IsNaN(m_HoverMoveProgress))
                    {

                        // Snaps to the nearest half: u 0.2 gives round(0.4) = 0, u 0.3 gives
                        // round(0.6) × 0.5 = 0.5, u 0.8 gives 1.0. Math.Round sends halves to the
                        // even number, so 0.25 becomes 0 and 0.75 becomes 1.0; NaN stays NaN.
                        m_HoverMoveProgress = Math.Round(m_HoverMoveProgress * 2) * 0.5;
                    }

                    if (this.m_Mode == ToolpathModifierMode.ModifyPosition)
                    {

                        // Single-position edits only use the ends of a move, so the middle snap is
                        // moved to the end.
                        if (m_HoverMoveProgress >= 0.5)
                        {

                            m_HoverMoveProgress = 1.0;
                        }
                    }
                }

                else if (Mode == ToolpathModifierMode.ReplaceWithLinearSteps && Step == DrawToolpathReplacementModifierStep.DrawReplacement)
                {
                    if (!m_ManipulatorDragging)
                    {
                        if (Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
                        {
                            // Insertion state is cleared on every move, so an old spot never
                            // survives a cursor position that finds none.
                            m_InsertIdx = -1;
                            m_InsertFrame = null;

                            if (m_InsertPoint != null)
                            {

                                Viewport.TempEntities.Remove(m_InsertPoint);
                            }

                            m_InsertPoint = null;

                            // Get the line.
                            if (m_PreviewEntities.FirstOrDefault() is not LinearPath path)
                            {
                                return;
                            }

                            // Check if the cursor is close to the line
                            if (!Viewport.ScreenToPlane(args.Location, Viewport.Viewports[0].Camera.NearPlane, out Point3D intSt))
                            {
                                return;
                            }

                            // The cursor's point on the camera's near plane is projected back to
                            // screen space, so the distances below are in screen units.
                            intSt = Viewport.WorldToScreen(intSt);

                            // Project each vertex to screen space.
                            Point3D[] screenVerts = Viewport.WorldToScreen(path.Vertices);
                            // Builds a degree-1 clamped curve through the path's screen vertices
                            // with knots 0, 0, 1, …, n-1, n-1, so the parameter counts segments.
                            // With 3 vertices the knots are 0, 0, 1, 2, 2, and u = 1.3 lies 30%
                            // along the second segment.
                            double[] numbers = new double[screenVerts.Length + 2];

                            numbers[0] = 0;
                            numbers[numbers.Length - 1] = screenVerts.Length - 1;

                            Point4D[] ctrlPts = new Point4D[screenVerts.Length];

                            for (int i = 0; i < screenVerts.Length; i++)
                            {
                                numbers[i + 1] = i;
                                ctrlPts[i] = new Point4D(screenVerts[i].X, screenVerts[i].Y, 0.0, 1.0);
                            }

                            // Build a curve to work with
                            Curve curve = new Curve(1, numbers, ctrlPts, clamped: true);

                            // Check if the closest point is in the tolerance, if it is get the insertion."Index" so we can show the drawing cursor.
                            curve.ClosestPointTo(intSt, out double u);

                            // There is a small offset using .PointAt so track the mouse.
                            if (curve.PointAt(u).DistanceTo(intSt) > 4)
                            {
                                return;
                            }

                            // Spots more than 4 screen units from the cursor were refused above.
                            // The whole part of u is the segment index and the fraction is the
                            // spot along it; spots within 5% of a vertex are refused.
                            double f = u - (int)u;
                            if (f < 0.05 || f > 0.95)
                            {
                                return;
                            }

                            // Preview segment i runs from point i to point i+1, where point 0 is
                            // StartMove's start, the control points follow, and the last point is
                            // EndMove's end. Inserting at ControlFrames index i therefore places
                            // the new frame inside that segment.
                            m_InsertIdx = (int)u;

                            // Insert drawing cursor.
                            Frame prevFrame;
                            Frame nextFrame;
                            // Picks the frames at both ends of the hovered segment. With two
                            // control frames and u = 2.4, the index is 2, equal to the count, so
                            // the new frame lies 40% of the way from the last control frame to
                            // EndMove's end.
                            if (m_InsertIdx == 0)
                            {
                                if (ControlFrames.Count == 0)
                                {
                                    nextFrame = EndMove.GlobalEndFrame;
                                }
                                else
                                {
                                    nextFrame = StartMove.GlobalFrame.ToGlobalFrame(ControlFrames[0]);
                                }

                                prevFrame = StartMove.GlobalStartFrame;
                            }
                            else if (m_InsertIdx == ControlFrames.Count)
                            {
                                prevFrame = StartMove.GlobalFrame.ToGlobalFrame(ControlFrames.Last());
                                nextFrame = EndMove.GlobalEndFrame;
                            }
                            else
                            {
                                prevFrame = StartMove.GlobalFrame.ToGlobalFrame(ControlFrames[m_InsertIdx - 1]);
                                nextFrame = StartMove.GlobalFrame.ToGlobalFrame(ControlFrames[m_InsertIdx]);
                            }

                            // Stored as a global frame; OnMouseClick converts it when inserting.
                            m_InsertFrame = LerpFrame(prevFrame, nextFrame, f);
                            m_InsertPoint = new Point(m_InsertFrame.Root);
                            m_InsertPoint.Color = Color.Yellow;
                            m_InsertPoint.RegenMode = regenType.RegenOnly;
                            m_InsertPoint.LineWeight = 8f;
                            m_InsertPoint.Regen(0.01);

                            Viewport.TempEntities.Add(m_InsertPoint);
                            Viewport.Invalidate();

                        }
                        else
                        {
                            // Without the key no insertion is offered, so a click only selects
                            // markers.
                            m_InsertIdx = -1;

                            // Show the points that are being replaced.
                            Point pointHit = Viewport.PickEntity<Point>(args.Location);
                            int hitIndex = -1;

                            if (pointHit != null && pointHit.EntityData != null)
                            {

                                // EntityData holds the control-point index UpdatePreview gave each
                                // marker; a hit point without data leaves -1.
                                hitIndex = (int)pointHit.EntityData;
                            }

                            // The highlight is rebuilt only when the hovered index changes, which
                            // avoids re-adding it on every mouse move.
                            if (hitIndex != m_HoverPointIndex)
                            {

                                if (m_HoverPoint != null)
                                {

                                    Viewport.TempEntities.Remove(m_HoverPoint);
                                }

                                m_HoverPoint = null;
                                m_HoverPointIndex = hitIndex;

                                // Insert drawing cursor.
                                if (hitIndex >= 0)
                                {

                                    m_HoverPoint = pointHit.Clone() as Point;
                                    m_HoverPoint.Color = Color.Yellow;
                                    m_HoverPoint.RegenMode = regenType.RegenOnly;
                                    m_HoverPoint.LineWeight = pointHit.LineWeight + 4f;
                                    m_HoverPoint.Regen(0.01);

                                    Viewport.TempEntities.Add(m_HoverPoint);
                                    Viewport.Invalidate();
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {

                throw new Exception("Error while handling OnMouseMove.", ex);
            }
        }

        /// <summary>
        /// Builds an arc manipulator frame at the given position using the start and end frames.
        /// The new Z axis points along the line between start and end.
        /// </summary>
        private Frame BuildArcManipulatorFrame(Point3D pos)
        {

            // Both frames come from the StartMove and EndMove setters; when their roots are less
            // than 0.1 apart, the chord has no usable direction and a copy of the end frame is
            // returned.
            Frame start = StartFrame;
            Frame end = EndFrame;

            //Are they close together compare to what the machine can do?

            if (start.Root.DistanceTo(end.Root) < 0.1)
            {
                return end.Copy();
            }

            // The new Z axis runs along the chord from start to end.
            Vector3D zAxis = new Vector3D(start.Root, end.Root);
            zAxis.Normalize();

            //Are they the same direction?

            if (Math.Abs(zAxis * start.Z) > 0.999)
            {

                //If the machine is doing the same thing as the first part of a circle arc, just use the
                //Machine's X or Y axis.

                if (Math.Abs(start.Z * StartMove.GlobalFrame.X) > 0.999)
                {

                    // Reached when the chord lies within about 2.6 degrees of the start tool axis
                    // (|dot| > 0.999), where removing the chord from that axis would leave almost
                    // nothing. Z becomes StartMove's frame Y if the tool axis lies along that
                    // frame's X, and otherwise its X.
                    zAxis = StartMove.GlobalFrame.Y.Copy();

                }

                else
                {

                    zAxis = StartMove.GlobalFrame.X.Copy();

                }
            }

            // X is the start tool axis with its component along Z removed, so it is perpendicular
            // to Z; the cross product gives the third axis.
            Vector3D xAxis = start.Z - zAxis * (zAxis * start.Z);
            Vector3D yAxis = Vector3D.Cross(xAxis, zAxis);

            return new Frame(pos, zAxis, yAxis, xAxis, true);

        }

        /// <summary>
        /// Splits the arc through start, manipulator point and end into two ArcMoves that meet at
        /// the manipulator point. Returns null when the three points are collinear, so ReplaceMoves
        /// can fall back to a straight move.
        /// </summary>
        protected List<ACAMMove> BuildArcReplacementMoves()
        {
            try
            {
                Frame globalFrame = StartMove.GlobalFrame;

                Frame localStart = globalFrame.ToLocalFrame(StartMove.GlobalStartFrame);
                Frame localEnd = globalFrame.ToLocalFrame(EndMove.GlobalEndFrame);
                // The arc's middle comes from the manipulator frame, which drags keep equal to the
                // single control frame.
                Frame localMid = globalFrame.ToLocalFrame(m_CurrentFrame);

                Arc arc = EntityUtil.BuildArc(localStart.Root, localMid.Root, localEnd.Root);

                // Arc is null when all points are co-linear.
                if (arc == null)
                {
                    return null;
                }

                // Each half is rebuilt through a third point halfway along its arc parameter
                // range: with start at 0, middle at π/2 and end at π, the halves pass through π/4
                // and 3π/4.
                arc.ClosestPointTo(localStart.Root, out double sUtilMid);
                arc.ClosestPointTo(localEnd.Root, out double eUtilMid);
                arc.ClosestPointTo(localMid.Root, out double uMid);

                // Find midpoints from start-to-middle to middle-to-end.
                double uMidStart = (sUtilMid + uMid) * 0.5;
                double uMidEnd = (eUtilMid + uMid) * 0.5;

                // Now make two final arcs.
                Point3D midStart = arc.PointAt(uMidStart);
                Point3D midEnd = arc.PointAt(uMidEnd);

                // Each arc keeps the tool axes of its own ends: the first turns from the start's Z
                // to the middle's Z, the second from the middle's Z to the end's Z.
                Arc arc1 = EntityUtil.BuildArc(localStart.Root, midStart, localMid.Root);
                Arc arc2 = EntityUtil.BuildArc(localMid.Root, midEnd, localEnd.Root);

                //Now build the replacement moves themselves, these will be CAM.ArcMoves.

                return new List<ACAMMove>()
                {

                    new ArcMove(StartMove.Project, arc1, localStart.Z, localMid.Z, false),
                    new ArcMove(StartMove.Project, arc2, localMid.Z, localEnd.Z, false)
                };

            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotBuildReplacementMoves, ex);
            }

        }

        /// <summary>
        /// Chains straight moves from StartMove's start through each control frame to EndMove's
        /// end, all in StartMove's frame; two control frames give four frames and three moves.
        /// forArc drops the control frames, giving one straight start-to-end move as the arc
        /// fallback.
        /// </summary>
        protected List<ACAMMove> BuildLinearStepsReplacementMoves(bool forArc = false)
        {
            try
            {

                Frame globalFrame = StartMove.GlobalFrame;

                //Start with the start frame.
                List<Frame> controlFrames = new List<Frame>
                {
                    globalFrame.ToLocalFrame(StartMove.GlobalStartFrame)
                };

                //Only include control points when not falling back from an arc.

                if (forArc == false)
                {

                    controlFrames.AddRange(ControlFrames);
                }

                //Add the end frame.

                controlFrames.Add(globalFrame.ToLocalFrame(EndMove.GlobalEndFrame));

                return BuildLinearMoves(StartMove, controlFrames.ToArray());
            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotBuildReplacementMoves, ex);
            }

        }

        /// <summary>
        /// Uses m_CurrentFrame as the replacement for the single position move.
        /// </summary>
        private List<ACAMMove> BuildModifyPositionReplacementMoves()
        {
            // The picked end decides the shape. Start picked (progress below 0.5): with a previous
            // move, prev start → new frame → this end gives two moves; otherwise one move. End
            // picked: this start → new frame → next end, or just this start → new frame.
            // GetMovesToReplace removes the same neighbour.
            Frame frameA;
            Frame modifyFrame;

            //Figure out where in the Move (start-to-end) we are and if we are replacing the start, or end.

            if (m_HoverMoveProgress < 0.5)
            {

                frameA = StartMove.GlobalFrame;
                modifyFrame = frameA.ToLocalFrame(m_CurrentFrame);

                //Does it have a previous move? Then we want to extend the interp path back to that move.

                if (m_PrevMove != null)
                {

                    frameA = StartMove.GlobalFrame;
                    // The previous move's start is re-expressed in StartMove's frame because all
                    // frames handed to BuildLinearMoves share the template move's frame.
                    Frame prevFrame = frameA.ToLocalFrame(m_PrevMove.GlobalStartFrame);

                    return BuildLinearMoves(StartMove, prevFrame, modifyFrame, StartMove.LocalEndFrame);

                }

                else
                {

                    //Just interpolate to the original end frame.

                    return BuildLinearMoves(StartMove, modifyFrame, StartMove.LocalEndFrame);
                }

            }

            //This is the replacing the end position.

            Frame frameB = EndMove.GlobalFrame;
            Frame modifyFrameB = frameB.ToLocalFrame(m_CurrentFrame);

            if (m_NextMove != null)
            {

                return BuildLinearMoves(EndMove, EndMove.LocalStartFrame, modifyFrameB, frameB.ToLocalFrame(m_NextMove.GlobalEndFrame));
            }

            return BuildLinearMoves(EndMove, EndMove.LocalStartFrame, modifyFrameB);

        }

        /// <summary>
        /// Makes one clone of templateMove for each consecutive pair of frames, so n frames give
        /// n-1 moves and fewer than two give an empty list. Each clone gets the start and end
        /// point, normal and frame of its pair, and the same Frame object ends one clone and starts
        /// the next.
        /// </summary>
        private List<ACAMMove> BuildLinearMoves(ACAMMove templateMove, params Frame[] framesRelativeToStartMoveFrame)
        {
            List<ACAMMove> retVal = new List<ACAMMove>();

            //This is expected to have at least two frames.

            for (int i = 1; i < framesRelativeToStartMoveFrame.Length; i++)
            {

                Frame prevLocalFrame = framesRelativeToStartMoveFrame[i - 1];
                Frame nextLocalFrame = framesRelativeToStartMoveFrame[i];

                ACAMMove clone = templateMove.Clone() as ACAMMove;

                clone.LocalStart = prevLocalFrame.Root;
                clone.LocalStartNormal = prevLocalFrame.Z;
                clone.LocalStartFrame = prevLocalFrame;

                clone.LocalEnd = nextLocalFrame.Root;
                clone.LocalEndNormal = nextLocalFrame.Z;
                clone.LocalEndFrame = nextLocalFrame;

                retVal.Add(clone);
            }

            return retVal;

        }

        /// <summary>
        /// Collects the moves to remove before anything changes, builds replacements for the mode,
        /// puts them in place of StartMove in its group, detaches the rest, then recomputes
        /// tangents and refreshes the simulation.
        /// </summary>
        protected void ReplaceMoves()
        {
            try
            {

                // The group is captured first because StartMove is replaced below and tangents are
                // recomputed on this group afterwards.
                CAMGroup cam = StartMove.ParentGroup;
                List<ACAMMove> replacements = null;

                List<ACAMMove> allMoves = Job.GetElements<ACAMMove>(true, false);

                //Save the moves to remove.

                List<ACAMNode> movesToRemove = GetMovesToReplace(allMoves);

                switch (m_Mode)
                {

                    case ToolpathModifierMode.ModifyPosition:

                        replacements = BuildModifyPositionReplacementMoves();

                        break;

                    case ToolpathModifierMode.ReplaceWithArcs:

                        replacements = BuildArcReplacementMoves();

                        // Collinear points give no arc, so one straight start-to-end move is used
                        // instead.
                        if (replacements == null)
                        {

                            replacements = BuildLinearStepsReplacementMoves(true);
                        }

                        break;

                    case ToolpathModifierMode.ReplaceWithLinearSteps:

                        replacements = BuildLinearStepsReplacementMoves(false);

                        break;
                }

                // StartMove is in movesToRemove too; the loop below skips any node whose Parent is
                // null.
                StartMove.ParentGroup.Replace(StartMove, replacements);

                // Each removed move is detached from its own Parent, not from the captured group.
                for (int i = 0; i < movesToRemove.Count; i++)
                {
                    if (movesToRemove[i].Parent != null)
                    {

                        movesToRemove[i].Parent.Remove(movesToRemove[i]);
                    }
                }

                // Tangents are recomputed after all removals, so the new moves' neighbours are
                // final.
                cam.ComputeMoveTangents();

                Project.CAMDefinition.MoveInfoDirty = true;
                this.Project.UpdateSimulation();

            }

            catch (Exception ex)
            {

                throw new Exception(Resources.Resources.sCAMErrorCouldNotReplaceMoves, ex);
            }
        }

        /// <summary>
        /// Different start and end moves give every move between them, inclusive, in job order. In
        /// ModifyPosition on moves A, B, C with B picked at its start the list is A, B; with B
        /// picked at its end it is B, C.
        /// </summary>
        private List<ACAMNode> GetMovesToReplace(List<ACAMMove> allMoves)
        {
            List<ACAMNode> movesToRemove = new List<ACAMNode>();

            int startIdx = allMoves.IndexOf(StartMove);
            int endIdx = allMoves.IndexOf(EndMove);

            if (StartMove != EndMove)
            {
                // This takes every move from start to end in job order. An end picked before
                // the start is refused before anything is changed.
                if (endIdx < startIdx)
                {
                    throw new InvalidOperationException("The end move comes before the start move.");
                }

                for (int i = startIdx; i <= endIdx; i++)
                {
                    movesToRemove.Add(allMoves[i]);

                }
            } else
            {

                movesToRemove.Add(StartMove);
            }

            // Adds the neighbour whose far end BuildModifyPositionReplacementMoves uses, so that
            // move is replaced along with the picked one.
            if (this.Mode == ToolpathModifierMode.ModifyPosition)
            {
                if (m_PrevMove != null)
                {

                    if (m_HoverMoveProgress < 0.5)
                    {

                        movesToRemove.Insert(0, m_PrevMove);
                    }
                }

                if (m_NextMove != null && m_HoverMoveProgress >= 0.5)
                {

                    movesToRemove.Add(m_NextMove);
                }
            }

            return movesToRemove;
        }

        /// <summary>
        /// Rebuilds the preview from scratch: the mode's path goes in first and the control-point
        /// markers after it, which OnMouseMove relies on when it takes the first preview entity as
        /// the path.
        /// </summary>
        protected void UpdatePreview(Color color, float lineWeight)
        {
            try
            {

                this.ClearPreview();

                // Control frames are converted to global because the preview is drawn in world
                // coordinates.
                List<Frame> globalControlPoints = ControlFrames.ConvertAll<Frame>((cf) =>
                {

                    return StartMove.GlobalFrame.ToGlobalFrame(cf);
                });

                List<Entity> ents = null;



                switch (m_Mode)
                {

                    case ToolpathModifierMode.ModifyPosition:

                        ents = BuildModifiedPositionReplacement(globalControlPoints);

                        break;

                    case ToolpathModifierMode.ReplaceWithArcs:

                        ents = BuildArcReplacement(globalControlPoints);

                        // A collinear arc falls back to a straight line; the empty list gives just
                        // StartMove's start and EndMove's end.
                        if (ents == null)
                        {

                            ents = BuildLinearReplacement(new List<Frame>());
                        }

                        break;

                    case ToolpathModifierMode.ReplaceWithLinearSteps:

                        ents = BuildLinearReplacement(globalControlPoints);

                        break;
                }

                if (ents != null)
                {

                    foreach (Entity ent in ents)
                    {
                        SetPreviewEntityProperties(ent, color, lineWeight);
                    }

                    this.AddPreviewEntities(ents, true);

                }

                //Now add the control points.

                int idx = 0;

                foreach (Frame frame in globalControlPoints)
                {
                    Point c = new Point(frame.Root);
                    c.Color = Color.Black;
                    c.ColorMethod = colorMethodType.byEntity;
                    c.LineWeight = 8f;
                    c.LineWeightMethod = colorMethodType.byEntity;
                    // The index lets OnMouseMove map a picked marker back to its ControlFrames
                    // slot.
                    c.EntityData = idx;
                    idx++;

                    this.AddPreviewEntity(c);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Could not build preview entities.", ex);
            }
        }

        /// <summary>
        /// Preview counterpart of BuildArcReplacementMoves: one arc through StartMove's global
        /// start, the first control point and EndMove's global end. Null means no arc (collinear
        /// points, or any exception such as an empty list), and the caller draws a straight line
        /// instead.
        /// </summary>
        private List<Entity> BuildArcReplacement(List<Frame> controlPoints)
        {

            try
            {

                Arc arc = EntityUtil.BuildArc(StartMove.GlobalStartFrame.Root, controlPoints[0].Root, EndMove.GlobalEndFrame.Root);

                if (arc == null)
                {
                    return null;
                }

                arc.Regen(0.01);

                return new List<Entity>() { arc };
            }

            catch
            {
                //This can happen if we have a linear situation.
                return null;
            }
        }

        /// <summary>
        /// World-space preview of BuildModifyPositionReplacementMoves, drawing the same two- or
        /// three-point path with the first control point as the moved end.
        /// </summary>
        private List<Entity> BuildModifiedPositionReplacement(List<Frame> controlPoints)
        {
            Point3D start;
            Point3D end;

            if (m_HoverMoveProgress < 0.5)
            {
                start = controlPoints.First().Root;

                end = EndMove.GlobalEnd;

                if (m_PrevMove != null)
                {

                    return this.BuildLines(m_PrevMove.GlobalStart, start, end);
                }
            }

            else
            {
                start = StartMove.GlobalStart;

                end = controlPoints.First().Root;

                if (m_NextMove != null)
                {

                    return this.BuildLines(start, end, m_NextMove.GlobalEnd);
                }
            }

            return this.BuildLines(start, end);
        }

        /// <summary>
        /// Polyline points are StartMove's start, each control point, then EndMove's end, so n
        /// control points give n+2 points.
        /// </summary>
        private List<Entity> BuildLinearReplacement(List<Frame> controlPoints)
        {

            Point3D[] points = new Point3D[controlPoints.Count + 2];

            points[0] = StartMove.GlobalStart;

            for (int i = 0; i < controlPoints.Count; i++)
            {
                points[i + 1] = controlPoints[i].Root;
            }

            points[points.Length - 1] = EndMove.GlobalEnd;

            return BuildLines(points);
        }

        /// <summary>
        /// Fewer than two points give an empty list; otherwise one LinearPath runs through all of
        /// them.
        /// </summary>
        private List<Entity> BuildLines(params Point3D[] globalPoints)
        {
            List<Entity> retVal = new List<Entity>();

            if (globalPoints == null || globalPoints.Length < 2)
            {

                return retVal;

            }

            retVal.Add(new LinearPath(globalPoints));

            return retVal;
        }

        /// <summary>
        /// byEntity makes the entity's own colour and weight apply instead of its layer's;
        /// CompileOnly sets the regeneration mode for the preview entity.
        /// </summary>
        private void SetPreviewEntityProperties(Entity ent, Color color, float lineWeight)
        {
            ent.LineWeight = lineWeight;
            ent.LineWeightMethod = colorMethodType.byEntity;

            ent.Color = color;
            ent.ColorMethod = colorMethodType.byEntity;
            ent.RegenMode = regenType.CompileOnly;
        }

        #endregion Command Overrides
    }
}
