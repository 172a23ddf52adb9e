/*
 * Settings panel for a point-cloud-to-mesh command, offering four conversion modes. When a command
 * is attached, OnCommandSet binds the editors to the command's definition and selects the stored
 * mode. It then hooks the mode combo. Each later mode change writes Mode and Remesh back to the
 * definition and shows only the editors that mode uses.
 */
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Commands;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class PointCloudConvertMeshSC : Core.UI.CommandSideControlBase
    {
        /// <summary>
        /// Each name's position is the index stored in Definition.Mode and cast to
        /// PointCloudConvertMode, so reordering changes the saved mode.
        /// </summary>
        private static readonly string[] ModeNames = { "Default", "Remesh", "Sample along X", "Sample along Y" };

        public PointCloudConvertMeshSC()
        {
            InitializeComponent();

            // Blocking typing limits the combo to these entries.
            m_CBEMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_CBEMode.Properties.Items.AddRange(ModeNames);
            layoutControlItem1.Text = "Mode";
        }

        public PointCloudConvertMeshCommand Command => m_Command as PointCloudConvertMeshCommand;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            m_DIConversionTolerance.Command = Command;
            m_DIMaxPointDist.Command = Command;
            m_DISampleDist.BindingSourceProperty = "Definition.SampleDistance.Value";
            m_DISampleDist.Command = Command;

            int idx = Command.Definition.Mode.Value;
            // A stored value outside 0..3, such as 7 or -1, falls back to Default.
            if (idx < 0 || idx >= ModeNames.Length) idx = 0;
            m_CBEMode.SelectedIndex = idx;

            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Subscribing only after the initial selection keeps that selection from writing back
            // to the definition. Visibility is therefore refreshed by an explicit call.
            m_CBEMode.SelectedIndexChanged += m_CBEMode_SelectedIndexChanged;
            UpdateControlVisibility();
        }

        private void m_CBEMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int idx = m_CBEMode.SelectedIndex;
            Command.Definition.Mode.Value = idx;
            // Remesh is true only at index 1.
            Command.Definition.Remesh.Value = idx == 1;
            UpdateControlVisibility();
        }

        private void UpdateControlVisibility()
        {
            PointCloudConvertMode mode = (PointCloudConvertMode)m_CBEMode.SelectedIndex;
            bool showConvOptions = mode == PointCloudConvertMode.Remesh;
            // Default shows neither group. Remesh shows the tolerance and max point distance rows.
            // Either sampling mode shows only the sample distance row.
            bool showSampleDist = mode == PointCloudConvertMode.SampleAlongX || mode == PointCloudConvertMode.SampleAlongY;

            m_LCIConversionTol.Visibility = showConvOptions ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCIMaxPointDist.Visibility = showConvOptions ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_LCISampleDistance.Visibility = showSampleDist ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void m_CERemesh_CheckedChanged(object sender, System.EventArgs e)
        {

        }
    }
}
