/*
 * Panel for automatic collision resolution that feeds the user's settings into an
 * AutoCollisionResolutionCommand. OnCommandSet fills both axis boxes from the machine's rotational
 * joints and listens for the command's state changes. Each axis selection change and the Apply
 * button run UpdateValues, which rebuilds the per-joint step, range and cost maps and copies the
 * angle cost and smoothing distance into the command. Apply, Undo and the collision check button
 * then call the command, and they are enabled only while it is idle.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	public partial class SCAutoCollisionResolution : CommandSideControlBase
	{
		public SCAutoCollisionResolution()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Null when m_Command is not an AutoCollisionResolutionCommand; OnCommandSet returns early
		/// in that case.
		/// </summary>
		public AutoCollisionResolutionCommand Command => m_Command as AutoCollisionResolutionCommand;

		private void buttonApply_Click(object sender, EventArgs e)
		{
			// Typed spin-edit values reach the command only through UpdateValues, so it runs
			// before the resolver starts.
			UpdateValues();
			Command.StartResolverWork();
		}

		private void comboBoxAxis1Adress_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateValues();
		}

		private void comboBoxAxis2Adress_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is the fixed first entry that OnCommandSet keeps and UpdateValues reads as
			// no second axis; -1 (nothing selected) is treated the same way.
			if (comboBoxAxis2Adress.SelectedIndex < 1)
			{
				numberInputAxis2AngleStep.Enabled = false;
				numberInputAxis2AngleRange.Enabled = false;
			}
			else
			{
				numberInputAxis2AngleStep.Enabled = true;
				numberInputAxis2AngleRange.Enabled = true;
			}
			UpdateValues();
		}

		private void numberInputAxis1AngleStep_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds the joint maps from the panel and hands them to the command. Axis 1 must have a
		/// selection, or the Items lookup gets index -1. A joint picked in both boxes is taken once,
		/// with the axis 1 values.
		/// </summary>
		private void UpdateValues()
		{
			Dictionary<Joint, double> resolutionJointCosts = new Dictionary<Joint, double>();
			Dictionary<Joint, double> resolutionJointSteps = new Dictionary<Joint, double>();
			Dictionary<Joint, double> resolutionJointMaxDeltas = new Dictionary<Joint, double>();

			AxisComboItem axis1 = (AxisComboItem)comboBoxAxis1Adress.Properties.Items[comboBoxAxis1Adress.SelectedIndex];
			resolutionJointSteps.Add(axis1.Axis, numberInputAxis1AngleStep.Value);
			resolutionJointCosts.Add(axis1.Axis, numberInputAxis1Cost.Value);
			resolutionJointMaxDeltas.Add(axis1.Axis, numberInputAxis1AngleRange.Value);

			if (comboBoxAxis2Adress.SelectedIndex > 0)
			{
				AxisComboItem axis2 = (AxisComboItem)comboBoxAxis2Adress.Properties.Items[comboBoxAxis2Adress.SelectedIndex];
				if (!resolutionJointSteps.ContainsKey(axis2.Axis))
				{
					resolutionJointSteps.Add(axis2.Axis, numberInputAxis2AngleStep.Value);
					resolutionJointCosts.Add(axis2.Axis, numberInputAxis2Cost.Value);
					resolutionJointMaxDeltas.Add(axis2.Axis, numberInputAxis2AngleRange.Value);
				}
			}

			Command.ResolutionJointCosts = resolutionJointCosts;
			Command.ResolutionJointMaxDeltas = resolutionJointMaxDeltas;
			Command.ResolutionJointSteps = resolutionJointSteps;
			Command.ErrorAngleCost = doubleInputSpinEditAngleCost.Value;
			Command.ResolutionSmoothingDistance = doubleInputSpinEditSmootingDist.Value;
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			if (Command == null)
				return;

			List<Joint> joints = Command.Project.Machine.KinematicModel.Joints.Where(j => j.Type == JointType.Rotational).ToList();
			// Axis 1 is emptied completely, but the loop below removes only from index 1 on, so
			// axis 2 keeps its first entry.
			comboBoxAxis1Adress.Properties.Items.Clear();
			while (comboBoxAxis2Adress.Properties.Items.Count > 1)
				comboBoxAxis2Adress.Properties.Items.RemoveAt(1);

			foreach (var joint in joints)
			{
				// The same item object goes into both lists, so both boxes can pick the same
				// joint, a case UpdateValues handles.
				AxisComboItem item = new AxisComboItem() { Axis = joint };
				comboBoxAxis1Adress.Properties.Items.Add(item);
				comboBoxAxis2Adress.Properties.Items.Add(item);
			}

			// Setting index 0 raises SelectedIndexChanged, which runs UpdateValues so the command
			// starts with the panel's defaults. With no rotational joints, nothing is selected.
			if (joints.Count > 0)
				comboBoxAxis1Adress.SelectedIndex = 0;

			Command.StateChanged += Command_StateChanged;
		}

		private void Command_StateChanged(object sender, EventArgs e)
		{
			// Every state other than Idle disables Apply, Undo and the collision check.
			bool isIdle = Command.State == AutoCollisionResolutionCommandState.Idle;
			buttonApply.Enabled = isIdle;
			buttonUndo.Enabled = isIdle;
			m_SBCollisionCheck.Enabled = isIdle;
		}

		private void buttonUndo_Click(object sender, EventArgs e)
		{
			Command.Undo();
		}

		private void m_SBCollisionCheck_Click(object sender, EventArgs e)
		{
			Command.StartCollisionCheck();
		}
	}
}
