/*
 * A panel that sets the snapping steps of an Eyeshot ObjectManipulator. When the toggle is on,
 * both step editors are enabled and their values are pushed to Manipulator. The rotation value is
 * converted from degrees to radians. When the toggle is off, both steps are set to zero and the
 * editors are disabled. The edit handlers write to Manipulator without checking it, so it must be
 * assigned before the step values change.
 */
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.Core.UI.Controls {
	/// <summary>
	/// User control for controlling ObjectManipulator properties (Translation steps, Rotation steps).
	/// </summary>
	public partial class UCObjectManipulator : DevExpress.XtraEditors.XtraUserControl {
		public UCObjectManipulator() {
			InitializeComponent();

			// Matches the editors to the toggle's starting state, because the Toggled handler does
			// not run at construction.
			m_DITranslationStep.Enabled = m_ToggleLockRotation.IsOn;
			m_DIRotationStep.Enabled = m_ToggleLockRotation.IsOn;
		}

		public devDept.Eyeshot.Control.ObjectManipulator Manipulator { get; set; }

		private void m_ToggleLockRotation_Toggled(object sender, System.EventArgs e) {
			if (Manipulator == null)
				return;

			Manipulator.ShowTransformationLabel = true;

			m_DITranslationStep.Enabled = m_ToggleLockRotation.IsOn;
			m_DIRotationStep.Enabled = m_ToggleLockRotation.IsOn;

			if (m_ToggleLockRotation.IsOn) {
				Manipulator.TranslationStep = m_DITranslationStep.Value;
				// Example: an editor value of 45° becomes about 0.785 radians.
				Manipulator.RotationStep = devDept.Geometry.Utility.DegToRad(m_DIRotationStep.Value);
			}
			else {
				// The editor values are kept, so turning the toggle on again restores the earlier
				// steps.
				Manipulator.TranslationStep = 0;
				Manipulator.RotationStep = 0;
			}
		}

		private void m_DITranslationStep_EditValueChanged(object sender, System.EventArgs e) {
			Manipulator.TranslationStep = m_DITranslationStep.Value;
		}

		private void m_DIRotationStep_EditValueChanged(object sender, System.EventArgs e) {
			Manipulator.RotationStep = devDept.Geometry.Utility.DegToRad(m_DIRotationStep.Value);
		}
	}
}
