/*
 * Adds to the common step control a check box that is bound both ways to the step's
 * SelectConnectedCurves. When the step changes, the box is loaded from it. When the user toggles
 * the box, the step is written, but only if it is a CurveSelectionStep.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI.Selection
{
    /// <summary>
    /// Selection step control of a <see cref="CurveSelectionStep"/>: the common step control plus a
    /// switch for picking the curves connected to a picked curve.
    /// </summary>
    public class UCCurveSelectionStep : UCSelectionStep
    {
        private CheckEdit m_CESelectConnected;

        public UCCurveSelectionStep()
        {
            m_CESelectConnected = new CheckEdit();
            m_CESelectConnected.Name = "m_CESelectConnected";
            m_CESelectConnected.Properties.Caption = "Select connected curves";
            m_CESelectConnected.Dock = DockStyle.Bottom;
            m_CESelectConnected.CheckedChanged += m_CESelectConnected_CheckedChanged;
            Controls.Add(m_CESelectConnected);
            // The height grows by the check box's height so that the bottom-docked box takes none
            // of the space of the base control's contents.
            Height += m_CESelectConnected.Height;

            StepChanged += UCCurveSelectionStep_StepChanged;
        }

        /// <summary>
        /// Null when no step is set or the step is of another type.
        /// </summary>
        private CurveSelectionStep CurveStep => Step as CurveSelectionStep;

        private void UCCurveSelectionStep_StepChanged(object sender, EventArgs e)
        {
            // Loading the box fires CheckedChanged, which writes the same value back to the step.
            // Any step that is not a curve step shows the box unchecked.
            m_CESelectConnected.Checked = CurveStep != null && CurveStep.SelectConnectedCurves;
        }

        private void m_CESelectConnected_CheckedChanged(object sender, EventArgs e)
        {
            if (CurveStep != null)
                CurveStep.SelectConnectedCurves = m_CESelectConnected.Checked;
        }
    }
}
