/*
 * Edits the circular pattern operation held by a CircularPatternCommand. OnCommandSet lists the
 * operations that come before the pattern in its CAM setup, ticks the current source operations,
 * and fills the editors from the operation's first axis entry. The editor and button handlers then
 * write changes to the command's axis selection or straight into the operation, and refresh the
 * preview. OnButtonOKClick writes every value into index 0 of the operation's lists before calling
 * the base handler. UpdateOKEnabled gates the OK button after most edits.
 */
using System;
using System.ComponentModel;
using System.Linq;
using devDept.Geometry;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.Patterns;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
	public partial class UserControlSideCircularPattern : Core.UI.CommandSideControlBase {

		/// <summary>
		/// Each node pairs an operation with a Checked flag; the tree list binds that flag through
		/// CheckBoxFieldName, and OK, the check handler and UpdateOKEnabled all read it.
		/// </summary>
		private BindingList<OperationListNode> m_OpNodes;

		public UserControlSideCircularPattern() {
			InitializeComponent();
			m_OpNodes = new BindingList<OperationListNode>();
			// Removes the sample node added in the designer before the real list is bound.
			m_TreeListOps.Nodes.Clear();
			m_TreeListOps.DataSource = m_OpNodes;
		}

		public CircularPatternCommand Command => m_Command as CircularPatternCommand;

		protected override void OnCommandSet() {
			base.OnCommandSet();
			if (Command != null) {
				// alle vorhandenen Operationen im projekt filtern für die Operations die im Aktiven Setup sind
				CAMSetup _Setup = Command.Operation?.GetAncestor<CAMSetup>() ?? Command.InputOp?.GetAncestor<CAMSetup>() ?? Command.Project.ActiveCAMSetup;

				var allOps = Command.Project.Features.GetFeatures<AOperation>(true);
				try {
					// Update Listnodes
					m_TreeListOps.BeginUpdate();
					// Operations that are already sources of the pattern start out ticked.
					var _OpFilter = (Command.Operation as APatternOperation).GetSourceOperations();
					m_OpNodes.Clear();
					foreach (AOperation _Op in allOps) {
						// Nur OPs im CAM Setup
						CAMSetup _OpsSetup = _Op.GetAncestor<CAMSetup>();
						if (_OpsSetup != null) {
							// If no setup was found, every operation that belongs to any setup is
							// listed.
							if (_Setup == null || _OpsSetup == _Setup) {  // wenn kein Setup gefunden wird dann hört er auch nicht auf
								// The loop follows feature order, so stopping at the pattern or
								// its input op keeps only the operations that come before it.
								if (_Op == Command.Operation || _Op == Command.InputOp)
									break;  // nur Operationen vor aktuellern Pattern anzeigen
								m_OpNodes.Add(new OperationListNode(_Op, _OpFilter.Contains(_Op)));
							}
						}
					}
				} catch {
				} finally {
					m_TreeListOps.EndUpdate();
				}

				// Only index 0 is read; with no axis entries the editors keep the designer
				// defaults, direction (0,0,1) and count 1.
				if (Command.Operation.AxesDirs.Count > 0) {
					m_UCAxisDirInput.SetValues(Command.Operation.AxesDirs[0]);
					m_UCAxisRootInput.Command = Command;
					m_UCAxisRootInput.SetValues(Command.Operation.AxesRoots[0]);
					m_DIStepSize.Command = Command;
					m_InputCount.Value = Command.Operation.InstanceCounts[0];
					m_CBIntervalPerStep.Checked = Command.Operation.IntervalsPerStep[0];
				}

				// Axis picks made through StartAxisSelection come back through this event.
				Command.AxisSelectionChanged += Command_AxisSelectionChanged;
				UpdateOKEnabled();
			}
		}

		protected override void OnButtonOKClick() {

			// Without a usable direction or at least one ticked operation, it returns before the
			// base handler runs.
			if (m_UCAxisDirInput.GetVector().Length < 0.001) {
				return;
			}

			var opses =
				 m_OpNodes.Where(n => n.Checked).Select(n => n.Operation).ToList();
			if (opses.Count == 0)
				return;
			Command.Operation.SetSourceOperations(opses);
			Command.Operation.AxesDirs[0] = m_UCAxisDirInput.GetVector();
			Command.Operation.AxesRoots[0] = m_UCAxisRootInput.GetPoint();
			Command.Operation.IntervalsPerStep[0] = m_CBIntervalPerStep.Checked;
			Command.Operation.InstanceCounts[0] = m_InputCount.Value;
			base.OnButtonOKClick();
		}


		private void Command_AxisSelectionChanged(object sender, EventArgs e) {
			m_UCAxisDirInput.SetValues(Command.Operation.AxesDirs[0]);
			m_UCAxisRootInput.SetValues(Command.Operation.AxesRoots[0]);
		}

		/// <summary>
		/// The direction input raises ValueChanged on every edit, while the root input does not,
		/// per the designer settings.
		/// </summary>
		private void m_UCAxisDirInput_ValueChanged(object sender, EventArgs e) {
			Command.AxisDirSelection = m_UCAxisDirInput.GetVector();
			UpdateOKEnabled();
		}

		private void m_UCAxisRootInput_ValueChanged(object sender, EventArgs e) {
			Command.AxisRootSelection = m_UCAxisRootInput.GetPoint();
		}

		private void m_ButtonAxisX_Click(object sender, EventArgs e) {
			Command.AxisDirSelection = new Vector3D(1, 0, 0);
		}

		private void m_ButtonAxisY_Click(object sender, EventArgs e) {
			Command.AxisDirSelection = new Vector3D(0, 1, 0);
		}

		private void m_ButtonAxisZ_Click(object sender, EventArgs e) {
			Command.AxisDirSelection = new Vector3D(0, 0, 1);
		}

		private void m_ButtonInvert_Click(object sender, EventArgs e) {
			// Reverses the current direction, e.g. (0,0,1) becomes (0,0,-1).
			Command.AxisDirSelection = Command.AxisDirSelection * -1;
		}

		private void m_ButtonSelect_Click(object sender, EventArgs e) {
			Command.StartAxisSelection();
		}

		private void m_CBIntervalPerStep_CheckedChanged(object sender, EventArgs e) {
			Command.Operation.IntervalsPerStep[0] = m_CBIntervalPerStep.Checked;
			Command.UpdatePreview();
			UpdateOKEnabled();
		}

		private void m_InputCount_ValueChanged(object sender, EventArgs e) {
			Command.Operation.InstanceCounts[0] = m_InputCount.Value;
			Command.UpdatePreview();
			UpdateOKEnabled();
		}

		private void m_TreeListOps_AfterCheckNode(object sender, NodeEventArgs e) {
			Command.Operation.SetSourceOperations(m_OpNodes.Where(on => on.Checked).Select(on => on.Operation).ToList());
			Command.UpdatePreview();
			UpdateOKEnabled();
		}

		/// <summary>
		/// The checks run in order, and the first one that fails disables OK. The direction test
		/// uses the squared length, so a length below 0.01, such as (0.005,0,0), fails.
		/// </summary>
		private void UpdateOKEnabled() {
			bool visible = true;
			if (m_InputCount.Value <= 0) {
				visible = false;
			} else if (Math.Abs(m_DIStepSize.Value) < 0.0001) {
				visible = false;
			} else if (m_OpNodes.Count(n => n.Checked) == 0) {
				visible = false;
			} else if (m_UCAxisDirInput.GetVector().LengthSquared < 0.0001) {
				visible = false;
			}

			ButtonOKEnabled = visible;
		}

		private void m_CEReverseOperations_CheckedChanged(object sender, EventArgs e) {
			Command.Operation.FlipOperationsPerStep = m_CEReverseOperations.Checked;
		}
	}
}
