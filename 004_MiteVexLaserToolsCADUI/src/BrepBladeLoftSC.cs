/*
 * Side panel that edits the definition of a blade loft command. When a command is attached,
 * OnCommandSet copies the definition's values into the spin editors and subscribes to the
 * command's profile changes. Each editor's change handler writes its value back into the
 * definition and asks the command to refresh its preview. OnProfileChanged enables or disables the
 * profile-dependent inputs depending on whether a profile curve exists, and it rescales the
 * allowed max arc distance to the curve's length. The two apex buttons switch the command into its
 * point selection modes.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core.UI;
using System;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BrepBladeLoftSC : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        public BrepBladeLoftSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The as cast returns null when m_Command is not a BrepBladeLoftCommand. The members below
        /// use it without a null check, so the attached command must be of that type.
        /// </summary>
        public BrepBladeLoftCommand Command
        {
            get { return m_Command as BrepBladeLoftCommand; }
        }

        /// <summary>
        /// True while OnCommandSet loads values into the editors. The change handlers check it so
        /// that loading does not write values back into the definition or refresh the preview.
        /// </summary>
        private bool m_InCommandSet = false;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            try
            {
                m_InCommandSet = true;
                // Runs while the flag is set, so setting the max arc distance value inside it does
                // not echo back into the definition.
                OnProfileChanged();
                m_UCSelectionSequence.Sequence = Command.SelectionSequence;
                m_DIHeight.Value = (double)Command.Definition.Height;
                m_DIInnerRadius.Value = (double)Command.Definition.InnerRadius;
                m_DIOuterRadius.Value = (double)Command.Definition.OuterRadius;
                m_DIDeviation.Value = (double)Command.Definition.Deviation;
                m_DIMaxArcDistance.Value = (double)Command.Definition.MaxArcDistance;
                m_DITension.Value = (double)Command.Definition.Tension;
                m_DIBaseTrim.Value = (double)Command.Definition.BaseTrim;
                // From here on, every profile change re-runs OnProfileChanged to update the
                // enabled state and the arc distance range.
                Command.ProfileChanged += Command_ProfileChanged;
            }
            finally
            {
                // Clearing the flag in finally means an exception during loading cannot leave
                // every editor handler silently ignoring user input.
                m_InCommandSet = false;
            }
        }

        private void Command_ProfileChanged(object sender, EventArgs e)
        {
            OnProfileChanged();
        }

        private void OnProfileChanged()
        {
            var curve = Command.Definition.GetProfileCurve(Command.Model.CurrentState);
            // With no profile curve, the curve-based inputs and both apex buttons are disabled.
            // Tension and base trim stay editable.
            if (curve == null)
            {
                m_LCIDeviation.Enabled = false;
                m_LCIHeight.Enabled = false;
                m_LCIInnerRadius.Enabled = false;
                m_LCIOuterRadius.Enabled = false;
                m_LCIMaxArcDistance.Enabled = false;
                m_SBSelectApexB.Enabled = false;
                m_SBSelectApexA.Enabled = false;
            }
            else
            {
                m_LCIDeviation.Enabled = true;
                m_LCIHeight.Enabled = true;
                m_LCIInnerRadius.Enabled = true;
                m_LCIOuterRadius.Enabled = true;
                m_LCIMaxArcDistance.Enabled = true;
                m_SBSelectApexB.Enabled = true;
                m_SBSelectApexA.Enabled = true;
                // The stored definition value is read first and reapplied once the new range is
                // set. For example, a curve length of 250 mm gives a range of 0.5 mm (250 / 500)
                // to 250 mm.
                var max = Command.Definition.MaxArcDistance.Value;
                double length = curve.Length();
                m_DIMaxArcDistance.MinValue = length / 500d;
                m_DIMaxArcDistance.MaxValue = length;
                m_DIMaxArcDistance.Value = max;
            }
        }

        private void m_SBSelectApexA_Click(object sender, EventArgs e)
        {
            // Only switches the command's mode. Picking the point itself is handled by the
            // command.
            Command.Mode = BrepBladeLoftCommand.CommandModes.DefinitionPointSelectionA;
        }

        private void m_SBSelectApexB_Click(object sender, EventArgs e)
        {
            Command.Mode = BrepBladeLoftCommand.CommandModes.DefinitionPointSelectionB;
        }

        private void m_DIOuterRadius_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            // Copies the editor value into the definition, then rebuilds the preview from it. The
            // other editor handlers below follow the same pattern for their own fields.
            Command.Definition.OuterRadius.Value = m_DIOuterRadius.Value;
            Command.UpdatePreview();
        }

        private void m_DIInnerRadius_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.InnerRadius.Value = m_DIInnerRadius.Value;
            Command.UpdatePreview();
        }

        private void m_DIHeight_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.Height.Value = m_DIHeight.Value;
            Command.UpdatePreview();
        }

        private void m_DIDeviation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.Deviation.Value = m_DIDeviation.Value;
            Command.UpdatePreview();
        }

        private void m_DIMaxArcDistance_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.MaxArcDistance.Value = m_DIMaxArcDistance.Value;
            Command.UpdatePreview();
        }

        private void m_DITension_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.Tension.Value = m_DITension.Value;
            Command.UpdatePreview();
        }

        private void m_DIBaseTrim_EditValueChanged(object sender, EventArgs e)
        {
            if (m_InCommandSet)
                return;
            Command.Definition.BaseTrim.Value = m_DIBaseTrim.Value;
            Command.UpdatePreview();
        }
    }
}
