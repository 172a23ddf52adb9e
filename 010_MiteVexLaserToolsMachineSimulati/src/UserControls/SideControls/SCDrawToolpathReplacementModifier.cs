/*
 * Keeps a side panel in step with a DrawToolpathReplacementCommand and passes the user's actions
 * on to it. OnCommandSet binds the command, fills the control-point grid, subscribes to the
 * command's events and selects the first manipulator mode. From then on, command events refresh
 * the grid, the step buttons or the property grid, while button clicks call command methods and
 * report any exception in a message box and the log. The m_FillingDataGrid flag stops the grid's
 * focus events from writing back into the command while the grid's rows are being rebuilt. The
 * mode combo's index is cast to ToolpathModifierMode, and that mode decides which layout items are
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands.Modifiers;
using devDept.Eyeshot.Control;
using DevExpress.Utils;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.Core.Geometry;
using Serilog;
using System.Reflection;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls {
    public partial class SCDrawToolpathReplacementModifier : CommandSideControlBase {

        /// <summary>
        /// True only while FillDataGrid runs; m_GVControlPoints_FocusedRowChanged checks it so that
        /// focus changes caused by replacing the DataSource do not call Command.SetCurrentPoint.
        /// </summary>
        private bool m_FillingDataGrid = false;

        public SCDrawToolpathReplacementModifier()
        {
            this.InitializeComponent();
        }

        #region properties

        /// <summary>
        /// Typed view of the base m_Command, assigned in OnCommandSet; it is null when the command
        /// is of another type, and the handlers below use it without a null check.
        /// </summary>
        public DrawToolpathReplacementCommand Command { get; private set; }

        #endregion

        #region overrides

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            this.Command = m_Command as DrawToolpathReplacementCommand;

            // The grid stays empty here until both StartMove and EndMove are set, because
            // FillDataGrid returns early before binding.
            this.FillDataGrid();

            this.Command.StartMoveChanged += this.Command_StartMoveChanged;
            this.Command.EndMoveChanged += this.Command_EndMoveChanged;
            this.Command.HoverMoveChanged += this.Command_HoverMoveChanged;
            this.Command.ControlPointAdded += Command_ControlPointAdded;
            this.Command.ControlPointRemoved += Command_ControlPointRemoved;
            this.Command.StepChanged += Command_StepChanged;
            this.Command.ControlPointChanged += Command_ControlPointChanged;

            // When this changes the index from the designer's unset -1, it raises
            // SelectedIndexChanged, which writes mode 0 into Command.Mode and sets which layout
            // items are visible.
            this.m_CBManipulatorMode.SelectedIndex = 0;

            // Checks the button that matches the command's current step; any other step leaves all
            // three buttons unchecked.
            switch ( this.Command.Step )
            {
                case DrawToolpathReplacementModifierStep.SelectSinglePosition:
                    this.m_ButtonSelectPosition.Checked = true;
                    break;
                case DrawToolpathReplacementModifierStep.SelectStart:
                    this.m_ButtonSetStart.Checked = true;
                    break;
                case DrawToolpathReplacementModifierStep.SelectEnd:
                    this.m_ButtonSetEnd.Checked = true;
                    break;
            }
        }

        private void Command_ControlPointChanged(object sender,EventArgs e)
        {
            this.FillDataGrid();
            // GetRowHandle maps the command's data-source index to a grid row. The flag is already
            // false after FillDataGrid, so if the handle differs, FocusedRowChanged fires and
            // calls SetCurrentPoint with that same index.
            this.m_GVControlPoints.FocusedRowHandle = this.m_GVControlPoints.GetRowHandle(this.Command.CurrentPointIndex);

        }

        /// <summary>
        /// All three buttons are cleared first so that at most one stays checked after the step
        /// changes.
        /// </summary>
        private void Command_StepChanged(object sender,EventArgs e)
        {
            this.m_ButtonSelectPosition.Checked = false;
            this.m_ButtonSetStart.Checked = false;
            this.m_ButtonSetEnd.Checked = false;

            switch ( this.Command.Step )
            {
                case DrawToolpathReplacementModifierStep.SelectSinglePosition:
                    this.m_ButtonSelectPosition.Checked = true;
                    break;
                case DrawToolpathReplacementModifierStep.SelectStart:
                    this.m_ButtonSetStart.Checked = true;
                    break;
                case DrawToolpathReplacementModifierStep.SelectEnd:
                    this.m_ButtonSetEnd.Checked = true;
                    break;
            }
        }

        private void Command_HoverMoveChanged(object sender,ReplacementControlPointEventArgs e)
        {
            // Shows the move carried by the hover event in the property grid, replacing whatever
            // was shown before.
            this.propertyGridControl1.SelectedObject = e.Move;
        }

        private void Command_ControlPointRemoved(object sender,ReplacementControlPointEventArgs e)
        {
            this.FillDataGrid();
        }

        private void Command_ControlPointAdded(object sender,ReplacementControlPointEventArgs e)
        {
            this.FillDataGrid();
        }

        /// <summary>
        /// Rebuilds the grid rows from Command.ControlFrames. Any exception is rethrown wrapped,
        /// and the command-event handlers that call this without their own try block let it reach
        /// whoever raised the event.
        /// </summary>
        private void FillDataGrid()
        {
            try
            {
                this.m_FillingDataGrid = true;
                // With either end move missing, the method returns before touching DataSource, so
                // rows already in the grid stay; the finally block still clears the flag.
                if ( this.Command.StartMove == null || this.Command.EndMove == null )
                {
                    return;
                }
                // ConvertAll yields a List in the same order as ControlFrames, each frame wrapped
                // against the start move's ParentGroup. M_ButtonRemoveCP_Click relies on both the
                // List type and this one-to-one order.
                this.m_GCControlPoints.DataSource = this.Command.ControlFrames.ConvertAll<DrawToolpathControlPointNode>(f => new DrawToolpathControlPointNode(f,this.Command.StartMove.ParentGroup));
                this.m_GCControlPoints.RefreshDataSource();
            }
            catch ( Exception e )
            {

                throw new Exception("Could not fill data grid.",e);
            }
            finally
            {
                // Runs on the early return and on exceptions too, so focus handling never stays
                // suppressed.
                this.m_FillingDataGrid = false;
            }

        }


        #endregion overrides

        #region event handlers


        private void M_ButtonSetStart_Click(object sender,EventArgs e)
        {
            try
            {
                // Only starts the selection; the checked state of the buttons is updated later
                // through StepChanged.
                this.Command.StartSetStartMove();
            }
            catch ( Exception ex )
            {
                // GetType on base still returns the runtime type, so the message reads as this
                // control's name followed by the handler's name.
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void M_ButtonSetEnd_Click(object sender,EventArgs e)
        {
            try
            {
                this.Command.StartSetEndMove();
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void M_ButtonRemoveCP_Click(object sender,EventArgs e)
        {
            try
            {
                // GetFocusedRow returns null when no row is focused, so nothing is removed then.
                DrawToolpathControlPointNode node = this.m_GVControlPoints.GetFocusedRow() as DrawToolpathControlPointNode;
                if ( node != null )
                {
                    // The index in the bound list equals the index in Command.ControlFrames
                    // because FillDataGrid builds the list one-to-one in order. Looking the node
                    // up in the list, rather than using the row handle, keeps this right if the
                    // grid is sorted.
                    int i = (this.m_GCControlPoints.DataSource as List<DrawToolpathControlPointNode>).IndexOf(node);
                    if ( i >= 0 )
                    {
                        // The command then raises ControlPointRemoved, which refills the grid.
                        this.Command.RemoveControlPoint(i);
                    }
                }
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }

        }

        private void M_ButtonAccept_Click(object sender,EventArgs e)
        {
            try
            {
                (this.Command as ACommand).Accept();
            }
            catch ( Exception ex )
            {
                string msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void M_ButtonCancel_Click(object sender,EventArgs e)
        {
            try
            {
                (this.Command as ACommand).Cancel(false);
            }
            catch ( Exception ex )
            {
                string msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void M_TreeCP_SelectionChanged(object sender,EventArgs e)
        {
        }



        void Feature_ControlPointsChanged(object sender,EventArgs e)
        {
            try
            {
                this.FillDataGrid();
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        void Command_EndMoveChanged(object sender,EventArgs e)
        {
            try
            {
                this.FillDataGrid();

                // Start and end can be picked in either order; whichever handler sees both set
                // second begins drawing the replacement.
                if ( this.Command.StartMove != null && this.Command.EndMove != null )
                {
                    this.Command.StartDrawReplacement();
                }

            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        void Command_StartMoveChanged(object sender,EventArgs e)
        {
            try
            {
                this.FillDataGrid();

                // Same check as in Command_EndMoveChanged, for when the start is picked last.
                if ( this.Command.StartMove != null && this.Command.EndMove != null )
                {
                    this.Command.StartDrawReplacement();
                }
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void Feature_ControlPointModified(object sender,ControlPointEventArgs e)
        {
        }





        private void m_ButtonUpdateMachine_Click(object sender, EventArgs e)
        {
            try
            {
                // The new setting is the inverse of the button's Checked as read here. The button
                // is then set from the command, so it shows the value the command holds. Its
                // layout item is hidden in the designer layout.
                this.Command.AutoUpdateMachine = !this.m_ButtonUpdateMachine.Checked;
                this.m_ButtonUpdateMachine.Checked = this.Command.AutoUpdateMachine;
                // Update on drag can only be switched while automatic machine update is on.
                this.m_ButtonUpdateMachineOnDrag.Enabled = this.Command.AutoUpdateMachine;
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void m_ButtonUpdateMachineOnDrag_Click(object sender,EventArgs e)
        {
            try
            {
                this.Command.AutoUpdateMachineOnDrag = !this.m_ButtonUpdateMachineOnDrag.Checked;
                this.m_ButtonUpdateMachineOnDrag.Checked = this.Command.AutoUpdateMachineOnDrag;
            }
            catch ( Exception ex )
            {
                String msg = "Error in " + base.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                MessageBox.Show(msg);
                Log.Error(ex,msg);
            }
        }

        private void m_CBManipulatorMode_SelectedIndexChanged(object sender,EventArgs e)
        {
            // -1 means no item is selected, for example while the combo is being cleared; the
            // command's mode is left unchanged.
            if ( this.m_CBManipulatorMode.SelectedIndex == -1 )
            {
                return;
            }

            // The cast uses the item position directly, so the order of the three combo items must
            // match the enum values 0, 1 and 2.
            this.Command.Mode = (ToolpathModifierMode)this.m_CBManipulatorMode.SelectedIndex;
            switch ( this.Command.Mode )
            {
                // Position mode picks a single move, so only the select-position button is shown.
                case ToolpathModifierMode.ModifyPosition:
                    this.m_LCISelectPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.m_LCISetStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.m_LCISetEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.m_LCGControlPoints.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;
                // Arc replacement needs a start and an end but no control points, so the grid
                // group is hidden.
                case ToolpathModifierMode.ReplaceWithArcs:
                    this.m_LCGControlPoints.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.m_LCISelectPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.m_LCISetStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.m_LCISetEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                // Linear-step replacement shows both the start/end buttons and the control-point
                // grid. Any other mode value leaves visibility as it was.
                case ToolpathModifierMode.ReplaceWithLinearSteps:
                    this.m_LCGControlPoints.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.m_LCISelectPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.m_LCISetStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.m_LCISetEnd.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;

            }
        }

        private void m_GVControlPoints_FocusedRowChanged(object sender,FocusedRowChangedEventArgs e)
        {
            if ( this.m_FillingDataGrid )
            {
                return;
            }
            // Converts the grid's row handle back to the list index, which matches ControlFrames
            // order, before passing it to the command.
            int index = this.m_GVControlPoints.GetDataSourceRowIndex(e.FocusedRowHandle);
            this.Command.SetCurrentPoint(index);
            // The viewport is redrawn so the newly selected current point shows right away.
            this.Command.Viewport.Invalidate();
        }



        #endregion

    }
}
