/*
 * Side panel that shows the command's project machine and selected move, and feeds the track bar's
 * progress back to the command.
 */
using System;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
	/// <summary>
	/// DebugSolverCommand side control
	/// </summary>
	public partial class SCDebugSolverCommand : Core.UI.CommandSideControlBase {

		public SCDebugSolverCommand() {
			InitializeComponent();
		}

		public DebugSolverCommand Command => m_Command as DebugSolverCommand;

		protected override void OnCommandSet() {
			base.OnCommandSet();
			m_UCMachine.Project = Command.Project;
			// Stays disabled until a selection event reports a non-null move.
			m_TBProgressOnMove.Enabled = false;
			Command.SelectionChanged += Command_SelectionChanged;
		}

		private void Command_SelectionChanged(object sender, EventArgs e) {
			m_TBProgressOnMove.Enabled = Command.SelectedMove != null;
			m_TextEditMove.Text = Command.SelectedMove?.ToString();

		}

		private void m_TBProgressOnMove_EditValueChanged(object sender, System.EventArgs e) {
			// The designer sets Maximum to 100, so a bar value of 40 becomes 0.4 before Update
			// runs.
			Command.ProgressOnMove = m_TBProgressOnMove.Value * 0.01;
			Command.Update();
		}
	}
}
