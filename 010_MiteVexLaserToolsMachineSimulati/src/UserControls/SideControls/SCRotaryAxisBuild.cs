/*
 * Side panel that feeds a rotary axis build command. Once a command is set, the selection list is
 * bound to the command's selection sequence. Build step, maximum build height and the two
 * visibility spin edits push each edit into the command straight away. The Calculate button calls
 * Apply(false), while OK calls Accept. The arc checkboxes only switch editors on and off.
 */
using System;
using System.Windows.Forms;

using MiteVex.LaserTools.Core.UI;
using DevExpress.Utils;

using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	/// <summary>
	/// Side Control for the rotary axis build
	/// </summary>
	public partial class SCRotaryAxisBuild : CommandSideControlBase
    {
        public SCRotaryAxisBuild()
		{
			InitializeComponent();
	   }


        /// <summary>
        /// The "as" cast yields null when the base holds another command type, and every handler
        /// below dereferences it.
        /// </summary>
        public RotaryAxisBuildCommand Command { get { return m_Command as RotaryAxisBuildCommand; } }

        protected override void OnButtonOKClick()
        {
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            userControlSelectionSequence.Sequence = Command.SelectionSequence;
        }


      


        private void m_CBEnableArcs_CheckedChanged(object sender, EventArgs e)
        {
            // Approximation needs arcs, and the three editors under it need both boxes checked;
            // with arcs off, all four are disabled even if approximation stays checked.
            m_CBEnableCIPApproximation.Enabled = m_CBEnableArcs.Checked;
            m_DICIPTolerance.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }


        private void m_CBEnableCIPApproximation_CheckedChanged(object sender, EventArgs e)
        {
            // This repeats the rule above, so toggling either box leaves the same enabled state.
            m_DICIPTolerance.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_IICIPMinPoints.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
            m_DICIPMinArcLength.Enabled = m_CBEnableArcs.Checked && m_CBEnableCIPApproximation.Checked;
        }

        private void m_DICIPTolerance_ValueChanged(object sender, EventArgs e)
        {

        }



        private void m_SBCalculateSurfaces_Click(object sender, EventArgs e)
        {
            Command.Apply(false);
        }

       
     

        private void m_DIBuildStep_EditValueChanged(object sender, EventArgs e)
        {
            Command.BuildStep = m_DIBuildStep.Value;
        }

        private void m_DIMaxBuildHeight_EditValueChanged(object sender, EventArgs e)
        {
            Command.BuildHeight = m_DIMaxBuildHeight.Value;
        }

        private void m_SEVisibleResult_EditValueChanged(object sender, EventArgs e)
        {
            // The designer makes this spin edit integer-only (IsFloatValue false, N00 mask), so
            // the cast matches the shown value.
            Command.SetResultGroupVisible((int) m_SEVisibleResult.Value  );
        }

        private void m_SEVisibleEnttity_EditValueChanged(object sender, EventArgs e)
        {
            Command.SetResultEntityVisible((int)m_SEVisibleEnttity.Value);

        }
    }
}
