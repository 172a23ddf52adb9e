using System;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.MachineSimulation.Commands.Patterns;
using devDept.Geometry;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Allows the generation of a linear pattern,
    /// by selecting a number of sources and the pattern details.
    /// </summary>
    public partial class SCLinearPattern : CommandSideControlBase
    {
        /// <summary>
        /// Creates a new instance of this user control.
        /// </summary>
        public SCLinearPattern()
        {
            InitializeComponent();

            // The tree list is bound to this list, so adding or clearing nodes updates the view;
            // the designer's sample node is cleared first.
            m_OpNodes = new BindingList<OperationListNode>();
            m_TreeListOps.Nodes.Clear();
            m_TreeListOps.DataSource = m_OpNodes;
        }

        /// <summary>
        /// Gets the command associated with this UC.
        /// </summary>
        public LinearPatternCommand Command => m_Command as LinearPatternCommand;

        /// <summary>
        /// Enables the user interface if the command is set.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // make sure we have a command now
            if (Command == null)
                return;

            // try to get the documents active setup
            var activeSetup = Command.Operation?.GetAncestor<CAMSetup>() ??
                              Command.InputOp?.GetAncestor<CAMSetup>() ??
                              Command.Project.ActiveCAMSetup;
            
            // fill out the op list, listed operations must come before
            // the current operation
            var ops = Command.Project.Features.GetFeatures<AOperation>(true);
            try
            {
                m_TreeListOps.BeginUpdate();
                // Throws if Command.Operation is not an APatternOperation or is null; the empty
                // catch swallows that and leaves the list partly filled, while finally still ends
                // the batch update.
                var source = ((APatternOperation) Command.Operation).GetSourceOperations();
                m_OpNodes.Clear();
                foreach (var op in ops)
                {
                    var setup = op.GetAncestor<CAMSetup>();
                    if (setup == null)
                        continue;

                    // With no active setup, operations of every setup are listed; otherwise only
                    // those of the same setup.
                    if (activeSetup != null && setup != activeSetup)
                        continue;

                    // Operations are visited in project order, so stopping at the pattern itself
                    // keeps only earlier operations as sources and prevents a pattern from listing
                    // itself or anything after it.
                    if (op == Command.Operation || op == Command.InputOp)
                        break;

                    // Operations already used as sources start checked, so reopening an existing
                    // pattern shows its current selection.
                    m_OpNodes.Add(new OperationListNode(op, source.Contains(op)));
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                m_TreeListOps.EndUpdate();
            }

            // fill the axis and the step size
            if (Command.Operation.Axes.Count > 0)
            {
                // Only the first axis and count are edited here; a linear pattern keeps exactly
                // one of each after OK.
                m_UCAxisInput.SetValues(Command.Operation.Axes[0]);
                m_DIStepSize.Command = Command;
                m_InputCount.Value = Command.Operation.InstanceCounts[0];
            }

            // listen for changes in the axis
            Command.AxisSelectionChanged += Command_AxisSelectionChanged;

            // Runs after the list and inputs are filled, because the OK state depends on all of
            // them.
            UpdateOKEnabled();
        }

        /// <summary>
        /// Stores the selected source operations, the axis and the count to the operation.
        /// </summary>
        protected override void OnButtonOKClick()
        {
            // do not close if the axis is empty
            if (m_UCAxisInput.GetVector().Length < 0.001)
                return;
            // OK is refused when nothing is checked, so an empty source list is never stored.
            var sourceOps = m_OpNodes.Where(n => n.Checked).Select(n => n.Operation).ToList();
            if (sourceOps.Count == 0)
                return;
            ((APatternOperation)Command.Operation).SetSourceOperations(sourceOps);
            // Clearing before adding keeps Axes and InstanceCounts at one entry each, matching the
            // index 0 used by the count handler.
            Command.Operation.Axes.Clear();
            Command.Operation.InstanceCounts.Clear();
            // A copy of unit length is stored, so the step size alone sets the spacing; for
            // example (0, 2, 0) is saved as (0, 1, 0).
            Command.Operation.Axes.Add(m_UCAxisInput.GetVector().NormalizedCopy());
            Command.Operation.InstanceCounts.Add(m_InputCount.Value);
            
            base.OnButtonOKClick();
        }

        /// <summary>
        /// Sets the axis to the X-axis.
        /// </summary>
        private void m_ButtonAxisX_Click(object sender, EventArgs e)
        {
            Command.AxisSelection = new Vector3D(1, 0, 0);
        }

        /// <summary>
        /// Sets the axis to the Y-axis.
        /// </summary>
        private void m_ButtonAxisY_Click(object sender, EventArgs e)
        {
            Command.AxisSelection = new Vector3D(0, 1, 0);
        }

        /// <summary>
        /// Sets the axis to the Z-axis.
        /// </summary>
        private void m_ButtonAxisZ_Click(object sender, EventArgs e)
        {
            Command.AxisSelection = new Vector3D(0, 0, 1);
        }

        /// <summary>
        /// Updates the preview when the axis was modified manually.
        /// </summary>
        private void m_UCAxisInput_ValueChanged(object sender, EventArgs e)
        {
            // Writing the axis back to the command raises AxisSelectionChanged, which pushes the
            // same vector into the input again.
            Command.AxisSelection = m_UCAxisInput.GetVector();
            UpdateOKEnabled();
        }

        /// <summary>
        /// Updates the axis display, since it was changed by choosing
        /// and axis from the 3D view.
        /// </summary>
        private void Command_AxisSelectionChanged(object sender, EventArgs e)
        {
            m_UCAxisInput.SetValues(Command.AxisSelection);
        }

        /// <summary>
        /// Inverts the axis.
        /// </summary>
        private void m_ButtonInvert_Click(object sender, EventArgs e)
        {
            // Reversing the direction mirrors the pattern to the other side of the sources.
            Command.AxisSelection *= -1;
        }

        /// <summary>
        /// Starts a new axis selection in the 3D view.
        /// </summary>
        private void m_ButtonSelect_Click(object sender, EventArgs e)
        {
            Command.StartAxisSelection();
        }

        /// <summary>
        /// Updates the number of instances and generates the preview again.
        /// </summary>
        private void m_InputCount_ValueChanged(object sender, EventArgs e)
        {
            // Assumes OnCommandSet already filled InstanceCounts; with an empty list this index
            // throws.
            Command.Operation.InstanceCounts[0] = m_InputCount.Value;
            Command.UpdatePreview();
            UpdateOKEnabled();
        }

        /// <summary>
        /// The input ops shown have been checked or unchecked,
        /// update the OK button based on the number.
        /// </summary>
        private void m_TreeListOps_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Sources are pushed on every check change so the preview follows the selection before
            // OK is pressed.
            var sourceOps = m_OpNodes.Where(on => on.Checked).Select(on => on.Operation).ToList();
            ((APatternOperation)Command.Operation).SetSourceOperations(sourceOps);
            Command.UpdatePreview();
            UpdateOKEnabled();
        }

        /// <summary>
        /// Update the state of the OK button based on the data entered by the user.
        /// </summary>
        private void UpdateOKEnabled()
        {
            // The checks run in order and stop at the first failing one; each leaves OK disabled.
            var enabled = true;

            // if no instances are input, do not accept
            if (m_InputCount.Value <= 0)
                enabled = false;

            // if no step size, do not accept
            else if (Math.Abs(m_DIStepSize.Value) < 0.0001)
                enabled = false;

            // if no input operation is checked, do not accept
            else if (m_OpNodes.Count(n => n.Checked) == 0)
                enabled = false;

            else if (m_UCAxisInput.GetVector().LengthSquared < 0.0001)
                enabled = false;

            ButtonOKEnabled = enabled;
        }

        private void m_CEReverseOperations_CheckedChanged(object sender, EventArgs e)
        {
            ((APatternOperation)Command.Operation).FlipOperationsPerStep = m_CEReverseOperations.Checked;
        }
    }
}
