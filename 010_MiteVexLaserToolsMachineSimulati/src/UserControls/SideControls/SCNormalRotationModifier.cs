/*
 * Connects a NormalRotationModifierCommand to a grid of rotation control points and a set of side
 * options. OnCommandSet casts the command and puts it in the SelectPath step. It then binds a
 * fresh BindingList to the grid, fills it, subscribes to the feature's events and copies the
 * command's flags into the check boxes. Afterwards, feature events either rebuild the list (points
 * added or removed, start or end move changed) or patch node values in place (a point modified).
 * UI actions write back into the command: step buttons, snapping, angle step and per-cell angle
 * nudges. Most handlers dereference Command unguarded, so they assume OnCommandSet has already
 * run.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class SCNormalRotationModifier : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        public NormalRotationModifierCommand Command { get; private set; }

        public SCNormalRotationModifier()
        {
            this.InitializeComponent();

            // Item i gets image i, so enum order is paired by position with the images in
            // m_ManipuatorImageColl; reordering either one changes which icon a mode shows.
            m_RICBMode.AddEnum<RotationModifierControlPoint.ControlPointMode>();
            for (int i = 0; i < m_RICBMode.Items.Count; i++)
            {
                m_RICBMode.Items[i].ImageIndex = i;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // A new list on every command set, so rows from a previous command never carry over.
            m_NodeList = new BindingList<ControlPointNode>();

            // The command must be a NormalRotationModifierCommand; otherwise Command is null and
            // the next line throws.
            Command = m_Command as NormalRotationModifierCommand;

            Command.Step = NormalRotationModifierStep.SelectPath;

            // Binding happens before filling, so the grid picks up the rows through the
            // BindingList's change notifications.
            m_GCControlPoints.DataSource = m_NodeList;

            FillDataGrid();

            RegisterEvents();

            // If this changes the check state, CheckedChanged fires and pushes the current step
            // value and the snap flag into the command. That is how the command receives its
            // initial AngleStep.
            this.m_CBIAngleGridSnap.Checked = true;
            // Setting these raises their CheckedChanged handlers, which write the same value
            // straight back to the command.
            this.m_CheckStartEndLock.Checked = Command.LockStartAndEndAngles;
            this.m_CEPlaceManipulatorsAtJoints.Checked = Command.PlaceJointManipulatorsAtJoint;
            Command.CommandStepChanged += Command_CommandStepChanged;
            UpdateCheckButtons();
        }

        private void Command_CommandStepChanged(object sender, EventArgs e)
        {
            UpdateCheckButtons();
        }

        /// <summary>
        /// At most one button ends up checked, and none if the step is some other value. Setting
        /// Checked raises CheckedChanged, which calls this again; that nested call changes nothing,
        /// so the recursion stops there.
        /// </summary>
        private void UpdateCheckButtons()
        {
            this.m_CheckButtonSelectStart.Checked = Command.Step == NormalRotationModifierStep.SelectStart;
            this.m_CheckButtonSelectEnd.Checked    = Command.Step == NormalRotationModifierStep.SelectEnd;
            this.m_CheckButtonSelectPath.Checked   = Command.Step == NormalRotationModifierStep.SelectPath;
        }


        /// <summary>
        /// Must stay paired with UnRegisterEvents. The accept and cancel handlers detach these
        /// before ending the command.
        /// </summary>
        private void RegisterEvents()
        {
            Command.Feature.ControlPointsChanged        += Feature_ControlPointsChanged;
            Command.Feature.StartMoveChanged            += Feature_StartMoveChanged;
            Command.Feature.EndMoveChanged              += Feature_EndMoveChanged;
            Command.Feature.ControlPointModified        += Feature_ControlPointModified;
        }

        private void UnRegisterEvents()
        {
            Command.Feature.ControlPointsChanged        -= Feature_ControlPointsChanged;
            Command.Feature.StartMoveChanged            -= Feature_StartMoveChanged;
            Command.Feature.EndMoveChanged              -= Feature_EndMoveChanged;
            Command.Feature.ControlPointModified        -= Feature_ControlPointModified;
        }

        /// <summary>
        /// Stays null until OnCommandSet, so FillDataGrid and the grid handlers rely on a command
        /// having been set.
        /// </summary>
        private BindingList<ControlPointNode> m_NodeList = null;

        /// <summary>
        /// Rebuilds the whole list from scratch. Without both a start and an end move it stays
        /// empty.
        /// </summary>
        private void FillDataGrid(RotationModifierControlPoint activeControlPoint = null)
        {
            m_NodeList.Clear();

            if ((Command.Feature.StartMove == null) || (Command.Feature.EndMove == null))
                return;


            List<RotationModifierControlPoint> controlPoints = Command.Feature.ControlPoints.Values.ToList();
            // The dictionary's values come in no set order, so they are sorted by each move's
            // position in MoveRange. For example, moves at positions 7, 2 and 5 become rows
            // numbered 1, 2, 3 in the order 2, 5, 7.
            controlPoints.Sort((a, b) =>
            {
                return Command.Feature.MoveRange.IndexOf(a.Move).CompareTo(Command.Feature.MoveRange.IndexOf(b.Move));
            });

            foreach (RotationModifierControlPoint controlPoint in controlPoints)
            {
                m_NodeList.Add(new ControlPointNode(controlPoint, Command, m_GCControlPoints));
            }

            for (int i = 0; i < m_NodeList.Count; i++)
            {
                m_NodeList[i].Number = i + 1;
            }

            if (activeControlPoint != null)
            {
                // First throws if no node has that move; the calling event handler catches and
                // logs this.
                ControlPointNode node = m_NodeList.First(n => n.Move == activeControlPoint.Move);

                // Makes the grid create its rows before focusing; the list index is used as the
                // row handle.
                m_GCControlPoints.ForceInitialize();
                m_GVControlPoints.FocusedRowHandle = m_NodeList.IndexOf(node);
            }
        }

        private void M_ButtonSetEnd_Click(object sender, EventArgs e)
        {
            try
            {
                Command.SelectEndMove();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not select manipulator end move.");
            }
        }

        /// <summary>
        /// Handlers are detached before Accept, so changes the feature raises while the command
        /// finishes no longer rebuild this grid.
        /// </summary>
        private void M_ButtonAccept_Click(object sender, EventArgs e)
        {
            UnRegisterEvents();
            Command.Accept();
        }

        private void M_ButtonCancel_Click(object sender, EventArgs e)
        {
            UnRegisterEvents();
            Command.Cancel(false);
        }

        private void Feature_ControlPointsChanged(object sender, ControlPointEventArgs e)
        {
            try
            {
                FillDataGrid(e.ControlPoint);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not handle changed control points.");
            }
        }

        private void Feature_EndMoveChanged(object sender, EventArgs e)
        {
            try
            {
                FillDataGrid();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not handle changed end move.");
            }
        }

        private void Feature_StartMoveChanged(object sender, EventArgs e)
        {
            try
            {
                FillDataGrid();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not handle changed start move.");
            }
        }

        /// <summary>
        /// Updates node values in place instead of rebuilding, which keeps the grid's focus and
        /// current edit.
        /// </summary>
        private void Feature_ControlPointModified(object sender, ControlPointEventArgs e)
        {
            try
            {

                foreach (ControlPointNode controlPointNode in m_NodeList)
                {
                    if (controlPointNode is null)
                        continue;

                    // A point with a move is matched by move. A point without one is matched by
                    // its edit start frame, among nodes that also have no move.
                    if (e.ControlPoint.Move != null)
                    {
                        if (e.ControlPoint.Move == controlPointNode.Move)
                        {
                            controlPointNode.Values = e.ControlPoint.JointValues;
                        }
                    }
                    else
                    {
                        if((controlPointNode.Start == e.ControlPoint.EditStartFrame) && (controlPointNode.Move == null))
                        {
                            controlPointNode.Values = e.ControlPoint.JointValues;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not handle modified control points.");
            }
        }

        private void m_GVControlPoints_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                int focusedRowIndex = m_GVControlPoints.FocusedRowHandle;

                // Negative handles mean no data row is focused. Rows whose node has no move do not
                // activate anything.
                if (focusedRowIndex >= 0)
                {
                    ControlPointNode node = m_NodeList[focusedRowIndex];
                    if (node.Move is not null)
                    {
                        Command.ActivateMove(node.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not handle changed control points selection in view.");
            }
        }

        /// <summary>
        /// The step editor is enabled only while snapping is on. The current step is sent along as
        /// well, so the command holds it before snapping starts.
        /// </summary>
        private void m_CBIAngleGridSnap_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.m_DIRotationStep.Enabled = m_CBIAngleGridSnap.Checked;
                Command.AngleStep = m_DIRotationStep.Value;
                Command.SnapToAngleStep = m_CBIAngleGridSnap.Checked;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not activate/deactivate normal manipulation angle step.");
            }
        }

        private void m_DIRotationStep_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Command.AngleStep = m_DIRotationStep.Value;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not set changed normal manipulation angle step.");
            }

        }

        /// <summary>
        /// The buttons are re-synced from Command.Step right away, because a click has already
        /// toggled the pressed button's own state.
        /// </summary>
        private void m_CheckButtonSelectStart_Click(object sender, EventArgs e)
        {
            Command.SelectStartMove();
            UpdateCheckButtons();
        }

        private void m_CheckButtonSelectEnd_Click(object sender, EventArgs e)
        {
            Command.SelectEndMove();
            UpdateCheckButtons();
        }

        private void m_CheckButtonSelectPath_Click(object sender, EventArgs e)
        {
            Command.SelectPath();
            UpdateCheckButtons();
        }

        private void m_CheckButtonSelectStart_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckButtons();
        }

        private void m_CheckButtonSelectEnd_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckButtons();
        }

        private void m_CheckButtonSelectPath_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckButtons();
        }

        private void m_CheckStartEndLock_CheckedChanged(object sender, EventArgs e)
        {
            Command.LockStartAndEndAngles = m_CheckStartEndLock.Checked;
        }

        /// <summary>
        /// The data source index is used, so the node is found even if the view order differs.
        /// </summary>
        private void m_RIBAngleUpDown_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            int rowInt = m_GVControlPoints.GetFocusedDataSourceRowIndex();
            if (rowInt >= 0)
            {
                ControlPointNode node = m_NodeList[rowInt];

                if (node != null)
                {
                    // One button kind adds the rotation step to the focused RX or RY cell and the
                    // other subtracts it. For example, 10.0 with a step of 5 becomes 15.0 or 5.0.
                    // The cell value is cast to double, matching the columns' unbound type.
                    if (e.Button.Kind == (DevExpress.XtraEditors.Controls.ButtonPredefines)(-2))
                    {
                        m_GVControlPoints.SetFocusedRowCellValue(m_GVControlPoints.FocusedColumn, (double)m_GVControlPoints.GetFocusedRowCellValue(m_GVControlPoints.FocusedColumn) + m_DIRotationStep.Value); 
                    }
                    else if (e.Button.Kind == (DevExpress.XtraEditors.Controls.ButtonPredefines)(-1))
                    {
                        m_GVControlPoints.SetFocusedRowCellValue(m_GVControlPoints.FocusedColumn, (double)m_GVControlPoints.GetFocusedRowCellValue(m_GVControlPoints.FocusedColumn) - m_DIRotationStep.Value);
                    }
                }
            }
        }

        /// <summary>
        /// This can fire before a command is set, hence the null check.
        /// </summary>
        private void m_CERobotMode_CheckedChanged(object sender, EventArgs e)
        {
            if (Command != null)
                Command.RobotMode = m_CERobotMode.Checked;
        }

        private void m_CEPlaceManipulatorsAtJoints_CheckedChanged(object sender, EventArgs e)
        {
            if (Command != null)
                Command.PlaceJointManipulatorsAtJoint = m_CEPlaceManipulatorsAtJoints.Checked;
        }

        private void m_RICBMode_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits the chosen mode to the bound node as soon as it changes, rather than when the
        /// cell loses focus.
        /// </summary>
        private void m_RICBMode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                m_GVControlPoints.PostEditor();
            }
            catch(Exception ex)
            {
                Log.Warning(ex, "Could not apply edit value.");
            }
        }
    }
}
