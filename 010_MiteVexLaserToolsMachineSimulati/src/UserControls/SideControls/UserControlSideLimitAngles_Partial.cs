/*
 * Side panel that lets the user pick a revolute joint of the project's machine and limit its
 * angles, either to typed min/max values or to the joint's own limits, storing each choice in the
 * attached command and calling its LimitAngles on Apply. OnCommandSet refills the axis combo from
 * the kinematic model and restores the limit mode. Both combo handlers run UpdateLimitInputs,
 * which sets the command's axis, enables the inputs and the Apply button, and fills the limits
 * label. The value handlers write to Command directly, so a command must be set before they fire.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Events;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
  using System.Collections.Generic;

  public partial class UserControlSideLimitAngles : CommandSideControlBase
  {
    public UserControlSideLimitAngles()
    {
      InitializeComponent();
    }

    internal LimitAnglesCommand Command
    {
      get { return m_Command as LimitAnglesCommand; }
    }

    protected override void OnCommandSet()
    {
      base.OnCommandSet();
      m_UCLineSelection.Command = Command;
      if (Command == null)
        return;

      var machine = Command.ProgramOp.Project.Machine;
      if (machine == null)
      {
        MessageBox.Show("No machine in CAM Project. this should never happen.");
        Command.Cancel(false);
      }
      List<Joint> rot = machine.KinematicModel.Joints.Where(j => j.Type == JointType.Revolute).ToList();


      // Removes all but the first item, so setting a command again does not duplicate joints; item
      // 0 stays as the no-axis entry.
      while (comboBoxEditRotationAxis.Properties.Items.Count > 1)
        comboBoxEditRotationAxis.Properties.Items.RemoveAt(1);
      
      foreach (var joint in rot)
      {
        ComboBoxItemExt item = null;
        // The shown text is the NC axis name when there is one, else the joint name; Tag keeps the
        // joint for UpdateLimitInputs.
        if (!string.IsNullOrEmpty(joint.NCAxisName))
          item = new ComboBoxItemExt(joint.Name, joint.NCAxisName, null);
        else
          item = new ComboBoxItemExt(joint.Name, joint.Name, null);

        item.Tag = joint;
        comboBoxEditRotationAxis.Properties.Items.Add(item);
      }

      // Changing the index raises comboBoxEdit1_SelectedIndexChanged, which writes the flag back
      // and refreshes the inputs.
      m_ComboLimitType.SelectedIndex = Command.UseMachineAxisLimits ? 1 : 0;
    }

    private void comboBoxEditRotationAxis_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateLimitInputs();
    }


    private void SetAxisControls(bool value)
    {
    }

    private void UserControlSideInvertAngles_Load(object sender, EventArgs e)
    {
      // Selects the no-axis entry and pushes the editors' starting values (-45 and 45) into the
      // command.
      comboBoxEditRotationAxis.SelectedIndex = 0;
      this.calcEditMinAngle_ValueChanged(this, null);
      this.calcEditMaxAngle_ValueChanged(this, null);
    }

    private void calcEditMinAngle_ValueChanged(object sender, EventArgs e)
    {
      Command.AxisMinLimit = Convert.ToDouble(m_DIEditMinAngle.Value);
      Command.IsDirty = true;
    }

    private void calcEditMaxAngle_ValueChanged(object sender, EventArgs e)
    {
      Command.AxisMaxLimit = Convert.ToDouble(m_DIEditMaxAngle.Value);
      Command.IsDirty = true;
    }

    private void simpleButtonApply_Click(object sender, EventArgs e)
    {
      Command.LimitAngles();
    }

    private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Index 1 means the joint's own limits, index 0 the typed values.
      Command.UseMachineAxisLimits = m_ComboLimitType.SelectedIndex == 1;
      UpdateLimitInputs();
    }

    private void UpdateLimitInputs()
    {
      // The typed values can be edited only in manual mode with a real joint selected.
      bool editable = m_ComboLimitType.SelectedIndex == 0 && comboBoxEditRotationAxis.SelectedIndex != 0;
      m_DIEditMaxAngle.Enabled = editable;
      m_DIEditMinAngle.Enabled = editable;
      bool enabled = comboBoxEditRotationAxis.SelectedIndex != 0;

      // The index-0 entry is a plain string, so the cast yields null and the axis is cleared.
      ComboBoxItemExt cbi = (comboBoxEditRotationAxis.SelectedItem as ComboBoxItemExt);
      if (cbi == null)
        Command.Axis = null;
      else
        Command.Axis = cbi.Tag as Joint;

      double minAngle = m_DIEditMinAngle.Value;
      double maxAngle = m_DIEditMaxAngle.Value;
      if (m_ComboLimitType.SelectedIndex == 1)
      {
        if (Command.Axis != null)
        {
          // In joint-limit mode, an unbounded or non-revolute joint shows [0.000 / 0.000] and
          // disables Apply.
          if (double.IsInfinity(Command.Axis.MinParam) || double.IsInfinity(Command.Axis.MaxParam) || Command.Axis.Type != JointType.Revolute)
          {
            minAngle = 0;
            maxAngle = 0;
            enabled = false;
          }
          else
          {
            // Joint limits are in radians; MinParam -π/2 and MaxParam π/2 give the label "[-90.000
            // / 90.000]".
            minAngle = Command.Axis.MinParam * 180 / Math.PI;
            maxAngle = Command.Axis.MaxParam * 180 / Math.PI;
          }
        }
        else
        {
          minAngle = 0;
          maxAngle = 0;
          enabled = false;
        }
      }
      m_LabelAxisLimits.Text = string.Format("[{0:F3} / {1:F3}]", minAngle, maxAngle);

      simpleButtonApply.Enabled = enabled;
    }
  }
}
