/*
 * Side panel that drives a normal deviation check. The angle threshold and minimum path length
 * editors write each change straight into the command, and the start button runs the command while
 * those inputs stay locked. Either the WorkCompleted or the WorkFailed event unlocks the inputs
 * and rebuilds the grid from the command's found problems. Clicking a grid row highlights that
 * problem. Double-clicking a row moves the project animation to that problem's worst move.
 * OnCommandSet must run before any handler here, because every handler reads Command.
 */
using DevExpress.XtraLayout;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class UserControlSideNormalDeviationCheck : CommandSideControlBase
    {
        #region Fields

        /// <summary>
        /// Bound as the grid's data source, so the grid shows exactly this list; the columns bind
        /// by FieldName to the row properties MoveCount, AngleDeviation and PathLength, so renaming
        /// those properties breaks the columns.
        /// </summary>
        BindingList<NormalDeviationProblemRow> m_ProblemRows;

        #endregion Fields

        #region Constructors

        public UserControlSideNormalDeviationCheck()
        {
            // Must come first, since the grid that receives the data source is created here.
            InitializeComponent();

            // Init Problem Range List
            m_ProblemRows = new BindingList<NormalDeviationProblemRow>();

            // Deviation List
            m_GridProblemList.DataSource = m_ProblemRows;
        }

        #endregion Constructors

        #region Properties

        public NormalDeviationCommand Command => m_Command as NormalDeviationCommand;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Fills the selection control and the two editors from the command, and wires the three
        /// command events that end or report a run.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Set selection sequence control
            m_SelectionSequenceCtrl.Sequence = Command.SelectionSequence;

            Command.ProblemsChanged += Command_ProblemsChanged;
            Command.WorkFailed += Command_WorkFailed;
            Command.WorkCompleted += Command_WorkCompleted;

            m_EditMinPathLength.Value = Command.MinPathLength;
            m_EditAngleThreshold.Value = Command.AngleThreshold;
        }

        private void UpdateList(List<NormalDeviationProblem> problems)
        {
            try
            {
                // Suspends grid refreshes while the list is rebuilt; the finally block always
                // resumes them, even when an exception is swallowed part way, which can leave a
                // partial list.
                m_ProblemView.BeginDataUpdate();

                m_ProblemRows.Clear();

                foreach (var p in problems)
                {
                    m_ProblemRows.Add(new NormalDeviationProblemRow(p));
                }
            }
            catch
            { }
            finally
            {
                m_ProblemView.EndDataUpdate();
            }
        }

        #endregion Methods

        #region Private Methods

        /// <summary>
        /// Results are reloaded on success and on failure alike, so whatever the command found
        /// before failing is still listed.
        /// </summary>
        private void Command_WorkCompleted(object sender, EventArgs e)
        {
            m_ButtonStartWork.Enabled = true;
            m_EditAngleThreshold.Enabled = true;
            m_EditMinPathLength.Enabled = true;

            UpdateList(Command.FoundProblems);

            MessageBox.Show("OK");
        }

        private void Command_WorkFailed(object sender, EventArgs e)
        {
            m_ButtonStartWork.Enabled = true;
            m_EditAngleThreshold.Enabled = true;
            m_EditMinPathLength.Enabled = true;

            UpdateList(Command.FoundProblems);

            MessageBox.Show("Failed");
        }

        private void Command_ProblemsChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The threshold editors stay disabled from here until WorkCompleted or WorkFailed
        /// re-enables them, so the parameters cannot change during a run.
        /// </summary>
        private void m_ButtonStartWork_Click(object sender, EventArgs e)
        {
            Command.StartWork();

            m_ButtonStartWork.Enabled = false;
            m_EditAngleThreshold.Enabled = false;
            m_EditMinPathLength.Enabled = false;
        }

        private void m_ListBoxProblems_MouseClick(object sender, MouseEventArgs e)
        {
            // Stays null when nothing is selected or the lookup throws, and in that case
            // SetHighlight is still called with null in the finally block.
            NormalDeviationProblem problem = null;

            try
            {
                var problemRows = m_ProblemView.GetSelectedRows();

                if (problemRows == null || problemRows.Length == 0)
                    return;

                // Only the first selected row is used.
                var row = m_ProblemView.GetRow(problemRows[0]) as NormalDeviationProblemRow;

                if (row == null)
                    return;

                problem = row.Problem;
            }
            catch
            {
            }
            finally
            {
                try
                {
                    Command.SetHighlight(problem);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Written immediately, so the next StartWork uses the current editor value.
        /// </summary>
        private void m_EditMinPathLength_EditValueChanged(object sender, EventArgs e)
        {
            Command.MinPathLength = m_EditMinPathLength.Value;
        }

        private void m_EditAngleThreshold_EditValueChanged(object sender, EventArgs e)
        {
            Command.AngleThreshold = m_EditAngleThreshold.Value;
        }

        private void m_ListBoxProblems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var problemRows = m_ProblemView.GetSelectedRows();

                if (problemRows == null || problemRows.Length == 0)
                    return;

                var row = m_ProblemView.GetRow(problemRows[0]) as NormalDeviationProblemRow;

                if (row == null)
                    return;

                // If App is not a LaserToolsApp the cast throws, and the empty catch ends the
                // handler without any message.
                Project proj = ((LaserToolsApp)Command.App).ActiveProject;

                if (proj == null) return;

                var problem = row.Problem;
                // Sets the animation time to the keyframe end time of the problem's maximum
                // deviation move, then regenerates the viewport entities.
                proj.Animation.CurrentAnimationTime = proj.Animation.Keyframes.GetEndTime(problem.MaxDeviationMove);

                proj.Viewport.Entities.Regen();
            }
            catch
            {
            }

        }

        #endregion private Methods

    }

    /// <summary>
    /// Read-only adapter that the grid binds to; each property is read through Problem on every
    /// access, so the values are never stored copies.
    /// </summary>
    class NormalDeviationProblemRow : INotifyPropertyChanged
    {
        #region Fields

        private NormalDeviationProblem m_Problem;

        #endregion Fields

        #region Constructors

        public NormalDeviationProblemRow(NormalDeviationProblem p)
        {
            Problem = p;
        }

        #endregion Constructors

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Events

        #region Properties

        public NormalDeviationProblem Problem
        {
            get { return m_Problem; }
            private set {  m_Problem = value; }
        }

        public int MoveCount => Problem.Moves.Count;

        public double AngleDeviation => Problem.MaxDeviationAngle;

        public double PathLength => Problem.TotalProblemLength;

        #endregion Properties

    }

}
