/*
 * A DevExpress user control that drives the active project's toolpath animation and shows its
 * state. Setting App subscribes to document activation, which assigns Project; the Project setter
 * picks the MoveSolutions collection and wires animation-time and machine-change events. Solver
 * progress events start a 25 ms timer whose Elapsed handler posts UpdateSolverProgress to the UI
 * context, so a burst of events yields one refresh; that refresh then runs UpdateTime and SetTime,
 * which post the time bar and label updates. Times on the time bar are held in hundredths of a
 * second: SetTime multiplies by 100 and the mouse handlers multiply by 0.01.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;



namespace MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers
{
    public partial class DockContainerSimulationControl : XtraUserControl
    {
        #region - master - 

        /// <summary>
        /// The timer starts null, so the first solver progress event makes StartEventTimer create
        /// one.
        /// </summary>
        public DockContainerSimulationControl()
        {
            InitializeComponent();
            m_Timer = null;
        }

        /// <summary>
        /// Non-null while a solver refresh is pending. StartEventTimer returns early while it is
        /// set, and KillEventTimer clears it before the posted refresh runs.
        /// </summary>
        private System.Timers.Timer m_Timer;
        /// <summary>
        /// Set on mouse down over the time bar and cleared on mouse up; MouseMove seeks only while
        /// it is true.
        /// </summary>
        private bool m_DraggingProgressBar;
        /// <summary>
        /// Time of the last applied seek, used by MouseMove to apply a seek only after more than 15
        /// ms have passed.
        /// </summary>
        private DateTime m_LastDrag;

        #endregion

        #region - p r o p e r t i e s -

        /// <summary>
        /// The setter unsubscribes from the old app before storing the new one. The project comes
        /// from LaserToolsApp.Instance.ActiveProject, not from the assigned value.
        /// </summary>
        public IApplication App
        {
            get { return m_App; }
            set
            {
                UnregisterAppEvents();
                m_App = value;
                Project = LaserToolsApp.Instance.ActiveProject;
                RegisterAppEvents();
            }
        }
        private IApplication m_App;

        /// <summary>
        /// Assigned only when a non-null project is set, so setting Project to null leaves the
        /// previous viewport here.
        /// </summary>
        private DocumentModel m_Viewport;

        /// <summary>
        /// Moves the ProgressChanged subscription from the old collection to the new one, then
        /// refreshes the solver bar at once so it matches the new collection before any progress
        /// event arrives. Null is accepted and shows 0 of 100.
        /// </summary>
        public SolutionCollection MoveSolutions
        {
            get { return m_MoveSolutions; }
            set
            {
                UnregisterSolverEvents();
                m_MoveSolutions = value;
                RegisterSolverEvents();
                UpdateSolverProgress();
            }
        }
        private CAM.Simulation.SolutionCollection m_MoveSolutions;

        /// <summary>
        /// Order matters: old handlers are detached before the field changes, the check items are
        /// synced from the new project, and events are attached again before UpdateTime reads the
        /// animation. Because m_Project is already assigned when Checked and the spin value are
        /// set, any change event this raises writes the same value back to the project.
        /// </summary>
        public Project Project
        {
            get { return m_Project; }
            set
            {
                UnregisterProjectEvents();
                m_Project = value;

                if (m_Project != null)
                {
                    m_Viewport = m_Project.Viewport;
                }

                // Solutions are used only when a machine with an active controller exists.
                // M_Project_MachineChanged applies the same rule.
                if (m_Project == null || m_Project.Machine == null
                    || m_Project.Machine.ActiveController == null)
                    MoveSolutions = null;
                else
                    MoveSolutions = m_Project.MoveSolutions;

                if (m_Project != null)
                {
                    m_BCICollisionCheck.Checked = m_Project.PerformCollisionDetection;
                    if (m_Project.Animation != null)
                        m_BCIHighlightActiveMove.Checked = m_Project.Animation.ActiveMoveHighlight;
                    if (m_Project.Machine != null)
                        _ = LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.ToolTipDiameter;
                }

                RegisterProjectEvents();
                UpdateTime();
            }
        }
        private Project m_Project;

        #endregion

        #region - m e t h o d s -

        /// <summary>
        /// Refreshes the time bar and label. SetTime posts the control changes to the UI context.
        /// </summary>
        private void Animation_AnimationTimeChanged(object sender, EventArgs e)
        {
            UpdateTime();
        }

        /// <summary>
        /// Gets the progressbar value based on the mouse location.
        /// </summary>
        /// <param name="mouse_location">mouse location.</param>
        /// <returns>Returns the progressbar time value based on x axis mouse location only.</returns>
        private int GetProgressBarValueForMouseLocation(Point mouse_location)
        {
            Point mouseLoc = PointToClient(mouse_location);
            int mouseX = mouse_location.X;
            int progressBarLeft = m_ProgressBarTime.Left;
            // The location from MouseEventArgs is relative to the bar, so X divided by width is
            // the fraction along it, clamped to 0..1. Example: width 500, X 125, Minimum 0,
            // Maximum 1200 give 0.25 and 300, which is 3.00 s.
            double percent = (double)mouse_location.X / (double)m_ProgressBarTime.Width;
            // limit within bounds:
            percent = Math.Max(0.0, Math.Min(percent, 1.0));
            // Linear interpolation between Minimum and Maximum; the cast to int truncates toward
            // zero.
            return (int)((1.0 - percent) * m_ProgressBarTime.Properties.Minimum + (percent) * m_ProgressBarTime.Properties.Maximum);
        }

        /// <summary>
        /// Checks for null again under the lock and detaches the handler before disposing. Setting
        /// the field to null lets the next progress event start a new timer. Exceptions are logged
        /// at debug level and swallowed.
        /// </summary>
        private void KillEventTimer()
        {
            try
            {
                if (m_Timer != null)
                {
                    lock (m_Timer)
                    {
                        if (m_Timer != null)
                        {
                            m_Timer.Elapsed -= M_Timer_Elapsed;
                            m_Timer.Dispose();
                            m_Timer = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Debug(ex, $"access problem while killing event timer.");
            }
        }

        /// <summary>
        /// A null document, or a definition that is not a Project, sets Project to null. That
        /// clears the solutions and shows a time of zero.
        /// </summary>
        private void M_App_DocumentActivate(object sender, DocumentEventArgs e)
        {
            Project = e.Doc?.Definition as Project;
        }

        private void m_BCICollisionCheck_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The check state is only written when a project is set.
            if (m_Project != null)
                m_Project.PerformCollisionDetection = m_BCICollisionCheck.Checked;
        }

        /// <summary>
        /// Does nothing when no project or animation is set.
        /// </summary>
        private void m_BCIHighlightActiveMove_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_Project != null && m_Project.Animation != null)
                m_Project.Animation.ActiveMoveHighlight = m_BCIHighlightActiveMove.Checked;
        }

        /// <summary>
        /// Needs a project with a machine. It regenerates the root block's entities and invalidates
        /// the viewport, so the scene is redrawn after the toggle.
        /// </summary>
        private void m_BCIShowToolTip_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_Project != null
                && m_Project.Machine != null)
            {
                _ = LaserToolsApp.Instance.Settings.CAMSettings.ToolpathSettings.ToolTipDiameter;
                bool showtooltip = m_BCIShowToolTip.Checked;


                m_Project.Viewport.RootBlock.Entities.Regen();
                m_Project.Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Pause only acts while the animation is running; it does not resume a paused animation.
        /// </summary>
        private void M_ButtonPause_Click(object sender, EventArgs e)
        {
            if (Project == null
                || Project.Animation == null)
                return;

            if (Project.Animation.Running)
            {
                Project.Animation.Pause();
            }
        }

        private void M_ButtonReset_Click(object sender, EventArgs e)
        {
            if (Project == null
                || Project.Animation == null)
                return;
            Project.Animation.Reset();
        }

        private void M_ButtonStart_Click(object sender, EventArgs e)
        {
            if (Project == null
                || Project.Animation == null)
                return;

            Project.Animation.Start();
        }

        /// <summary>
        /// Seeks at once to the clicked point, with the value in hundredths converted to seconds.
        /// If the animation is not running, the viewport animation is started with argument 16 so
        /// the scene updates during the drag; MouseUp stops it again.
        /// </summary>
        private void M_ProgressBarTime_MouseDown(object sender, MouseEventArgs e)
        {
            if (Project == null
                || Project.Animation == null)
                return;

            m_DraggingProgressBar = true;
            m_LastDrag = DateTime.Now;
            int value = GetProgressBarValueForMouseLocation(e.Location);
            m_ProgressBarTime.EditValue = value;

            m_ProgressBarTime.Invalidate();

            Project.Animation.CurrentAnimationTime = value * 0.01;
            if (!Project.Animation.Running)
            {
                Project.Viewport.StartAnimation(16);
            }
        }

        private void M_ProgressBarTime_MouseLeave(object sender, EventArgs e)
        {
            if (m_DraggingProgressBar)
            {
                m_DraggingProgressBar = false;

                if (!Project.Animation.Running)
                {
                    Project.Viewport.StopAnimation();
                    Project.Viewport.Entities.Regen();
                }
            }
        }

        private void M_ProgressBarTime_MouseMove(object sender, MouseEventArgs e)
        {
            var value = GetProgressBarValueForMouseLocation(e.Location);
            double time_value = value * 0.01;
            // The tooltip is updated on every move, even when not dragging. A bar value of 300
            // shows "3.00s".
            m_ProgressBarTime.ToolTip = string.Format("{0:F2}s", time_value);
            if (!m_DraggingProgressBar)
                return;
            DateTime now = DateTime.Now;
            // Throttles seeks during a drag. Refresh repaints the bar at once, while Invalidate
            // would only queue the repaint.
            if ((now - m_LastDrag).TotalMilliseconds > 15)
            {
                m_ProgressBarTime.EditValue = value;

                Project.Animation.CurrentAnimationTime = time_value;
                m_ProgressBarTime.Refresh();
                ACAMMove moveAnimatible = Project.Animation.ActiveMove;
                if (moveAnimatible != null)
                    _ = moveAnimatible.GetParent<CAM.Operations.AOperation>();
                m_LastDrag = now;
            }
        }

        private void M_ProgressBarTime_MouseUp(object sender, MouseEventArgs e)
        {
            // The flag is cleared before the null check, so releasing the mouse always ends a
            // drag.
            m_DraggingProgressBar = false;

            if (Project == null
                || Project.Animation == null)
                return;

            // Only a paused or stopped animation has its viewport loop stopped and its entities
            // regenerated; a running animation keeps drawing itself.
            if (!Project.Animation.Running)
            {
                Project.Viewport.StopAnimation();
                Project.Viewport.Entities.Regen();
            }
        }

        /// <summary>
        /// Re-applies the machine and controller rule, because a new machine can add or remove the
        /// active controller.
        /// </summary>
        private void M_Project_MachineChanged(object sender, EventArgs e)
        {
            {
                if (m_Project == null || m_Project.Machine == null
                    || m_Project.Machine.ActiveController == null)
                    MoveSolutions = null;
                else
                    MoveSolutions = m_Project.MoveSolutions;

                UpdateSolverProgress();
            }
        }

        private void M_SpinEditAnimRate_ValueChanged(object sender, EventArgs e)
        {
            if (m_Project != null && m_Project.Animation != null)
            {
                // The designer limits the value to 0.001..1000, in steps of 0.1, shown with two
                // decimals. The decimal is converted to double for the animation.
                m_Project.Animation.AnimationSpeed = Convert.ToDouble(m_SpinEditAnimRate.Value);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Killing the timer first makes it fire only once, and the
        /// control update is posted to m_App.UIContext, so App must be set.
        /// </summary>
        private void M_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            KillEventTimer();
            // call update in main UI thread
            m_App.UIContext.Post(d =>
            {
                UpdateSolverProgress();
            }, null);
        }

        private void MoveSolutions_ProgressChanged(object sender, SolverProgressEventArgs e)
        {
            // Progress events can come in bursts; the timer merges them into one UI refresh.
            StartEventTimer();
        }

        private void RegisterAppEvents()
        {
            if (m_App == null)
                return;

            m_App.DocumentActivate += M_App_DocumentActivate;
        }

        /// <summary>
        /// Setting the spin value here shows the animation's current speed. Each Register method
        /// has a matching Unregister that the setters call on the old object first, keeping one
        /// subscription per object.
        /// </summary>
        private void RegisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.Animation != null)
            {
                m_Project.Animation.AnimationTimeChanged += Animation_AnimationTimeChanged;
                m_SpinEditAnimRate.Value = (decimal)m_Project.Animation.AnimationSpeed;


            }

            m_Project.MachineChanged += M_Project_MachineChanged;
        }

        private void RegisterSolverEvents()
        {
            if (m_MoveSolutions == null)
                return;

            m_MoveSolutions.ProgressChanged += MoveSolutions_ProgressChanged;
        }

        /// <summary>
        /// Returns without any change while there is no main window. Example: current 3.456 and
        /// total 12 give Maximum 1200, value 345 after truncation, and the label "3.46s".
        /// </summary>
        private void SetTime(double current, double total)
        {
            if (LaserToolsApp.Instance.MainWindow == null)
                return;

            LaserToolsApp.Instance.UIContext.Post(d =>
            {

                m_ProgressBarTime.Properties.Maximum = (int)(total * 100);
                m_ProgressBarTime.EditValue = (int)(current * 100);
                m_LabelCurrentTime.Text = $"{current:F2}s";
            }, null);
        }

        /// <summary>
        /// Only one timer exists at a time. Its 25 ms interval sets how long progress events are
        /// collected before the bar refreshes.
        /// </summary>
        private void StartEventTimer()
        {
            if (m_Timer != null)
                return;

            m_Timer = new System.Timers.Timer(25);
            m_Timer.Elapsed += M_Timer_Elapsed;
            m_Timer.Start();
        }

        private void UnregisterAppEvents()
        {
            if (m_App == null)
                return;

            m_App.DocumentActivate -= M_App_DocumentActivate;
        }

        private void UnregisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.Animation != null)
            {
                m_Project.Animation.AnimationTimeChanged -= Animation_AnimationTimeChanged;
            }

            m_Project.MachineChanged -= M_Project_MachineChanged;
        }

        private void UnregisterSolverEvents()
        {
            if (m_MoveSolutions == null)
                return;

            m_MoveSolutions.ProgressChanged -= MoveSolutions_ProgressChanged;
        }
        /// <summary>
        /// With an animation, the solver bar is in hundredths of seconds: 5 s solved of a 12.5 s
        /// total gives 500 of 1250. Without an animation it uses node counts, and without solutions
        /// it shows 0 of 100.
        /// </summary>
        private void UpdateSolverProgress()
        {
            int total = 100;
            int solved = 0;
            if (m_MoveSolutions != null)
            {
                if (Project != null && Project.Animation != null)
                {
                    total = (int)(Project.Animation.TotalAnimationLength * 100);
                    solved = (int)(Project.Animation.Keyframes.CurrentSolutionLength * 100);
                }
                else
                {
                    total = m_MoveSolutions.TotalNodes;
                    solved = m_MoveSolutions.SolvedNodes;
                }
            }

            m_ProgressBarSolver.Properties.Maximum = total;
            m_ProgressBarSolver.EditValue = solved;

            UpdateTime();
        }
        /// <summary>
        /// With no project or animation, the bar is set to 0 of 0 and the label reads "0.00s".
        /// </summary>
        private void UpdateTime()
        {
            if (Project == null
                || Project.Animation == null)
            {
                SetTime(0, 0);
            }
            else
            {
                SetTime(Project.Animation.CurrentAnimationTime, Project.Animation.TotalAnimationLength);
            }
        }

        /// <summary>
        /// Does nothing when no project or animation is set.
        /// </summary>
        private void m_CheckSingleStep_CheckedChanged(object sender, EventArgs e)
        {
            if (Project != null && Project.Animation != null)
            {
                Project.Animation.SingleStep = m_CheckSingleStep.Checked;
            }
        }

        /// <summary>
        /// Finds the active move in NodeList and returns if it is missing or is the last node. It
        /// scans forward for the next ACAMMove, skipping nodes of other types, and seeks to that
        /// move's keyframe end time.
        /// </summary>
        private void m_ButtonNext_Click(object sender, EventArgs e)
        {
            if (Project == null || Project.Animation == null || Project.Animation.ActiveMove == null) return;

            int currentIndex = Project.MoveSolutions.NodeList.IndexOf(Project.Animation.ActiveMove);
            if (currentIndex < 0 || currentIndex >= Project.MoveSolutions.NodeList.Count - 1) return;

            ACAMMove nextMove = null;
            for (int i = currentIndex + 1; i < Project.MoveSolutions.NodeList.Count; i++)
            {
                if (Project.MoveSolutions.NodeList[i] is ACAMMove move)
                {
                    nextMove = move;
                    break;
                }
            }

            if (nextMove == null) return;

            double endTime = Project.Animation.Keyframes.GetEndTime(nextMove);
            Project.Animation.CurrentAnimationTime = endTime;

            // When not running, the viewport animation is started and stopped at once and the
            // entities are regenerated. The view shows the new time, and the animation loop is
            // left stopped.
            if (!Project.Animation.Running)
            {
                Project.Viewport.StartAnimation(16);
                Project.Viewport.StopAnimation();
                Project.Viewport.Entities.Regen();
            }
        }

        /// <summary>
        /// Mirrors m_ButtonNext_Click going backward. An index of 0 or less covers both "not found"
        /// (-1) and the first node.
        /// </summary>
        private void m_ButtonPrevious_Click(object sender, EventArgs e)
        {
            if (Project == null || Project.Animation == null || Project.Animation.ActiveMove == null) return;

            int currentIndex = Project.MoveSolutions.NodeList.IndexOf(Project.Animation.ActiveMove);
            if (currentIndex <= 0) return;

            ACAMMove previousMove = null;
            for (int i = currentIndex - 1; i >= 0; i--)
            {
                if (Project.MoveSolutions.NodeList[i] is ACAMMove move)
                {
                    previousMove = move;
                    break;
                }
            }

            if (previousMove == null) return;

            double endTime = Project.Animation.Keyframes.GetEndTime(previousMove);
            Project.Animation.CurrentAnimationTime = endTime;

            if (!Project.Animation.Running)
            {
                Project.Viewport.StartAnimation(16);
                Project.Viewport.StopAnimation();
                Project.Viewport.Entities.Regen();
            }
        }

        /// <summary>
        /// The five display modes set the render manager's leading and trailing lengths. All uses 0
        /// and 0, Previous uses 0 and infinity, Upcoming uses infinity and 0, Surrounding takes
        /// both from the toolpath settings, and Extension takes only the trailing length from them.
        /// </summary>
        private void m_BBITPDisplayExtension_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UncheckAllToolStripButtons(m_BBITPDisplayExtension);
            Project.RenderManager.SimModeLeadingMovesLength = 0;
            Project.RenderManager.SimModeTrailingMovesLength = Project.CAMSettings.ToolpathSettings.ToolpathSimulationTrailingLength;
        }

        private void m_BBITPDisplayAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UncheckAllToolStripButtons(m_BBITPDisplayAll);
            Project.RenderManager.SimModeLeadingMovesLength = 0;
            Project.RenderManager.SimModeTrailingMovesLength = 0;
        }

        private void m_BBITPDisplayPrevious_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UncheckAllToolStripButtons(m_BBITPDisplayPrevious);
            Project.RenderManager.SimModeLeadingMovesLength = 0;
            Project.RenderManager.SimModeTrailingMovesLength = double.PositiveInfinity;
        }

        private void m_BBITPDisplayUpcoming_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UncheckAllToolStripButtons(m_BBITPDisplayUpcoming);
            Project.RenderManager.SimModeLeadingMovesLength = double.PositiveInfinity;
            Project.RenderManager.SimModeTrailingMovesLength = 0;
        }

        private void m_BBITPDisplaySurrounding_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UncheckAllToolStripButtons(m_BBITPDisplaySurrounding);
            Project.RenderManager.SimModeLeadingMovesLength = Project.CAMSettings.ToolpathSettings.ToolpathSimulationLeadingLength;
            Project.RenderManager.SimModeTrailingMovesLength = Project.CAMSettings.ToolpathSettings.ToolpathSimulationTrailingLength;
        }

        /// <summary>
        /// Makes the five display items act as a radio group: it clears them all and then checks
        /// the clicked one, or none when it is null. The display handlers are wired to ItemClick
        /// rather than CheckedChanged, so setting Checked here does not call them again.
        /// </summary>
        private void UncheckAllToolStripButtons(DevExpress.XtraBars.BarCheckItem clickedButton)
        {
            m_BBITPDisplayExtension.Checked = false;
            m_BBITPDisplayAll.Checked = false;
            m_BBITPDisplayPrevious.Checked = false;
            m_BBITPDisplayUpcoming.Checked = false;
            m_BBITPDisplaySurrounding.Checked = false;
            if (clickedButton != null)
                clickedButton.Checked = true;
        }

        #endregion
    }
}
