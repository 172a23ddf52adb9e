using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Meshes;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshAnalysis command: its selection step and the boxes the command writes
    /// its findings into (closed or not, triangle count, count of disjoint parts).
    /// </summary>
    public class UserControlSideMeshAnalysis : CommandSettingsSideControl
    {
        private TextEdit textBoxIsClosed;
        private TextEdit textBoxTriCount;
        private TextEdit textBoxDisjointCount;

        public UserControlSideMeshAnalysis()
        {
            textBoxIsClosed = AddTextBox("textBoxIsClosed", "Closed");
            textBoxTriCount = AddTextBox("textBoxTriCount", "Triangles");
            textBoxDisjointCount = AddTextBox("textBoxDisjointCount", "Disjoint parts");
        }

        public MeshAnalysis Command => m_Command as MeshAnalysis;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // The command writes straight into these boxes when a mesh is picked.
            Command.textBoxIsClosed = textBoxIsClosed;
            Command.textBoxTriCount = textBoxTriCount;
            Command.textBoxDisjointCount = textBoxDisjointCount;
        }
    }
}
