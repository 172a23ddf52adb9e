/*
 * Provides the side panel that binds the command's definition to its editors. When the command is
 * set, the panel links the selection-sequence display and loads the mode, shrink distance and
 * angle step into the controls. Each control change writes straight back into the definition but
 * does not rebuild the preview; the button does that.
 */
using System;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
	public partial class BrepHelixSurfaceShrinkwrapSC : CommandSideControlBase
	{
		#region Public properties
		public BrepHelixSurfaceShrinkwrapCommand Command => this.m_Command as BrepHelixSurfaceShrinkwrapCommand;

		#endregion

		#region Public constructors

		public BrepHelixSurfaceShrinkwrapSC()
		{
			this.InitializeComponent();
		}

		#endregion

		#region Protected methods

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			this.m_UCSelectionSequence.Sequence = Command.SelectionSequence;

			// The combo index is cast directly to and from ShrinkWrapMode, so the item order must
			// match the enum values.
			m_CBWrapMode.SelectedIndex = (int)Command.Definition.Mode.Value;
			m_DIShrinkDistance.Value = Command.Definition.ShrinkDistance.Value;
			m_DIAngleStep.Value = Command.Definition.AngleStepDeg.Value;
		}

		#endregion

		#region Event handlers
		private void m_SBPreview_Click(object sender, EventArgs e)
        {
			Command.UpdatePreview();
        }

		private void m_CBWrapMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			Command.Definition.Mode.Value = (ShrinkWrapMode)m_CBWrapMode.SelectedIndex;
		}

		private void m_DIAngleStep_EditValueChanged(object sender, EventArgs e)
        {
			Command.Definition.AngleStepDeg.Value = m_DIAngleStep.Value;
		}

		private void m_DIShrinkDistance_EditValueChanged(object sender, EventArgs e)
        {
			Command.Definition.ShrinkDistance.Value = m_DIShrinkDistance.Value;
		}

		#endregion
	}
}
