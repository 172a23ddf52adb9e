/*
 * Plays back a machine toolpath over time in an Eyeshot viewport, and lets the user hover over
 * single moves to highlight them and see a tooltip. On each viewport animation tick the viewport
 * frame number is turned into a playhead time. UpdateAnimationTarget then looks up the saved joint
 * solution in the keyframes and applies it, tracks the active move, and updates the origin, the
 * material deposition and the collision check. Start, Pause and Reset share the playhead time, the
 * frame counters and the Running flag, and the tick handler is subscribed only while playback
 * runs. UIContext must be set before playback, because the scene work for each tick is posted
 * through it. A small work unit at the end can start playback once its background work completes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Attributes;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Serilog;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAM.Simulation
{
    /// <summary>
    /// Owns two MoveHighlight instances (one for the active move, one for the hovered move), a
    /// keyframe collection and a 500 ms timer, and subscribes to viewport and project events when
    /// constructed.
    /// </summary>
    public class MachineAnimation : IDisposable
    {
        /// <summary>
        /// Raised whenever ActiveMove changes, including to null, with the new move as sender
        /// rather than this instance.
        /// </summary>
        public event EventHandler<EventArgs> ActiveMoveChanged;

        /// <summary>
        /// Raised after each handled tick and each time CurrentAnimationTime is set.
        /// </summary>
        public event EventHandler AnimationTimeChanged;

        /// <summary>
        /// Raised from the posted UI callback after the machine target was updated for a tick, and
        /// only while Running.
        /// </summary>
        public event EventHandler FrameChanged;

        public event EventHandler HoverMoveChanged;

        /// <summary>
        /// Increments the shared instance count and stores the new value as this instance's number.
        /// The highlight colors and widths read from the toolpath settings here are read again on
        /// every tick and mouse move. The direction timer is enabled right away, so m_DrawDirArrow
        /// becomes true 500 ms after construction even without any hovering.
        /// </summary>
        public MachineAnimation(Project project)
        {
            this.Project = project;
            this.m_DPI = MachineAnimation.GetDpi();
            int previousCount = MachineAnimation.s_Count;
            MachineAnimation.s_Count = previousCount + 1;
            this.m_Counter = previousCount + 1;
            this.Keyframes = new KeyframeCollection();
            this.m_MoveHighlight = new MoveHighlight(this.Project.Viewport)
            {
                Color = this.Project.CAMSettings.ToolpathSettings.ActiveMoveColor,
                HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ActiveMoveHighlightWidth
            };
            this.m_HoverHighlight = new MoveHighlight(this.Project.Viewport)
            {
                Color = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightColor,
                HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightWidth
            };
            // Every handler attached here is detached again in Dispose(bool); keep both lists
            // matched when adding one.
            this.Project.Viewport.MouseMoved += new EventHandler<MouseEventArgs>(this.Viewport_MouseMoved);
            this.Project.Viewport.MouseDoubleClick += new MouseEventHandler(this.Viewport_MouseDoubleClick);
            this.Project.Viewport.DrawingOverlay += new EventHandler<DrawOverlayEventArgs>(this.Viewport_DrawingOverlay);
            this.Project.MachineChanged += new EventHandler(this.Project_MachineChanged);
            this.m_DrawDirTimer.Elapsed += new ElapsedEventHandler(this.M_DrawDirTimer_Elapsed);
            this.m_DrawDirTimer.Enabled = true;
        }
        public ACAMMove ActiveMove
        {
            get
            {
                return this.m_ActiveMove;
            }
            private set
            {
                // Assigning the same move does nothing, so listeners see each change only once.
                if (this.m_ActiveMove != value)
                {
                    this.m_ActiveMove = value;
                    // The highlight follows the active move only while highlighting is enabled;
                    // otherwise it keeps its last move.
                    if (ActiveMoveHighlight)
                    {
                        this.m_MoveHighlight.ActiveMove = value;
                    }
                    EventHandler<EventArgs> activeMoveChanged = this.ActiveMoveChanged;
                    if (activeMoveChanged != null)
                    {
                        activeMoveChanged(value, new EventArgs());
                    }
                }
            }
        }

        public bool ActiveMoveHighlight
        {
            get
            {
                return this.m_ActiveMoveHighlight;
            }
            set
            {
                this.m_ActiveMoveHighlight = value;
                // While Running, setting this clears the highlight even when the value is true; it
                // comes back on the next ActiveMove change or in PrepareStart.
                if (!value || this.Running)
                {
                    this.m_MoveHighlight.ActiveMove = null;
                }
                else
                {
                    this.m_MoveHighlight.ActiveMove = this.m_ActiveMove;
                }
            }
        }

        public double AnimationSpeed
        {
            get
            {
                return this.m_AnimSpeed;
            }
            set
            {
                this.m_AnimSpeed = value;
                // Speed is turned into frames advanced per viewport tick, where 100 frames equal
                // one m_Step of time. Speed 1.0 gives 100 frames (0.0625 time units with an
                // interval of 16), and 0.5 gives 50; the cast truncates, so 2.345 gives 234.
                this.Project.Viewport.AnimationStep = (int)(100.0 * value);
            }
        }

        public double CurrentAnimationTime
        {
            get
            {
                return this.m_CurrentAnimTime;
            }
            set
            {
                // The time is clamped into 0..TotalAnimationLength and the frame is derived as
                // time * 100 / m_Step, then pushed to the viewport so a later Start resumes from
                // there. With m_Step = 1/16, time 2.5 gives frame 4000; with a length of 10,
                // setting 12 is clamped to 10, which gives frame 16000.
                this.m_CurrentAnimTime = Math.Max(0.0, Math.Min(value, this.TotalAnimationLength));
                this.m_CurrentAnimFrame = (int)(this.m_CurrentAnimTime * 100.0 / this.m_Step);
                this.Project.Viewport.AnimationFrameNumber = this.m_CurrentAnimFrame;
                // Updates the machine pose and runs the collision check right away, so scrubbing
                // also works while paused.
                this.UpdateAnimationTarget(true);
                if (!this.Running)
                {
                    this.Project.RenderManager.UpdateStartEndArrows(null);
                }
                EventHandler animationTimeChanged = this.AnimationTimeChanged;
                if (animationTimeChanged == null)
                {
                    return;
                }
                animationTimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Specifies whether playback pauses at the end of each move.
        /// </summary>
        public bool SingleStep
        {
            get;
            set;
        }

        /// <summary>
        /// Position along the active move normalized by its curve domain, computed in
        /// UpdateAnimationTarget; it is NaN when the solution's node is not an ACAMMove.
        /// </summary>
        public double CurrentProgressOnMove { get; private set; }

        /// <summary>
        /// When true, each target update turns the camera from its current location toward the root
        /// of the tool center point frame.
        /// </summary>
        public bool FixViewToTCP { get; set; } = false;

        // Hover move and its parameter.
        public ACAMMove HoverMove
        {
            get
            {
                MoveHighlight hoverHighlight = this.m_HoverHighlight;
                // Returns null once Dispose has dropped the hover highlight.
                return ((hoverHighlight != null) ? hoverHighlight.ActiveMove : null);
            }
            set
            {
                // Assigning the same move is ignored, so HoverMoveChanged fires only on a real
                // change, including a change to null.
                if (value != this.m_HoverHighlight.ActiveMove)
                {
                    this.m_HoverHighlight.ActiveMove = value;
                    EventHandler hoverMoveChanged = this.HoverMoveChanged;
                    if (hoverMoveChanged == null)
                    {
                        return;
                    }
                    hoverMoveChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raw pick result from PickMove for the hovered move; m_HoverMoveParam holds the same
        /// position converted to the curve's own parameter. It is updated only when a move is
        /// picked.
        /// </summary>
        public double HoverMoveProgress { get; private set; }

        /// <summary>
        /// Maps animation time to saved joint solutions and move end times; its Machine and
        /// Solutions are set again whenever the project's machine changes.
        /// </summary>
        public KeyframeCollection Keyframes { get; }

        /// <summary>
        /// Frame total from before the latest PrepareStart, never below 1; Start uses it to rescale
        /// the resume frame.
        /// </summary>
        public int LastTotalAnimationFrameNumber { get; protected set; }

        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>The project.</value>
        public Project Project { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether this instance is running.
        /// </summary>
        /// <value><c>true</c> if this instance is running; otherwise, <c>false</c>.</value>
        public bool Running { get; protected set; }

        /// <summary>
        /// Gets the total animation frames.
        /// </summary>
        /// <value>The total animation frames.</value>
        public int TotalAnimationFrameNumber { get; protected set; }

        /// <summary>
        /// Gets the total animation length.
        /// </summary>
        /// <value>The total animation length.</value>
        public double TotalAnimationLength
        {
            get
            {
                return this.Keyframes.TotalLength;
            }
        }

        /// <summary>
        /// Gets or sets the UI sync context used to post updates to the UI thread.
        /// </summary>
        /// <value>The UI context.</value>
        public SynchronizationContext UIContext { get; set; }
        /// <summary>
        /// When false, mouse moves still run but pick nothing, so the hover is cleared.
        /// </summary>
        public bool EnableMovePicking { get; set; } = true;
        /// <summary>
        /// Releases the resources of this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Occurs when receiving animation frame update.
        /// </summary>
        /// <param name="animationTick">The animation tick.</param>
        /// <exception cref="System.Exception">MachineAnimation needs UIContext set.</exception>
        public void OnAnimationUpdate(int animationTick)
        {
            // UIContext must be assigned before Start; otherwise the first tick throws here.
            if (this.UIContext == null)
            {
                throw new Exception("MachineAnimation needs UIContext set.");
            }
            // Ticks are deduplicated by the frame number passed in. Start sets the marker to -1,
            // so the first tick after it is always handled.
            if (this.m_LastHandledTick != animationTick)
            {
                // The settings are read again on every tick, so changes to color or width take
                // effect during playback.
                this.m_MoveHighlight.HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ActiveMoveHighlightWidth;
                this.m_MoveHighlight.Color = this.Project.CAMSettings.ToolpathSettings.ActiveMoveColor;
                this.m_HoverHighlight.HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightWidth;
                this.m_HoverHighlight.Color = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightColor;

                // update time according to frame
                this.m_CurrentAnimTime = (double)this.Project.Viewport.AnimationFrameNumber * 0.01 * this.m_Step;
                // Turning a frame into a time is the inverse of the setter: time = frame * 0.01 *
                // m_Step, so frame 4000 gives 2.5. pause becomes true when single-step mode
                // reaches the end of the active move.
                bool pause = false;
                // In single-step mode, a tick that overshoots the end of the active move is pulled
                // back to just past that end, and the viewport frame is rewound to match. Example
                // with m_Step 1/16: end time 3.0 and a tick at 3.05 give time 3.0001 and frame
                // (int)(3.0001 * 1600) = 4800. The 0.0001 offset stays inside the 0.001 end
                // tolerance checked in UpdateAnimationTarget.
                if (this.SingleStep && this.ActiveMove != null)
                {
                    double curveEndTime = this.Keyframes.GetEndTime(this.ActiveMove);
                    if (this.m_CurrentAnimTime > curveEndTime)
                    {
                        m_CurrentAnimTime = Math.Min(m_CurrentAnimTime, curveEndTime + 0.0001);
                        this.Project.Viewport.AnimationFrameNumber = (int)(m_CurrentAnimTime * 100.0 / this.m_Step);
                        pause = true;
                    }
                }
                // m_CurrentAnimFrame mirrors the viewport frame, possibly rewound above, so Pause
                // and Start resume from it.
                this.m_CurrentAnimFrame = this.Project.Viewport.AnimationFrameNumber;

                DateTime start = DateTime.Now;

                // Scene updates are posted to the UI context instead of running inline; the
                // Running check skips callbacks that arrive after a pause.
                this.UIContext.Post(d =>
                {
                    if (this.Running)
                    {
                        this.UpdateAnimationTarget(true);
                        EventHandler frameChanged = this.FrameChanged;
                        if (frameChanged == null)
                        {
                            return;
                        }
                        frameChanged(this, EventArgs.Empty);
                    }
                }, null);

                this.m_LastTick = start;
                this.m_LastHandledTick = animationTick;
                // Playback pauses one animation step before the last frame: with 3200 frames and a
                // step of 100 it pauses at frame 3100 or later. It also pauses when single-step
                // mode set pause. Pause is posted as well and is queued behind the target update.
                if (this.Project.Viewport.AnimationFrameNumber >= this.TotalAnimationFrameNumber - this.Project.Viewport.AnimationStep | pause)
                {
                    this.UIContext.Post(d => this.Pause(), null);
                }
                EventHandler animationTimeChanged = this.AnimationTimeChanged;
                if (animationTimeChanged == null)
                {
                    return;
                }
                animationTimeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Pauses this instance.
        /// </summary>
        public void Pause()
        {
            // Calling Pause while stopped does nothing, so Dispose and Reset may call it at any
            // time.
            if (!this.Running)
            {
                return;
            }
            // The frame reached is saved so that Start can resume from it, rescaled if the frame
            // total changed.
            this.m_CurrentAnimFrame = this.Project.Viewport.AnimationFrameNumber;
            this.UnregisterAnimationTick();
            this.Project.Viewport.StopAnimation();
            this.Project.RenderManager.SimMode = false;

            // Reset the animation bounding box.
            this.Project.Viewport.BoundingBox.OverrideSceneExtents = false;
            // Entities are regenerated before the bounding box is recomputed, and the resulting
            // extents are stored in m_BoxMin and m_BoxMax.
            this.Project.Viewport.RootBlock.Entities.Regen();
            this.Project.Viewport.UpdateBoundingBox();
            this.m_BoxMax = this.Project.Viewport.Entities.BoxMax;
            this.m_BoxMin = this.Project.Viewport.Entities.BoxMin;

            // Running is cleared last; posted callbacks check it and stop touching the scene.
            this.Running = false;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Delegates to HandleReset, which rewinds to time 0 and shows a message box if that
            // fails.
            this.HandleReset();
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public void Start()
        {
            // Errors from preparing or starting playback are logged at debug level only and are
            // not rethrown.
            try
            {
                this.PrepareStart();

                // adjust animation frame numbers, so that playback starts at the right frame.
                double relAnimTime = (double)this.m_CurrentAnimFrame / (double)this.LastTotalAnimationFrameNumber;
                // The resume frame keeps its relative position when the frame total changed.
                // Paused at 800 of 1600 frames with a new total of 3200, playback starts at 1600;
                // on the first start both totals match and the frame stays the same.
                this.Project.Viewport.AnimationFrameNumber = (int)(this.TotalAnimationFrameNumber * relAnimTime);

                // The step is taken again from AnimationSpeed before playback begins.
                this.Project.Viewport.AnimationStep = (int)(100.0 * this.AnimationSpeed);

                // start playback
                this.m_LastHandledTick = -1;
                // The tick handler is subscribed before StartAnimation, so the first tick reaches
                // OnAnimationUpdate.
                this.RegisterAnimationTick();
                // s_Interval is passed as the tick interval and the frame total as the animation
                // length; the same interval defines m_Step.
                this.Project.Viewport.StartAnimation(MachineAnimation.s_Interval, this.TotalAnimationFrameNumber);
            }
            catch (Exception exception)
            {
                Log.Debug("Message: {0}\r\nStackTrace: {1}", exception.Message, exception.StackTrace);
            }
        }

        /// <summary>
        /// Reads the screen DPI on both axes from a Graphics created for the zero window handle,
        /// and disposes the Graphics afterwards.
        /// </summary>
        private static float[] GetDpi()
        {
            float[] result;
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                float dpiX = graphics.DpiX;
                float dpiY = graphics.DpiY;
                result = new float[]
                {
                dpiX,
                dpiY
                };
            }
            return result;
        }

        /// <summary>
        /// Enables the hover tooltip once the timer fires, stops the timer so it fires once per
        /// start, and invalidates the viewport so the overlay is redrawn.
        /// </summary>
        private void M_DrawDirTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.m_DrawDirArrow = true;
            this.m_DrawDirTimer.Stop();
            this.Project.Viewport.Invalidate();
        }

        /// <summary>
        /// Keeps keyframe lookups tied to the project's current machine and move solutions.
        /// </summary>
        private void Project_MachineChanged(object sender, EventArgs e)
        {
            this.Keyframes.Machine = this.Project.Machine;
            this.Keyframes.Solutions = this.Project.MoveSolutions;
        }

        /// <summary>
        /// Passes the viewport's animation tick to OnAnimationUpdate with the current viewport
        /// frame; it is subscribed only between Start and Pause.
        /// </summary>
        private void Viewport_AnimationTimerTick(object sender, EventArgs e)
        {
            this.OnAnimationUpdate(this.Project.Viewport.AnimationFrameNumber);
        }
        /// <summary>
        /// The tooltip is drawn only when all of these hold: a move with a curve is hovered, the
        /// timer has fired since that hover began, hover info is enabled, and no other cursor text
        /// is set.
        /// </summary>
        private void Viewport_DrawingOverlay(object sender, DrawOverlayEventArgs e)
        {
            if (this.HoverMove == null || this.HoverMove.MoveCurve == null)
                return;

            if (!m_DrawDirArrow) return;

            // Null or empty text, which BuildMoveTooltipText returns when it fails, draws nothing.
            if (this.Project.CAMSettings.ToolpathSettings.ShowHoverInfo && CursorTextFree())
            {
                string text = BuildMoveTooltipText(this.HoverMove);
                if (!string.IsNullOrEmpty(text))
                    this.Project.Viewport.DrawOverlayTooltip(e.Params, text,
                        this.m_LastMousePos,
                        null,   // background: Eyeshot default
                        null);  // foreground: Eyeshot default
            }
        }

        /// <summary>
        /// True when nothing else (a measurement readout, a keyboard-mode HUD, …)
        /// has already claimed the cursor text. Eyeshot keeps one cursor string;
        /// first drawer wins.
        /// </summary>
        private bool CursorTextFree()
            => string.IsNullOrEmpty(this.Project.Viewport.MouseCursorText);

        /// <summary>
        /// Whether the host UI should speak German, based on CurrentUICulture.
        /// German on a German UI, English otherwise.
        /// </summary>
        private static bool UiIsGerman
        {
            get
            {
                // TwoLetterISOLanguageName is "de" for every German culture, such as de-DE or
                // de-CH, so all of them select the German labels.
                string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                return lang.Equals("de", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Builds the hover text line by line: move kind with rapid or feed, the point under the
        /// cursor, start and end in the controller's origin frame, feed rate, laser program and
        /// user attributes. Any exception is logged and yields null, so no tooltip is drawn.
        /// </summary>
        private string BuildMoveTooltipText(ACAMMove move)
        {
            if (move == null || move.MoveCurve == null) return null;

            try
            {
                bool de = UiIsGerman;
                var sb = new StringBuilder();

                // Kind + type line — the "what is this move" summary.
                string kind = move is ArcMove
                    ? (de ? "Kreisbogen" : "Arc")
                    : (de ? "Linear" : "Linear");
                string type = move.Rapid ? (de ? "Eilgang" : "Rapid") : (de ? "Vorschub" : "Feed");
                sb.AppendLine(kind + "  ·  " + type);

                // Where the picked point is. PointAt takes the curve parameter, so this is the
                // exact spot under the cursor rather than the move start.
                ICurve curve = move.MoveCurve;
                // The points are taken from the curve's local system into global coordinates with
                // the move's GlobalFrame. m_HoverMoveParam comes from the last mouse move that
                // picked a move.
                devDept.Geometry.Point3D p = move.GlobalFrame.ToGlobalPoint(curve.PointAt(this.m_HoverMoveParam));
                devDept.Geometry.Point3D s = move.GlobalFrame.ToGlobalPoint(curve.StartPoint);
                devDept.Geometry.Point3D e = move.GlobalFrame.ToGlobalPoint(curve.EndPoint);

                // Express the coordinates in the controller's origin frame instead of the absolute system coordinates.
                devDept.Geometry.Point3D pRel = p, sRel = s, eRel = e;
                // localState stays null when there is no active controller; the laser program then
                // resolves only from the move itself.
                MiteVex.LaserTools.CAM.States.State localState = null;
                var controller = this.Project.Machine != null ? this.Project.Machine.ActiveController : null;
                
                // Without a controller, or when the origin frame is null, the global coordinates
                // are shown unchanged.
                if (controller != null)
                {
                    localState = this.Project.StateManager.GetState(move);
                    MiteVex.LaserTools.Core.Geometry.Frame parentFrame = controller.GetGlobalOriginFrame(
                        controller.GetCurrentConfiguration(), localState);

                    if (parentFrame != null)
                    {
                        pRel = parentFrame.ToLocalPoint(p);
                        sRel = parentFrame.ToLocalPoint(s);
                        eRel = parentFrame.ToLocalPoint(e);
                    }
                }

                // F3 prints three decimals, so an X of 12.3456 shows as 12.346.
                sb.AppendLine($"{(de ? "Punkt" : "Point")}: X {pRel.X:F3}   Y {pRel.Y:F3}   Z {pRel.Z:F3}");
                sb.AppendLine($"{(de ? "Start" : "Start")}: X {sRel.X:F3}   Y {sRel.Y:F3}   Z {sRel.Z:F3}");
                sb.AppendLine($"{(de ? "Ende" : "End")}: X {eRel.X:F3}   Y {eRel.Y:F3}   Z {eRel.Z:F3}");
                // F0 rounds the feed rate to whole units, so 1234.6 shows as 1235.
                sb.AppendLine((de ? "Vorschub" : "Feed") + ": " + move.FeedRate.ToString("F0") + " mm/min");

                int lp = EffectiveLaserProgram(move, localState, out string lpSource);
                // A value of 0 from EffectiveLaserProgram means there is no program, so the row is
                // left out.
                if (lp > 0)
                    sb.AppendLine((de ? "Laserprogramm" : "Laser program") + ": " + lp + "  (" + lpSource + ")");

                // Real user attributes only; the laser program already has its own row.
                var eff = move.Data != null && move.Data.Attributes != null
                    ? move.Data.Attributes.EffectiveAttributes
                    : null;
                if (eff != null)
                {
                    foreach (var a in eff)
                    {
                        // Null attributes and null values are skipped; LaserProgram is left out
                        // because it already has its own row.
                        if (a == null || a.Value == null) continue;
                        if (string.Equals(a.InternalName, MachineAnimation.LaserProgramAttribute, StringComparison.Ordinal)) continue;
                        // Uses the internal name when no display name is set.
                        string display = string.IsNullOrEmpty(a.DisplayName) ? a.InternalName : a.DisplayName;
                        sb.AppendLine(display + ": " + MachineAnimation.FormatAttrValue(a.Value));
                    }
                }

                // TrimEnd removes the trailing newline added by the last AppendLine.
                return sb.ToString().TrimEnd();
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "BuildMoveTooltipText failed");
                return null;
            }
        }

        /// <summary>
        /// The laser program that is in effect for a move.
        /// A program set on the move itself overrides the one from the state.
        /// Returns 0 when there is none, which is how the row collapses.
        /// </summary>
        private int EffectiveLaserProgram(ACAMMove move, State state, out string source)
        {
            // source stays null whenever 0 is returned.
            source = null;
            try
            {
                // A move-level override wins.
                if (move.Data != null && move.Data.Attributes != null &&
                    move.Data.Attributes.Contains(MachineAnimation.LaserProgramAttribute, false))
                {
                    // The effective attribute value is converted with Convert.ToInt32. A value of
                    // 0 or less on the move does not win and falls through to the state. Example:
                    // move value 0 and state value 7 return 7 with the source "technology".
                    int lp = Convert.ToInt32(move.Data.Attributes.EffectiveAttributes[MachineAnimation.LaserProgramAttribute].Value);
                    if (lp > 0)
                    {
                        source = UiIsGerman ? "Move" : "move";
                        return lp;
                    }
                }

                // No usable move-level value → fall back to the state.
                if (state != null &&
                    state.TryGetVariable(MachineAnimation.LaserProgramAttribute, out Variant v) &&
                    v.Value != null)
                {
                    // The state variable is used only when it exists, is not null and converts to
                    // a positive number.
                    int lp = Convert.ToInt32(v.Value);
                    if (lp > 0)
                    {
                        source = UiIsGerman ? "Technologie" : "technology";
                        return lp;
                    }
                }
            }
            catch (Exception ex)
            {
                // Conversion failures, such as a non-numeric value, are logged, and the method
                // returns 0.
                Log.Debug(ex, "Could not resolve the laser program of a move for the hover tooltip.");
            }
            return 0;
        }

        /// <summary>
        /// Formats one attribute value for the hover tooltip — that is, rounds doubles to 3 digits.
        /// </summary>
        private static string FormatAttrValue(object v)
        {
            // "0.###" keeps up to three decimals and drops trailing zeros: 1.23456 gives "1.235",
            // 2.5 gives "2.5" and 3.0 gives "3".
            if (v is double d)
                return d.ToString("0.###");
            if (v is float f)
                return f.ToString("0.###");
            // Booleans are shown as Ja/Nein or Yes/No depending on the UI language.
            if (v is bool b)
                return b ? (UiIsGerman ? "Ja" : "Yes") : (UiIsGerman ? "Nein" : "No");
            // v is never null here, because the only caller skips null values.
            return v.ToString();
        }

        /// <summary>
        /// A double-click moves the playhead to the end of the hovered move through
        /// CurrentAnimationTime, which clamps the time and updates the frame and the machine pose.
        /// Any failure is reported to the user as an invalid toolpath.
        /// </summary>
        private void Viewport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.m_HoverHighlight.ActiveMove != null)
                {
                    this.CurrentAnimationTime = this.Keyframes.GetEndTime(this.m_HoverHighlight.ActiveMove);
                    this.Project.Viewport.Entities.Regen();
                }

            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Toolpath seems to be invalid. Please recalculate toolpaths.");
                XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, "Toolpath seems to be invalid. Please recalculate toolpaths.", "Simulation error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Viewport_MouseMoved(object sender, MouseEventArgs e)
        {
            // Keep the last mouse position so the overlay tooltip can sit next to the cursor.
            this.m_LastMousePos = e.Location;

            // Hover picking runs only in action mode None. Every other mode returns early and
            // leaves the current hover and highlights unchanged.
            if (this.Project.Viewport.ActionMode == actionType.SelectVisibleByPick)
            {
                return;
            }
            if (this.Project.Viewport.ActionMode == actionType.SelectByPick)
            {
                return;
            }
            if (this.Project.Viewport.ActionMode == actionType.SelectVisibleByBox)
            {
                return;
            }
            if (this.Project.Viewport.ActionMode == actionType.SelectByBox)
            {
                return;
            }
            if (this.Project.Viewport.ActionMode != actionType.None)
            {
                return;
            }
            ACAMMove activeMove = null;
            // NaN stands for "no pick" and is passed to SetHoverMove together with a null move.
            double param = double.NaN;

            if (this.EnableMovePicking)
            {
                // Refresh the colors and widths of the active and the hover highlight.
                this.m_MoveHighlight.HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ActiveMoveHighlightWidth;
                this.m_MoveHighlight.Color = this.Project.CAMSettings.ToolpathSettings.ActiveMoveColor;
                this.m_HoverHighlight.HighlightLineWeight = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightWidth;
                this.m_HoverHighlight.Color = this.Project.CAMSettings.ToolpathSettings.ToolpathHighlightColor;

                // raycast into the scene
                Line pickingRay = this.Project.Viewport.GetPickingRay(e.Location);
                // The ray direction is copied into a new vector and normalized before being passed
                // to PickMove.
                Vector3D rayDir = new Vector3D(pickingRay.Direction.X, pickingRay.Direction.Y, pickingRay.Direction.Z);
                rayDir.Normalize();
                Line line2;
                activeMove = this.Project.RenderManager.PickMove(pickingRay.StartPoint, rayDir, 1.0, out line2, out param);
            }

            if (activeMove != null)
            {
                // The pick result is converted into the curve's own parameter for PointAt in the
                // tooltip, while HoverMoveProgress keeps the raw value; both keep their previous
                // values when nothing is picked.
                this.m_HoverMoveParam = activeMove.MoveCurve.Domain.ParameterAt(param);
                this.HoverMoveProgress = param;
            }

            // Redraw-arrow timer: restart it whenever a different move comes under the cursor.
            if (!ReferenceEquals(this.HoverMove, activeMove) && activeMove != null)
            {
                // The tooltip stays hidden until the 500 ms timer fires again for the newly
                // hovered move; moving off all moves neither hides it nor starts the timer.
                this.m_DrawDirArrow = false;
                this.m_DrawDirTimer.Start();
            }

            // Setting HoverMove updates the hover highlight and raises HoverMoveChanged only on a
            // change; the render manager receives the pick on every call.
            this.HoverMove = activeMove;

            this.Project.RenderManager.SetHoverMove(activeMove, param);
        }

        /// <summary>
        /// Runs only once. It stops playback, stops and releases the timer, detaches every handler
        /// the constructor attached, disposes the keyframes and drops the move references. Errors
        /// from Pause and from stopping the timer are swallowed so the rest of the cleanup still
        /// runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.m_Disposed)
            {
                if (disposing)
                {
                    try
                    {
                        this.Pause();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.m_DrawDirTimer?.Stop();
                    }
                    catch
                    {
                    }
                    this.m_DrawDirTimer.Elapsed -= this.M_DrawDirTimer_Elapsed;
                    this.m_DrawDirTimer.Dispose();
                    this.m_DrawDirTimer = null;
                    this.Project.Viewport.MouseMoved -= this.Viewport_MouseMoved;
                    this.Project.Viewport.MouseDoubleClick -= this.Viewport_MouseDoubleClick;
                    this.Project.Viewport.DrawingOverlay -= this.Viewport_DrawingOverlay;
                    this.Project.MachineChanged -= this.Project_MachineChanged;
                    this.Keyframes?.Dispose();
                    this.m_ActiveMove = null;
                    // After this, HoverMove returns null.
                    this.m_HoverHighlight = null;
                }
                this.m_Disposed = true;
            }
        }

        /// <summary>
        /// Stops playback and rewinds the playhead to 0. It then resets the first material
        /// deposition feature to the start of its first used move, clears the active highlight and
        /// leaves render sim mode off. Failures are logged and shown in a message box.
        /// </summary>
        protected void HandleReset()
        {
            try
            {
                this.Pause();
                // Setting the time through the property also moves the viewport frame to 0 and
                // updates the machine pose.
                this.CurrentAnimationTime = 0.0;
                MaterialDeposition materialDeposition = Enumerable.FirstOrDefault<AFeature>(this.Project.Features, (AFeature f) => f is MaterialDeposition) as MaterialDeposition;
                if (materialDeposition != null)
                {
                    // FirstOrDefault passes null when the deposition has no used moves.
                    materialDeposition.SetProgress(Enumerable.FirstOrDefault<ACAMMove>(materialDeposition.AllUsedMoves), 0.0);
                }
                this.m_MoveHighlight.ActiveMove = null;
                // SimMode is forced to true before being set to false, so the last assignment
                // always changes it from true to false.
                if (!this.Project.RenderManager.SimMode)
                {
                    this.Project.RenderManager.SimMode = true;
                }
                this.Project.RenderManager.SimMode = false;
                this.Project.Viewport.Entities.Regen();
                this.Running = false;
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Simulation reset failed.");
                XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, "Simulation reset failed.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        protected void PrepareStart()
        {
            // When the playhead is within 0.01 of the end, starting first rewinds through Reset,
            // so pressing play at the end replays from the beginning.
            if (this.m_CurrentAnimTime >= this.Keyframes.TotalLength - 0.01)
            {
                this.Reset();
            }
            this.Project.RenderManager.SimMode = true;
            // Keeps the previous total before it is recomputed, for the rescale in Start; on the
            // first start the new total is used, so no rescale happens.
            this.LastTotalAnimationFrameNumber = Math.Max(1, this.TotalAnimationFrameNumber > 0 ? this.TotalAnimationFrameNumber : (int)(100.0 * this.TotalAnimationLength / this.m_Step));
            // Frame total = 100 * length / m_Step; with m_Step 1/16, a path 10 units long gives
            // 16000 frames. The Math.Max(1, ...) above keeps the division in Start from hitting
            // zero for an empty path.
            this.TotalAnimationFrameNumber = (int)(100.0 * this.TotalAnimationLength / this.m_Step);
            // Reset clears the active highlight; it is restored here when highlighting is enabled.
            if (this.ActiveMoveHighlight)
            {
                this.m_MoveHighlight.ActiveMove = this.ActiveMove;
            }
            this.Running = true;
        }

        /// <summary>
        /// Registers the animation tick of the viewport. The registration is tracked via a flag
        /// and skipped when it is already registered or when there is no viewport.
        /// </summary>
        protected void RegisterAnimationTick()
        {
            // A second += would run OnAnimationUpdate twice per tick; the flag keeps the
            // subscription single.
            if (this.m_AnimationTickRegistered ||
                this.Project == null ||
                this.Project.Viewport == null)
                return;

            this.m_AnimationTickRegistered = true;
            this.Project.Viewport.AnimationTimerTick += this.Viewport_AnimationTimerTick;
        }

        /// <summary>
        /// Unregisters the tick if it's currently registered. Bails silently otherwise,
        /// so Pause() can always call it without worrying about whether
        /// Start() ever ran on this MachineAnimation instance.
        /// </summary>
        protected void UnregisterAnimationTick()
        {
            if (!this.m_AnimationTickRegistered ||
                this.Project == null ||
                this.Project.Viewport == null)
                return;

            this.m_AnimationTickRegistered = false;
            this.Project.Viewport.AnimationTimerTick -= this.Viewport_AnimationTimerTick;
        }

        /// <summary>
        /// Moves the machine to the playhead time and syncs everything derived from it; invalidate
        /// adds the model update, collision check and redraw. It is called from the
        /// CurrentAnimationTime setter and from the posted tick callback, and it logs exceptions
        /// instead of rethrowing them.
        /// </summary>
        protected void UpdateAnimationTarget(bool invalidate)
        {
            if (this.Project == null || this.Project.Machine == null)
                return;

            try
            {
                Stopwatch watch = new Stopwatch();
                watch.Start();

                // auto-advance axes during traversing moves
                CAMNodeSolution sol = this.Keyframes.GetConfigAtTime(m_CurrentAnimTime);

                // A null solution clears the active move, and the initial state is then used
                // below.
                if (sol != null)
                {
                    // apply saved solution
                    sol.JointConfiguration.Apply();

                    //single step mode: pause playback at transition between moves
                    if (this.SingleStep && this.ActiveMove == sol.Node)
                    {
                        double curveEndTime = this.Keyframes.GetEndTime(this.ActiveMove);
                        // The end of a move counts as reached within 0.001. ActiveMove then
                        // advances to the next node in MoveSolutions.NodeList unless it is the
                        // last one, and playback pauses before the rest of the update runs.
                        if (Math.Abs(curveEndTime-m_CurrentAnimTime) < 0.001)
                        {
                            int index = this.Project.MoveSolutions.NodeList.IndexOf(this.ActiveMove);
                            if (index != -1 && index < this.Project.MoveSolutions.NodeList.Count-1)
                            {
                                this.ActiveMove = this.Project.MoveSolutions.NodeList[index + 1] as ACAMMove;
                            }
                            this.Pause();
                            return;
                        }
                    }

                    this.ActiveMove = sol.Node as ACAMMove;
                    if (this.ActiveMove != null)
                    {
                        // Progress is normalized by the curve domain: a domain of 2..6 with
                        // CurveParam 3 gives (3 - 2) / 4 = 0.25.
                        this.CurrentProgressOnMove = (sol.CurveParam - this.ActiveMove.MoveCurve.Domain.t0) / (this.ActiveMove.MoveCurve.Domain.t1 - this.ActiveMove.MoveCurve.Domain.t0);
                    }
                    else
                    {
                        this.CurrentProgressOnMove = double.NaN;
                    }
                }
                else
                {
                    this.ActiveMove = null;

                }
                
                State st = null;
                // Without an active move the initial state is used, so the origin follows the
                // initial state.
                if (this.ActiveMove == null)
                {
                    st = this.Project.StateManager.InitialState;
                }
                else
                    st = this.Project.StateManager.GetState(this.ActiveMove);

                 if (st != null)
                    this.Project.UpdateOrigin(st);

                
                // set progress on the material deposition
                var dep = Enumerable.FirstOrDefault(this.Project.Features, f => f is MaterialDeposition) as MaterialDeposition;
                // Deposition progress is updated at most once per 100 ms of wall-clock time; a
                // call 40 ms after the last update leaves the deposition unchanged.
                if (dep != null && dep.Enabled)
                {
                    if ((DateTime.Now - m_LastDepositionUpdate).TotalMilliseconds > 100)
                    {
                        dep.SetProgress(this.ActiveMove, this.CurrentProgressOnMove);
                        m_LastDepositionUpdate = DateTime.Now;
                    }
                }

                // apply additional corrections first before fixing view on end ...
                if (FixViewToTCP)
                {
                    try
                    {
                        Point3D camPos = this.Project.Viewport.ActiveViewport.Camera.Location;
                        Point3D nextPos = this.Project.Machine.ToolAttachment.GetGlobalTCPFrame().Root;

                        // Camera animation is switched off so the camera changes at once on every
                        // update. The camera keeps its location and only turns to face the root of
                        // the tool center point frame; errors are ignored.
                        this.Project.Viewport.AnimateCamera = false;
                        this.Project.Viewport.CameraChangedFrequency = 10;
                        this.Project.Viewport.ActiveViewport.OrientCamera(camPos, nextPos);
                    }
                    catch
                    {
                    }
                }

                watch.Stop();

                // update move arrows
                this.Project.RenderManager.ActiveMove = this.ActiveMove;

                if (invalidate)
                {
                    this.Project.Machine.ModelFeature?.Update();

                    // The collision check runs on every invalidating update, including scrubbing
                    // while paused, but pauses playback only while Running.
                    bool collides = this.Project.CheckForCollision(true, true, false, out List<AFeature[]> collision, false);

                    this.Project.Viewport.Invalidate();

                    // Stop playback as soon as a collision is reported.
                    if (collides && this.Running)
                    {
                        this.Pause();
                    }
                }

            }
            catch (Exception e)
            {
                Log.Error("Could not update animation target: \r\n" + e.Message + "\r\n\r\n" + e.StackTrace);
            }
        }
        /// <summary>
        /// Counts the instances created in this process; each instance stores its own number in
        /// m_Counter.
        /// </summary>
        private static int s_Count = 0;
        private int m_Counter;
        /// <summary>
        /// Tick interval passed to StartAnimation; m_Step = 1 / s_Interval, so 16 gives 0.0625 time
        /// units per 100 frames.
        /// </summary>
        private static int s_Interval = 16;
        /// <summary>
        /// Used as the move attribute key and as the state variable name, and left out of the
        /// tooltip's attribute rows.
        /// </summary>
        private const string LaserProgramAttribute = "LaserProgram";
        /// <summary>
        /// Controls whether the hover tooltip is drawn; it is false right after a new move is
        /// hovered until the timer fires.
        /// </summary>
        private bool m_DrawDirArrow;
        private float[] m_DPI;
        /// <summary>
        /// Current animation frame, kept in sync with the viewport's frame number and the playhead time.
        /// </summary>
        private int m_CurrentAnimFrame;
        /// <summary>
        /// Tracks whether this instance is subscribed to the viewport's AnimationTimerTick,
        /// so Start()/Pause() keep subscribe/unsubscribe balanced.
        /// </summary>
        private bool m_AnimationTickRegistered;
        /// <summary>
        /// Persistent playhead time (0..TotalAnimationLength).
        /// </summary>
        private double m_CurrentAnimTime;
        /// <summary>
        /// The move currently played back.
        /// </summary>
        private ACAMMove m_ActiveMove;
        /// <summary>
        /// The min coordinate values of the viewport.
        /// </summary>
        private Point3D m_BoxMin;
        /// <summary>
        /// The max coordinate values of the viewport.
        /// </summary>
        private Point3D m_BoxMax;
        private MoveHighlight m_MoveHighlight;
        private MoveHighlight m_HoverHighlight;
        /// <summary> Curve parameter of the point under the cursor on the hovered move —
        /// lets PointAt give the hover tooltip the exact point under the cursor. </summary>
        private double m_HoverMoveParam;
        /// <summary> Last known mouse position — fed to the overlay drawer
        /// so the tooltip sits next to the cursor. </summary>
        private System.Drawing.Point m_LastMousePos;
        /// <summary>
        /// Fires once per start in practice: its Elapsed handler stops it, and it is started again
        /// for each newly hovered move.
        /// </summary>
        private System.Timers.Timer m_DrawDirTimer = new System.Timers.Timer(500.0);
        private double m_AnimSpeed = 1.0;
        /// <summary>
        /// Start of the 100 ms deposition interval; MinValue makes the first update run at once.
        /// </summary>
        private DateTime m_LastDepositionUpdate = DateTime.MinValue;
        private DateTime m_LastTick = DateTime.MinValue;
        /// <summary>
        /// -1 never equals a real frame, so the first tick after Start is handled.
        /// </summary>
        private int m_LastHandledTick = -1;
        /// <summary>
        /// Time units per 100 frames: frame = time * 100 / m_Step, and time = frame * 0.01 *
        /// m_Step.
        /// </summary>
        private double m_Step = 1.0 / (double)MachineAnimation.s_Interval;
        private bool m_ActiveMoveHighlight;
        private bool m_Disposed;
    }

    /// <summary>
    /// A work unit whose DoWork shows a continuous "Working" progress animation and stops it in
    /// finally. On completion it can start the animation, and on failure it shows the recorded
    /// exception message.
    /// </summary>
    public class AnimationInitWorkload : WorkUnit
    {
        public AnimationInitWorkload(MachineAnimation anim, bool autoStart)
        {
            m_Animation = anim;
            m_AutoStart = autoStart;
        }

        private MachineAnimation m_Animation;
        private bool m_AutoStart;
        /// <summary>
        /// Set by DoWork before rethrowing, so that WorkFailed can show its message.
        /// </summary>
        private Exception m_Exception;

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                this.StartContinuousAnimation("Working", progress, new string[0]);
                return;
            }
            catch (Exception ex)
            {
                this.m_Exception = ex;
                throw;
            }
            finally
            {
                // The progress animation is stopped whether DoWork returns or throws.
                this.StopContinuousAnimation(progress);
            }
        }

        public override void WorkCancelled(object environment)
        {
            base.WorkCancelled(environment);
            
        }

        public override void WorkCompleted(object environment)
        {
            base.WorkCompleted(environment);
                 //auto-start animation after kinematic caching
            if (m_AutoStart)
                try
                {
                    m_Animation.Start();
                }
                catch
                {
                }
        }

        public override void WorkFailed(object environment)
        {
            base.WorkFailed(environment);
            // Without a recorded exception, a generic unknown-error message is shown.
            MessageBox.Show(this.m_Exception != null ? String.Format("Berechnung der Maschinen-Animation fehlgeschlagen: {0}", this.m_Exception.Message) : "Unbekannter Fehler.");
        }
    }
}
